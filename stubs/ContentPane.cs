// Stand-in for the Infragistics WPF controls: a dock pane that shows the one element it holds.
using System.Windows.Controls;

namespace Infragistics.Windows.DockManager
{
    public class ContentPane : ContentControl
    {
    }
}
