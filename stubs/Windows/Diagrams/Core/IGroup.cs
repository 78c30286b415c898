// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System.Collections.Generic;

namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// A named group of diagram items.
    /// </summary>
    public interface IGroup
    {
        string Name { get; }

        IEnumerable<IDiagramItem> Items { get; }

        /// <summary>
        /// The box that encloses the items as they are drawn now, turned.
        /// </summary>
        Rect GetBounds();
    }
}
