// Stand-in for the diagram control library, which no registry here serves (see README.md).
namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// The diagram as its services see it.
    /// </summary>
    public interface IGraphInternal
    {
        /// <summary>
        /// Repaints the diagram after its items have changed.
        /// </summary>
        void Invalidate();
    }
}
