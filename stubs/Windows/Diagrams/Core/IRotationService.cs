// Stand-in for the diagram control library, which no registry here serves (see README.md).
namespace Telerik.Windows.Diagrams.Core
{
    /// <summary>
    /// The key under which a diagram's rotation service is registered.
    /// </summary>
    public interface IRotationService
    {
    }
}
