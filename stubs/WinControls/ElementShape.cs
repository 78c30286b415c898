// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telerik.WinControls
{
    /// <summary>
    /// The outline a diagram shape is drawn with.
    /// </summary>
    public abstract class ElementShape
    {
        /// <summary>
        /// Creates the outline over the given box.
        /// </summary>
        public abstract GraphicsPath CreatePath(Rectangle bounds);
    }
}
