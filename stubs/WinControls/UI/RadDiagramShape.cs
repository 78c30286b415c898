// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System.Drawing;
using System.Drawing.Drawing2D;
using Telerik.Windows.Diagrams.Core;
using Point = Telerik.Windows.Diagrams.Core.Point;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A shape on the diagram, drawn with its element shape over its box.
    /// </summary>
    public class RadDiagramShape : IShape
    {
        public ElementShape ElementShape { get; set; }

        public Color BackColor { get; set; }

        public Brush BorderBrush { get; set; }

        public bool DrawBorder { get; set; }

        public object Tag { get; set; }

        public bool IsRotationEnabled { get; set; }

        public bool IsEditable { get; set; }

        public bool IsConnectorsManipulationEnabled { get; set; }

        /// <summary>
        /// Shapes are drawn by ZIndex, and then in the order they were added.
        /// </summary>
        public int ZIndex { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public Point Position { get; set; }

        public double RotationAngle { get; set; }

        /// <summary>
        /// How opaque the fill is, from 0 to 1.
        /// </summary>
        public double Opacity { get; set; } = 1;

        /// <summary>
        /// The outline as it is drawn: the element shape over the box, turned about its centre.
        /// </summary>
        internal GraphicsPath GetOutline()
        {
            GraphicsPath path = ElementShape.CreatePath(new Rectangle(0, 0, (int)Width, (int)Height));
            using (Matrix matrix = new Matrix())
            {
                matrix.Translate((float)Position.X, (float)Position.Y);
                matrix.RotateAt((float)RotationAngle, new PointF((float)Width / 2, (float)Height / 2));
                path.Transform(matrix);
            }

            return path;
        }
    }
}
