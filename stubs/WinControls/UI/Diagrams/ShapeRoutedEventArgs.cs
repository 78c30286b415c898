// Stand-in for the diagram control library, which no registry here serves (see README.md).
using System;
using Telerik.Windows.Diagrams.Core;

namespace Telerik.WinControls.UI.Diagrams
{
    /// <summary>
    /// Tells which shape an event happened on.
    /// </summary>
    public class ShapeRoutedEventArgs : EventArgs
    {
        public ShapeRoutedEventArgs(IShape shape)
        {
            Shape = shape;
        }

        public IShape Shape { get; }
    }
}
