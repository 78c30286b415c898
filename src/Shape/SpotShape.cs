/*
 * Outline of a spot: a rectangle filling its bounds. The static sizes set each spot's shape, the
 * shelf's width and the step between neighbouring spots.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using Telerik.WinControls;

namespace Demo_Project.Shape
{
    /// <summary>
    /// Фигура отображения ячейки
    /// </summary>
    public class SpotShape : ElementShape
    {
        /// <summary>
        /// Width plus WidthGap gives the 64-pixel step between neighbouring spot positions.
        /// </summary>
        public static int Width = 60;
        public static int Height = 40;

        public static int WidthGap = 4;

        /// <summary>
        /// Nothing reads HeightGap yet.
        /// </summary>
        public static int HeightGap = 2;

        public override GraphicsPath CreatePath(Rectangle bounds)
        {
            GraphicsPath path = new GraphicsPath();
            // Each fraction reduces to 0 or 1, so the polygon's corners are exactly the four
            // corners of the bounds.
            path.AddPolygon(new Point[] {
                new Point(bounds.X + bounds.Width * 0 / 60, bounds.Y + bounds.Height * 0 / 40),
                new Point(bounds.X + bounds.Width * 0 / 60, bounds.Y + bounds.Height * 40 / 40),
                new Point(bounds.X + bounds.Width * 60 / 60, bounds.Y + bounds.Height *40 / 40),
                new Point(bounds.X + bounds.Width* 60 / 60, bounds.Y + bounds.Height * 0 / 40) });

            return path;
        }
    }
}
