/*
 * Backs a compiled-XAML Xamarin.Forms page whose event handler returns to the navigation root.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReceiptPage : ContentPage
    {
        public ReceiptPage()
        {
            InitializeComponent();
        }

        private async void Button_Clicked(object sender, EventArgs e)
        {
            // Removes every page above the root, not just this one.
            await this.Navigation.PopToRootAsync();
        }
    }
}
