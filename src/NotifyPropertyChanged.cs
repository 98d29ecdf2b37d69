/*
 * Base class giving subclasses OnPropertyChanged, which raises PropertyChanged with the given name
 * only when a handler is attached.
 */
using System.ComponentModel;

namespace DbMain
{
    internal class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
