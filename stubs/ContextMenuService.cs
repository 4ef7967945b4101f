// Stand-in for the Infragistics WPF controls: the attached Manager gives an element the manager's
// menu as its context menu, and raises the menu's Opening event before the menu shows.
using System.Windows;

namespace Infragistics.Controls.Menus
{
    public static class ContextMenuService
    {
        public static readonly DependencyProperty ManagerProperty = DependencyProperty.RegisterAttached(
            "Manager", typeof(ContextMenuManager), typeof(ContextMenuService), new PropertyMetadata(null, OnManagerChanged));

        public static ContextMenuManager GetManager(DependencyObject element)
        {
            return (ContextMenuManager)element.GetValue(ManagerProperty);
        }

        public static void SetManager(DependencyObject element, ContextMenuManager value)
        {
            element.SetValue(ManagerProperty, value);
        }

        private static void OnManagerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (FrameworkElement)d;
            var menu = ((ContextMenuManager)e.NewValue).ContextMenu;
            element.ContextMenu = menu;
            element.ContextMenuOpening += (sender, args) =>
                menu.RaiseOpening(new OpeningEventArgs(args.OriginalSource as DependencyObject));
        }
    }
}
