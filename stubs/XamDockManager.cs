// Stand-in for the Infragistics WPF controls: a dock manager that shows its panes, filling its space.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Infragistics.Windows.DockManager
{
    public class XamDockManager : ItemsControl
    {
        public XamDockManager()
        {
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(UniformGrid)));
        }

        public ItemCollection Panes
        {
            get { return Items; }
        }
    }
}
