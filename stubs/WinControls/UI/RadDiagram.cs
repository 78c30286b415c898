// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI.Diagrams;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// A control that draws shapes and raises ShapeClicked when one is clicked.
    /// </summary>
    public class RadDiagram : Control, ISupportInitialize, IGraphInternal
    {
        private readonly List<IGroup> groups = new List<IGroup>();

        public RadDiagram()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Items.CollectionChanged += (sender, e) =>
            {
                // Clearing the items takes the groups off the diagram too.
                if (e.Action == NotifyCollectionChangedAction.Reset)
                {
                    groups.Clear();
                }

                Invalidate();
            };
        }

        /// <summary>
        /// Raised with the topmost shape whose drawn outline holds the clicked point.
        /// </summary>
        public event EventHandler<ShapeRoutedEventArgs> ShapeClicked;

        public bool AllowCopy { get; set; }

        public bool AllowPaste { get; set; }

        public Telerik.Windows.Diagrams.Core.SelectionMode SelectionMode { get; set; }

        public ServiceLocator ServiceLocator { get; } = new ServiceLocator();

        public IGraphInternal DiagramElement => this;

        public ObservableCollection<IDiagramItem> Items { get; } = new ObservableCollection<IDiagramItem>();

        public IEnumerable<IShape> Shapes => Items.OfType<IShape>();

        public IEnumerable<IGroup> Groups => groups;

        /// <summary>
        /// The shapes in the order they are drawn, the topmost last.
        /// </summary>
        private IEnumerable<RadDiagramShape> DrawnShapes => Shapes.OfType<RadDiagramShape>().OrderBy(x => x.ZIndex);

        public void AddShape(RadDiagramShape shape)
        {
            Items.Add(shape);
        }

        /// <summary>
        /// Makes a further group of the shapes, even where they stand in a group already.
        /// </summary>
        public void Group(string name, IShape[] shapes)
        {
            groups.Add(new ShapeGroup(name, shapes));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (RadDiagramShape shape in DrawnShapes)
            {
                using (GraphicsPath outline = shape.GetOutline())
                using (Brush fill = new SolidBrush(Color.FromArgb((int)(shape.Opacity * 255), shape.BackColor)))
                {
                    e.Graphics.FillPath(fill, outline);
                    if (shape.DrawBorder)
                    {
                        using (Pen pen = new Pen(shape.BorderBrush))
                        {
                            e.Graphics.DrawPath(pen, outline);
                        }
                    }
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            RadDiagramShape clicked = DrawnShapes.LastOrDefault(x =>
            {
                using (GraphicsPath outline = x.GetOutline())
                {
                    return outline.IsVisible(e.Location);
                }
            });
            if (clicked != null)
            {
                ShapeClicked?.Invoke(this, new ShapeRoutedEventArgs(clicked));
            }
        }
    }
}
