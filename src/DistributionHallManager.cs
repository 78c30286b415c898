/*
 * Builds an in-memory hall of two shelves with five spots each and draws the shelves onto a
 * RadDiagram. LoadHallData must run before DrawShelves, because each spot finds its shelf through
 * GetShelveForSpot, which searches the same static list. The list is static, so every manager
 * instance and every SpotModel shares one set of models.
 */
using Demo_Project.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.UI;

namespace Demo_Project
{
    /// <summary>
    /// Управление моделями данных зала и его визуализация
    /// </summary>
    public class DistributionHallManager
    {
        /// <summary>
        /// Shared store of all shelves and spots. Calling LoadHallData again appends a second set
        /// of models rather than replacing the first.
        /// </summary>
        private static List<BaseModel> List { get; set; } = new List<BaseModel>();

        /// <summary>
        /// Возвращает стеллаж, на котором находится указанная ячейка
        /// </summary>
        /// <param name="spotModel">Ячейка</param>
        /// <returns></returns>
        public static ShelveModel GetShelveForSpot(SpotModel spotModel)
        {
            // Returns the first shelf whose Spots list holds this exact instance, or null if no
            // shelf in the list holds it yet.
            return List.FirstOrDefault(x => x is ShelveModel shelveModel && shelveModel.Spots.Contains(spotModel)) as ShelveModel;
        }

        /// <summary>
        /// Отобразить стеллажи (вызывается после инициализации основных элементов)
        /// </summary>
        public void DrawShelves()
        {
            foreach (BaseModel model in List)
            {
                // Only shelves are drawn here, because ShelveModel.Draw draws its own spots.
                if (model is ShelveModel shelveModel)
                {
                    shelveModel.Draw();
                }
            }
        }

        /// <summary>
        /// Загрузить данные зала
        /// </summary>
        /// <param name="diagram"></param>
        public void LoadHallData(RadDiagram diagram)
        {
            ShelveModel shelveModel1 = new ShelveModel
            {
                Diagram = diagram,
                Name = "Shelve 1",
                Orientation = ShelveOrientation.LeftToRight,
                Position = new Point(80, 40)
            };

            ShelveModel shelveModel2 = new ShelveModel
            {
                Diagram = diagram,
                Name = "Shelve 2",
                Orientation = ShelveOrientation.BottomToTop,
                Position = new Point(80, 250)
            };

            // Each shelf gets its own spot instances. If both shelves shared one instance,
            // GetShelveForSpot would always resolve it to the first shelf.
            for (int i = 1; i <= 5; i++)
            {
                SpotModel spotModel1 = new SpotModel
                {
                    Diagram = diagram,
                    Name = $"Spot {i}",
                    Position = i
                };

                SpotModel spotModel2 = new SpotModel
                {
                    Diagram = diagram,
                    Name = $"Spot {i}",
                    Position = i,
                };

                shelveModel1.Spots.Add(spotModel1);
                shelveModel2.Spots.Add(spotModel2);

                List.Add(spotModel1);
                List.Add(spotModel2);
            }

            // Shelves go in after their spots, but GetShelveForSpot only needs them present before
            // drawing.
            List.Add(shelveModel1);
            List.Add(shelveModel2);
        }
    }
}
