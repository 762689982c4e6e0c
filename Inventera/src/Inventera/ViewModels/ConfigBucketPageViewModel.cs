/*
 * Holds the array of config documents a page lists and a busy flag. It raises PropertyChanged only
 * when either value actually changes, so bound views refresh.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Inventera.ViewModels
{
    public class ConfigBucketPageViewModel : INotifyPropertyChanged
    {
        private ConfigBucket.DTO.ConfigDocument[] _items;
        /// <summary>
        /// The setter compares by reference. Assigning the same array instance, even after its
        /// elements were edited, raises no notification.
        /// </summary>
        public ConfigBucket.DTO.ConfigDocument[] Items
        {
            get { return _items; }
            set
            {
                if (_items != value)
                {
                    _items = value;
                    FirePropertyChanged();
                }
            }
        }

        private bool _working;
        public bool IsWorking
        {
            get { return _working; }
            set
            {
                if (_working != value)
                {
                    _working = value;
                    FirePropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the calling property's name when none is passed.
        /// </summary>
        private void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public ConfigBucketPageViewModel()
        {
        }
    }
}
