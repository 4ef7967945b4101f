// Stand-in for the Infragistics WPF controls: a context menu that raises Opening before it shows.
using System;
using System.Windows.Controls;

namespace Infragistics.Controls.Menus
{
    public class XamContextMenu : ContextMenu
    {
        public event EventHandler<OpeningEventArgs> Opening;

        internal void RaiseOpening(OpeningEventArgs e)
        {
            var handler = Opening;
            if (handler != null) handler(this, e);
        }
    }
}
