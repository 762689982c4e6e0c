/*
 * Keeps a cart of articles and computes its total value and total counted quantity on demand from
 * the current contents. The totals are not stored, so callers must invoke RefreshCart after
 * changing cart items for bindings to re-read them.
 */
using Inventera.DataModels.Admin;
using Inventera.Managers;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Inventera.ViewModels
{
    public class ShoppingPageViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<ArticleModel> _items;
        public ObservableCollection<ArticleModel> CartItems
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

        public double TotalValue
        {
            get
            {
                return CartItems.Select(w => w.TotalValue).Sum();
            }
        }

        public double TotalItemCount
        {
            get
            {
                // Articles with no counted quantity add zero. For example, counts 2, null and 3
                // sum to 5.
                return CartItems.Select(w => w.QuantityCounted ?? default).Sum();
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void RefreshCart()
        {
            FirePropertyChanged("TotalItemCount");
            FirePropertyChanged("TotalValue");
        }

        private void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public ShoppingPageViewModel()
        {
            // Starting with an empty collection lets both totals return 0 before any cart is
            // assigned.
            _items = new ObservableCollection<ArticleModel>();
        }
    }
}
