using System.Collections.Specialized;
using System.ComponentModel;

namespace XamTreeProblem
{
    /// <summary>
    /// Base for view models that raise change notifications; the lifecycle methods below are empty
    /// hooks that subclasses override as needed.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, INotifyCollectionChanged
    {
        #region Implementation of INotifyPropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Function to raise the PropertyChanged event
        /// </summary>
        /// <param name="propertyName">Name of the property that has been changed</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
            {
                // The event arguments are created only when at least one handler is subscribed, so
                // raising an unobserved change allocates nothing.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Called when the context changes
        /// </summary>
        public virtual void RefreshContext()
        {
        }

        /// <summary>
        /// Called when the view is activated
        /// </summary>
        public virtual void OnShow()
        {
        }

        /// <summary>
        /// Called when the view is deactivated
        /// </summary>
        public virtual void OnHide()
        {
        }

        #region Implementation of INotifyCollectionChanged

        /// <summary>
        /// Occurs when an item is added, removed, changed, moved, or the entire list is refreshed.
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        #endregion
    }
}
