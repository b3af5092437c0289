using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.DataVisualization.Charting;
using JYModel;
using JYDBSync;
using JYUtil;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Resources;

namespace QuaviTix
{ 
    /// <summary>
    /// Mouse interaction state for the chart; None means no drag, pan or zoom is active.
    /// </summary>
    public enum MouseHandlingMode
    {
        None,
        DraggingRectangles,
        Panning,
        Zooming
    }
}
