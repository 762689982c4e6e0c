/*
 * Checkout screen that shows a shopping view model's cart and leads to a receipt page; the
 * ViewModel must be assigned before the page appears, since the setter and OnAppearing both
 * refresh its cart.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Inventera.ViewModels;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckoutPage : ContentPage
    {
        ShoppingPageViewModel _viewmodel;
        public CheckoutPage()
        {
            InitializeComponent();
        }

        public ShoppingPageViewModel ViewModel
        {
            get => _viewmodel;
            set
            {
                // Reassigning the same instance does nothing, so no redundant refresh.
                if (_viewmodel != value)
                {
                    _viewmodel = value;
                    BindingContext = _viewmodel;
                    _viewmodel.RefreshCart();
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            ViewModel.RefreshCart();
        }

        private async void Button_Clicked(object sender, System.EventArgs e)
        {
            // Pushes a fresh ReceiptPage on each click.
            await Navigation.PushAsync(new ReceiptPage());
        }
    }
}
