/*
 * Outline of a shelf bar: a four-cornered polygon over the shape bounds. The static Height of 10
 * sets the bar's height and is used to center spots vertically on it.
 */
using System.Drawing.Drawing2D;
using System.Drawing;
using Telerik.WinControls;

namespace Demo_Project.Shape
{
    /// <summary>
    /// Фигура отображения стеллажей
    /// </summary>
    public class ShelveShape : ElementShape
    {
        public static int Height = 10;

        public override GraphicsPath CreatePath(Rectangle bounds)
        {
            GraphicsPath path = new GraphicsPath();

            // Integer division sets the insets. For a 320 by 10 bar, the left edge starts 320 / 70
            // = 4 pixels in and the top starts 10 / 10 = 1 pixel down.
            path.AddPolygon(new Point[] {
                new Point(bounds.X + bounds.Width / 70, bounds.Y + bounds.Height / 10),
                new Point(bounds.X + bounds.Width * 70 / 70, bounds.Y + bounds.Height / 10),
                new Point(bounds.X + bounds.Width * 70 / 70, bounds.Y + bounds.Height * 10 / 10),
                new Point(bounds.X + bounds.Width / 70, bounds.Y + bounds.Height * 10 / 10) });

            return path;
        }
    }
}
