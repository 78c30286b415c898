// Stand-in for the diagram control library, which no registry here serves (see README.md).
namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// A point on the diagram.
    /// </summary>
    public struct Point
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; }

        public double Y { get; }

        public static implicit operator Point(System.Drawing.Point point)
        {
            return new Point(point.X, point.Y);
        }
    }
}
