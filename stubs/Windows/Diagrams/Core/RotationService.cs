// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// Turns diagram items together about the centre of their bounds.
    /// </summary>
    public class RotationService : IRotationService
    {
        private readonly IGraphInternal graph;
        private Point center;
        private Point startPoint;

        /// <summary>
        /// The items of the turn under way, each with its centre and angle from before the turn.
        /// </summary>
        private List<(IDiagramItem Item, Point Center, double Angle)> items;

        public RotationService(IGraphInternal graph)
        {
            this.graph = graph;
        }

        /// <summary>
        /// Begins a turn of the items about the centre of the bounds; the angle they are turned
        /// by already plays no part here.
        /// </summary>
        public void InitializeRotate(IEnumerable<IDiagramItem> items, double angle, Rect bounds)
        {
            center = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2);
            this.items = items.Select(x => (x, new Point(x.Position.X + x.Width / 2, x.Position.Y + x.Height / 2), x.RotationAngle)).ToList();
        }

        public void StartRotate(Point point)
        {
            startPoint = point;
        }

        /// <summary>
        /// Turns the items from where they stood at the start by the angle for this point.
        /// </summary>
        public void Rotate(Point point)
        {
            double angle = CalculateRotationAngle(point);
            double radians = angle * Math.PI / 180;
            double cos = Math.Cos(radians);
            double sin = Math.Sin(radians);

            foreach (var (item, itemCenter, itemAngle) in items)
            {
                double dx = itemCenter.X - center.X;
                double dy = itemCenter.Y - center.Y;
                item.Position = new Point(center.X + dx * cos - dy * sin - item.Width / 2, center.Y + dx * sin + dy * cos - item.Height / 2);
                item.RotationAngle = itemAngle + angle;
            }

            graph.Invalidate();
        }

        public void CompleteRotate(Point point)
        {
            items = null;
        }

        /// <summary>
        /// The angle swept about the centre from the start point to this one, in degrees,
        /// clockwise on screen.
        /// </summary>
        protected virtual double CalculateRotationAngle(Point newPoint)
        {
            double start = Math.Atan2(startPoint.Y - center.Y, startPoint.X - center.X);
            return (Math.Atan2(newPoint.Y - center.Y, newPoint.X - center.X) - start) * 180 / Math.PI;
        }
    }
}
