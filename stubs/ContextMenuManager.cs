// Stand-in for the Infragistics WPF controls: holds the context menu that ContextMenuService.Manager
// gives an element.
namespace Infragistics.Controls.Menus
{
    public class ContextMenuManager
    {
        public XamContextMenu ContextMenu { get; set; }
    }
}
