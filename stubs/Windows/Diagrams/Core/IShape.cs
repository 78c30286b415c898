// Stand-in for the diagram control library, which no registry here serves (see README.md).
namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// A shape on the diagram.
    /// </summary>
    public interface IShape : IDiagramItem
    {
    }
}
