/*
 * Base for editable view models that implements INotifyPropertyChanged. OnPropertyChanged and
 * MarkPropertyAsModified both just forward to RaisePropertyChanged, which does nothing while no
 * handler is attached.
 */
using System.ComponentModel;

namespace GestaoMetas.Models
{
    public abstract class EditModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        protected void MarkPropertyAsModified(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }
    }
}
