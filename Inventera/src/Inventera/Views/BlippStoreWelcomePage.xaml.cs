/*
 * Welcome page whose constructor has the shared DataManager instance run InitStuff and then
 * SumInventory, and whose button opens a ShoppingPage.
 */
using Inventera.Managers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BlippStoreWelcomePage : ContentPage
    {
        public BlippStoreWelcomePage()
        {
            InitializeComponent();

            DataManager.Me.InitStuff();
            DataManager.Me.SumInventory();
        }

        private void Button_Clicked(object sender, EventArgs e)
        {
            // PushAsync only works when this page is hosted inside a NavigationPage.
            Navigation.PushAsync(new ShoppingPage());
        }
    }
}
