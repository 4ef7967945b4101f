// Stand-in for the Infragistics WPF controls: a split pane that shows its content panes side by side.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Windows.DockManager
{
    public class SplitPane : ItemsControl
    {
        public SplitPane()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(UniformGrid)));
        }
    }
}
