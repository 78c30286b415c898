using Telerik.WinControls.UI;

namespace Demo_Project.Model
{
    /// <summary>
    /// Each model keeps its own diagram shape; Shape stays null until Draw runs.
    /// </summary>
    public abstract class BaseModel
    {
        /// <summary>
        /// Схема для отрисовки элемента
        /// </summary>
        public RadDiagram Diagram { get; set; }

        /// <summary>
        /// Элемент на схеме
        /// </summary>
        public RadDiagramShape Shape { get; set; }

        /// <summary>
        /// Отрисовать элемент
        /// </summary>
        public abstract void Draw();

        /// <summary>
        /// Repositions an element that is already drawn without creating a new shape.
        /// </summary>
        public abstract void ReDraw();

        /// <summary>
        /// Сохранить данные
        /// </summary>
        public abstract void SaveChanges();

        /// <summary>
        /// Удалить запись
        /// </summary>
        public abstract void Remove();
    }
}
