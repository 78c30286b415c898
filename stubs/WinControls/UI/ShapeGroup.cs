// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A named group of shapes on a diagram.
    /// </summary>
    internal class ShapeGroup : IGroup
    {
        public ShapeGroup(string name, IEnumerable<IDiagramItem> items)
        {
            Name = name;
            Items = items.ToList();
        }

        public string Name { get; }

        public IEnumerable<IDiagramItem> Items { get; }

        public Rect GetBounds()
        {
            double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;
            foreach (IDiagramItem item in Items)
            {
                // The turned box's half extents about the item's centre.
                double radians = item.RotationAngle * Math.PI / 180;
                double cos = Math.Abs(Math.Cos(radians));
                double sin = Math.Abs(Math.Sin(radians));
                double halfWidth = (item.Width * cos + item.Height * sin) / 2;
                double halfHeight = (item.Width * sin + item.Height * cos) / 2;
                double x = item.Position.X + item.Width / 2;
                double y = item.Position.Y + item.Height / 2;

                left = Math.Min(left, x - halfWidth);
                top = Math.Min(top, y - halfHeight);
                right = Math.Max(right, x + halfWidth);
                bottom = Math.Max(bottom, y + halfHeight);
            }

            return new Rect(left, top, right - left, bottom - top);
        }
    }
}
