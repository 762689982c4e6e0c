/*
 * Builds the app's main menu and opens the page that a chosen entry names. The entry list is
 * rebuilt every time the page appears, so it follows the inventory state held by DataManager: with
 * no count ongoing, the counting and finishing entries are removed. Selecting an entry pushes a
 * new instance of its PageType onto the navigation stack. Picking the base entry while a count is
 * ongoing first asks the user to confirm, and on acceptance opens the finish page instead. The
 * view model comes from the BindingContext that the XAML sets, so InitializeComponent must run
 * before it is read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

using Inventera.Models;
using Inventera.Managers;
using Inventera.ViewModels;
using Inventera.Resources;

using Xamarin.Forms;
using MenuItem = Inventera.Models.MenuItem;

namespace Inventera.Views
{
    public partial class MainPage : ContentPage
    {
        public MainPageViewModel ViewModel { get; set; }

        public MainPage()
        {
            InitializeComponent();

            // BindingContext is set by the XAML during InitializeComponent; if it is not a
            // MainPageViewModel, ViewModel is null and the next line throws.
            ViewModel = BindingContext as MainPageViewModel;
            ViewModel.MenuItems = InitMenuItems();
        }

        private ObservableCollection<MenuItem> InitMenuItems()
        {
            var menuItems = new ObservableCollection<MenuItem>
            {
                new MenuItem
                {                    
                    // The subtitle shows the base file name without its folder or extension; for
                    // example, "stock/base.csv" shows as "base".
                    Title = AppResources.SelectInventoryBaseMenuItem,
                    SubTitle = Path.GetFileNameWithoutExtension(AppPreferences.Me.InventoryBaseFile),
                    Image = "cloud_download",
                    PageType = typeof(ConfigBucketPage),
                },
                new MenuItem
                {
                    Title = AppResources.StartInventoryMenuItem,
                    Image = "ScannedBarcode",
                    PageType = typeof(StockTakePage),
                },
                new MenuItem
                {
                    Title = AppResources.FinishInventoryMenuItem,
                    Image = "cloud_upload",
                    PageType = typeof(FinishStockTakePage),
                },
                new MenuItem
                {
                    Title = AppResources.BlippStoreMenuItem,
                    Image = "shoppingcart_logo",
                    PageType = typeof(BlippStoreWelcomePage),
                },
              };
            return menuItems;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The list is rebuilt on each appearance so that entries removed on an earlier visit
            // come back once a count has started.
            ViewModel.MenuItems = InitMenuItems();
            // Clearing the selection lets the same entry raise the selection event again after the
            // user navigates back.
            menuList.SelectedItem = default;

            var confBucketMenuItem = ViewModel.MenuItems.Where(w => w.PageType == typeof(ConfigBucketPage)).FirstOrDefault();
            if(confBucketMenuItem != null)
            {
                confBucketMenuItem.Title = DataManager.Me.InventoryOngoing ? AppResources.CurrentInventoryBaseLabel : AppResources.SelectInventoryBaseMenuItem;
                // Unlike the subtitle set in InitMenuItems, this shows the full stored value of
                // InventoryBaseFile, including its path and extension.
                confBucketMenuItem.SubTitle = AppPreferences.Me.InventoryBaseFile;
            }

            // With no count ongoing, only the base and store entries remain in the menu.
            if (DataManager.Me.InventoryOngoing == false)
            {
                var countMenuItem = ViewModel.MenuItems.Where(w => w.PageType == typeof(StockTakePage)).FirstOrDefault();
                if (countMenuItem != null)
                {
                    ViewModel.MenuItems.Remove(countMenuItem);
                }
                var finishMenuItem = ViewModel.MenuItems.Where(w => w.PageType == typeof(FinishStockTakePage)).FirstOrDefault();
                if (finishMenuItem != null)
                {
                    ViewModel.MenuItems.Remove(finishMenuItem);
                }
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private async void OnListViewItemSelected(object sender, SelectionChangedEventArgs e)
        {
            var listView = sender as CollectionView;
            // SelectedItem is null when the selection is cleared, as OnAppearing does, so that
            // change opens nothing.
            if (listView.SelectedItem != null)
            {
                var mi = listView.SelectedItem as MenuItem;
                Page page = default;

                // Choosing a new base while a count runs would replace that count's base, so the
                // user is asked first.
                if (mi.PageType == typeof(ConfigBucketPage) && DataManager.Me.InventoryOngoing == true)
                {
                    if( await DisplayAlert(
                            AppResources.AlertOverwriteOngoingStockTakeTitle,
                            AppResources.AlertOverwriteOngoingStockTakeMessage,
                            AppResources.AlertOverwriteOngoingStockTakeAcceptButton,
                            AppResources.AlertOverwriteOngoingStockTakeCancelButton
                        ) == true )
                    {                        
                        // Accepting leads to the finish page rather than ConfigBucketPage, so the
                        // ongoing count is finished before a new base is picked.
                        page = new FinishStockTakePage();
                    }
                    else
                    {
                        // Declined: the ongoing count stays and no page opens.
                        listView.SelectedItem = null;
                        return;
                    }
                }

                // A null page here means the base entry was picked with no count ongoing, or
                // another entry was picked. It opens the page the entry names.
                if(page == null)
                {
                    // Activator.CreateInstance builds the page from the entry's PageType, which
                    // needs a public parameterless constructor.
                    page = Activator.CreateInstance(mi.PageType) as Page;
                }
                // The selection stays set during navigation, and OnAppearing clears it when this
                // page shows again.
                await this.Navigation.PushAsync(page);
            }
        }
    }
}
