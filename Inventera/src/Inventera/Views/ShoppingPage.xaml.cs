/*
 * Builds a shopping cart held in the view model taken from the page's binding context. The add
 * button opens an article picker, and each pick updates the cart and then refreshes it. Checkout
 * hands the same view model instance to the checkout page, so both pages work on the same cart.
 */
using Inventera.DataModels;
using Inventera.DataModels.Admin;
using Inventera.ViewModels;
using LORRORO.Helpers;
using Newtonsoft.Json;
using System;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShoppingPage : ContentPage
    {
        /// <summary>
        /// Casts the binding context on every access; a context of another type makes this cast
        /// throw.
        /// </summary>
        public ShoppingPageViewModel ViewModel => (ShoppingPageViewModel)this.BindingContext;
        public ShoppingPage()
        {
            InitializeComponent();
        }

        private async void AddArticleButton_Clicked(object sender, EventArgs e)
        {
            PickArticlePage pg = new PickArticlePage();
            pg.ArticleSelected += (o, art) =>
            {
                // Lines are matched by article number, so picking the same article twice raises
                // its quantity to 2 instead of adding a second line.
                var artInCart = ViewModel.CartItems.Where(w => w.Number == art.Number).FirstOrDefault();
                if (artInCart != null)
                {
                    artInCart.QuantityCounted += 1;
                }
                else
                {
                    // The cart gets a new model with the picked article's properties copied in,
                    // and its counted quantity is set to 1.
                    ArticleModel clone = new ArticleModel();
                    art.CopyPropertiesTo(clone);
                    clone.QuantityCounted = 1;
                    ViewModel.CartItems.Add(clone);
                }
                ViewModel.RefreshCart();
            };
            await Navigation.PushAsync(pg);

        }

        private void CheckoutButton_Clicked(object sender, EventArgs e)
        {
            var pg = new CheckoutPage();
            // Passing the view model itself lets checkout read the cart built here.
            pg.ViewModel = ViewModel;
            Navigation.PushAsync(pg);
        }
    }
}
