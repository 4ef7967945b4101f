/*
 * Model with a name property that raises PropertyChanged on every assignment, even when the value
 * is unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace XamTreeProblem
{
    public class Task : INotifyPropertyChanged
    {
        String _name;

        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Local copy keeps an unsubscribe between the null check and the call from throwing.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
