/*
 * Extends the diagram's RotationService so a whole shelf group can be rotated to an orientation
 * from code. RotateGroup drives the normal start, rotate and complete sequence with empty points.
 * While it does, a stored angle replaces the angle that would come from pointer movement.
 */
using Demo_Project.Model;
using System.Linq;
using Telerik.Windows.Diagrams.Core;
using Telerik.WinControls.UI;

namespace Demo_Project.Service
{
    /// <summary>
    /// Сервис для поворота группы элементов
    /// </summary>
    public class GroupRotationService : RotationService
    {
        /// <summary>
        /// Non-null only during the Rotate call in RotateGroup. Otherwise the base pointer-based
        /// calculation applies.
        /// </summary>
        private double? customAngle = null;

        public GroupRotationService(IGraphInternal graph) : base(graph)
        {
        }
        
        /// <summary>
        /// Повернуть группу
        /// </summary>
        /// <param name="group"></param>
        /// <param name="newOrientation"></param>
        public void RotateGroup(IGroup group, ShelveOrientation newOrientation)
        {
            var groupShapes = group.Items.OfType<IDiagramItem>();

            // The shelf is identified by the shape tagged with a ShelveModel, and its current
            // Orientation is taken as the old orientation.
            ShelveModel mainShelve = groupShapes.Where(x => x is RadDiagramShape shape && shape.Tag is ShelveModel).Select(x => (x as RadDiagramShape).Tag).FirstOrDefault() as ShelveModel;
            
            InitializeRotate(groupShapes, 0, group.GetBounds());
            StartRotate(new Point());

            // Computed before ShelveModel.SetRotation stores the new orientation.
            customAngle = getRotationAngle(newOrientation, mainShelve.Orientation);

            Rotate(new Point());
            // Reset so that later interactive rotations use the base calculation again.
            customAngle = null;

            CompleteRotate(new Point());
        }

        /// <summary>
        /// Расчет угла поворота 
        /// </summary>
        /// <param name="newPoint"></param>
        /// <returns></returns>
        protected override double CalculateRotationAngle(Point newPoint)
        {
            if (customAngle != null)
                return (double)customAngle;

            return base.CalculateRotationAngle(newPoint);
        }

        private double getRotationAngle(ShelveOrientation newOrientation, ShelveOrientation oldOrientation)
        {
            if (newOrientation == oldOrientation)
            {
                // Angle table: LeftToRight kept gives 0, BottomToTop kept gives 270, a change to
                // LeftToRight gives 90, and a change to BottomToTop gives 270. Shelf 2 starts as
                // BottomToTop, so its first Draw takes the 270 branch.
                return newOrientation == ShelveOrientation.LeftToRight ? 0 : 270;
            }
            else
            {
                return (newOrientation == ShelveOrientation.LeftToRight ? 90 : 270);
            }
        }
    }
}
