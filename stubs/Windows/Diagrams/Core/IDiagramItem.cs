// Stand-in for the diagram control library, which no registry here serves (see README.md).
namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// An item on the diagram: an unturned box at Position, drawn turned about its centre.
    /// </summary>
    public interface IDiagramItem
    {
        /// <summary>
        /// Top-left corner of the unturned box.
        /// </summary>
        Point Position { get; set; }

        double Width { get; }

        double Height { get; }

        /// <summary>
        /// Degrees, clockwise on screen.
        /// </summary>
        double RotationAngle { get; set; }
    }
}
