/*
 * Represents a single translucent orange cell drawn as part of a shelf. Its diagram position comes
 * from the owning shelf's Position and its own 1-based Position. The owning shelf is found through
 * DistributionHallManager's static list, so the spot must be in a shelf's Spots list there before
 * Draw or ReDraw runs.
 */
using Demo_Project.Shape;
using System.Drawing;
using Telerik.WinControls.UI;

namespace Demo_Project.Model
{
    /// <summary>
    /// Модель отображения ячейки
    /// </summary>
    public class SpotModel : BaseModel
    {
        public string Name { get; set; }

        /// <summary>
        /// Получить стеллаж, в котором находится ячейка 
        /// </summary>
        public ShelveModel Shelve { get => DistributionHallManager.GetShelveForSpot(this); }

        /// <summary>
        /// Номер ячейки на стеллаже (начиная с 1)
        /// </summary>
        public int Position { get; set; }

        public override void Draw()
        {
            RadDiagramShape mainShape = new RadDiagramShape { ElementShape = new SpotShape() };
            mainShape.BackColor = Color.Orange;
            mainShape.BorderBrush = new SolidBrush(Color.Black);
            mainShape.DrawBorder = true;
            mainShape.Tag = this;
            mainShape.IsRotationEnabled = false;
            mainShape.IsEditable = false;
            mainShape.IsConnectorsManipulationEnabled = false;
            mainShape.ZIndex = 1;

            mainShape.Width = SpotShape.Width;
            mainShape.Height = SpotShape.Height;
            mainShape.Opacity = 0.3;

            Shape = mainShape;

            setPosition();

            Diagram.AddShape(Shape);
        }

        void setPosition()
        {
            // For example, on a shelf at (80,40), spot 3 gets x = 80 + 2 * 64 = 208 and y = 40 -
            // 20 + 5 = 25. This centers the 40-tall spot on the 10-tall bar.
            Shape.Position = new Point(Shelve.Position.X + ((Position - 1) * (SpotShape.Width + SpotShape.WidthGap)), Shelve.Position.Y - (SpotShape.Height / 2) + ShelveShape.Height / 2);
        }

        public override void ReDraw()
        {
            setPosition();
        }

        public override void Remove()
        {
        }

        public override void SaveChanges()
        {
        }
    }
}
