// Stand-in for the Infragistics WPF controls: a context menu item, with WPF's Click and Visibility.
using System.Windows.Controls;

namespace Infragistics.Controls.Menus
{
    public class XamMenuItem : MenuItem
    {
    }
}
