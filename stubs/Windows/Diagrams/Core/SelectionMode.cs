// Stand-in for the diagram control library, which no registry here serves (see README.md).
namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// How many items the diagram lets a user select at once.
    /// </summary>
    public enum SelectionMode
    {
        Single
    }
}
