// Stands in for Telerik UI for WPF, which no registry here serves: only what SampleBinding_WPF uses.
using System.ComponentModel;

namespace Telerik.Windows.Controls {
    public abstract class ViewModelBase : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if(handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
