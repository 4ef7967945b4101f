// Stand-in for the Infragistics WPF controls: tells a context menu's Opening handler what was
// right-clicked.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Infragistics.Controls.Menus
{
    public class OpeningEventArgs : EventArgs
    {
        private readonly DependencyObject _clickedElement;

        public OpeningEventArgs(DependencyObject clickedElement)
        {
            _clickedElement = clickedElement;
        }

        /// <summary>
        /// The elements of type T from the clicked element up through its parents, innermost first.
        /// </summary>
        public List<T> GetClickedElements<T>()
        {
            var found = new List<T>();
            for (var element = _clickedElement; element != null;
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element))
            {
                if (element is T)
                {
                    found.Add((T)(object)element);
                }
            }
            return found;
        }
    }
}
