/*
 * Represents one shelf on the diagram. Draw creates a gray bar sized to its spots, adds it to the
 * diagram, and draws each spot. It then groups the bar and the spots under the shelf's Name and
 * rotates that group through the diagram's rotation service. Orientation holds the last applied
 * rotation, and the next rotation angle is worked out from it. Diagram must be set before Draw,
 * and Draw must run before ReDraw or SetRotation, since both need the group to exist.
 */
using Demo_Project.Service;
using Demo_Project.Shape;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Diagrams;
using Telerik.Windows.Diagrams.Core;
using Point = System.Drawing.Point;

namespace Demo_Project.Model
{
    /// <summary>
    /// Модель отображения стелажа
    /// </summary>
    public class ShelveModel : BaseModel
    {
        public string Name { get; set; }
        public List<SpotModel> Spots { get; set; } = new List<SpotModel>();

        int x;
        int y;

        public Point Position
        {
            get
            {
                return new Point(x, y);
            }
            set
            {
                x = value.X;
                y = value.Y;
            }
        }

        /// <summary>
        /// Kept nullable so that an unset value reads as LeftToRight, the enum's default.
        /// </summary>
        ShelveOrientation? orientation;

        public ShelveOrientation Orientation
        {
            get => orientation ?? default(ShelveOrientation); 
            set => orientation = value; 
        }

        public override void Draw()
        {
            RadDiagramShape mainShape = new RadDiagramShape { ElementShape = new ShelveShape() };
            mainShape.BackColor = Color.Gray;
            mainShape.Tag = this;
            mainShape.IsRotationEnabled = false;
            mainShape.IsEditable = false;
            mainShape.IsConnectorsManipulationEnabled = false;
            mainShape.ZIndex = 1;

            // The bar is one step wide per spot. For five spots that is 5 * (60 + 4) = 320.
            mainShape.Width = Spots.Count * (SpotShape.Width + SpotShape.WidthGap);
            mainShape.Height = ShelveShape.Height;

            Shape = mainShape;

            setPosition();

            Diagram.AddShape(Shape);

            foreach (SpotModel model in Spots)
            {
                model.Draw();
            }

            // Must come after the spots are drawn, because Group collects the shapes already on
            // the diagram whose Tag is this shelf or one of its spots.
            Group();

            SetRotation(Orientation);
        }

        void setPosition()
        {
            Shape.Position = Position;
        }

        Service.GroupRotationService rotationService;

        public void SetRotation(ShelveOrientation orientation)
        {
            if(rotationService == null)
            {
                // The rotation service is fetched once and cached, and it must be a
                // GroupRotationService.
                rotationService = Diagram.ServiceLocator.GetService<IRotationService>() as GroupRotationService;
            }

            rotationService.RotateGroup(GetGroupOfShelve(), orientation);

            // Stored only after rotating, because RotateGroup reads this shelf's Orientation as
            // the old orientation when it picks the angle.
            this.orientation = orientation;
        }

        public override void ReDraw()
        {
            SetRotation(Orientation);
            setPosition();
        }

        /// <summary>
        /// Группировка элементов стеллажа
        /// </summary>
        public void Group()
        {
            var shapes = Diagram.Shapes.Select(x => x as RadDiagramShape).Where(x => Spots.Contains(x.Tag) || x.Tag == this).Select(x => x as IShape).ToArray();
            
            // The group is named after the shelf, and GetGroupOfShelve looks it up by that name,
            // so shelf names need to differ on one diagram.
            Diagram.Group(Name, shapes);
        }

        /// <summary>
        /// Получить группу элементов стеллажа 
        /// </summary>
        /// <returns></returns>
        public IGroup GetGroupOfShelve()
        {
            // Returns null if Group has not run yet.
            return Diagram.Groups.FirstOrDefault(grp => grp.Name == Name);
        }

        public override void Remove()
        {
        }

        public override void SaveChanges()
        {
        }
    }

    /// <summary>
    /// Направление отображения стеллажа
    /// </summary>
    public enum ShelveOrientation
    {
        LeftToRight,
        BottomToTop
    }
}
