/*
 * Exposes the menu items a main page binds to and the app's current version string. It notifies
 * bindings when the menu collection is replaced.
 */
using Inventera.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Inventera.ViewModels
{
    public class MainPageViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<Models.MenuItem> _items;
        public ObservableCollection<Models.MenuItem> MenuItems
        {
            get { return _items; }
            set
            {
                // Only replacing the collection notifies here. Adds and removes on the same
                // ObservableCollection rely on its own change events.
                if (_items != value)
                {
                    _items = value;
                    FirePropertyChanged();
                }
            }
        }

        public string AppVersion {
            // Read from VersionTracking on every get and never announced through PropertyChanged.
            get { return VersionTracking.CurrentVersion; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public MainPageViewModel()
        {
        }
    }
}
