using ConfigBucket.DTO;
using ConfigBucketClient.DTO;
using ConfigBucketClient.Helpers;
using Inventera.Managers;
using Inventera.Models;
using Inventera.Resources;
using Inventera.ViewModels;
using LORRORO.Xamarin.Views;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Timer = System.Timers.Timer;
using Xamarin.Forms.Xaml;

namespace Inventera.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfigBucketPage : ContentPage
    {
        public ConfigBucketPageViewModel ViewModel
        {
            get { return (ConfigBucketPageViewModel)this.BindingContext; }
        }

        public ConfigBucketPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Pull to refresh
            Timer t = new Timer();
            // The delay lets the page finish appearing before IsRefreshing is set. Setting it
            // raises Refreshing, which starts the first load.
            t.Interval = 50;
            t.Elapsed += (o, e) =>
            {
                // Stopped inside the handler so the timer fires only once. Each appearance creates
                // a new timer and so starts a new load.
                t.Stop();
                // Elapsed runs on a thread-pool thread, so the RefreshView has to be changed on
                // the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    this.refreshView.IsRefreshing = true;
                });
            };
            t.Start();
        }

        public async Task RefreshData()
        {
            try
            {
                ViewModel.IsWorking = true;

                // Make sure we have a valid signin at Config Bucket service
                if (!await DataManager.Me.SignInToConfigBucket())
                {
                    // Do the user signin and authenticate at Config Bucket service
                    LoginPage loginp = DataManager.Me.GetLoginPage();
                    // If sign-in fails, the popup stays open and shows the error, so the user can
                    // try again.
                    loginp.ViewModel.OnAuthenticate += async (o, e) =>
                    {
                        try
                        {
                            // Authenticate
                            loginp.ViewModel.Working = true;
                            DataManager.Me.BucketClient.UserName = loginp.ViewModel.UserName;
                            DataManager.Me.BucketClient.Password = loginp.ViewModel.Password;
                            await DataManager.Me.BucketClient.SignInToAccount();

                            // Signin
                            await DataManager.Me.BucketClient.SignIn(DataManager.Me.BucketClient.UserName);

                            // Save credentials in preferences
                            AppPreferences.Me.ConfigBucketUserName = loginp.ViewModel.UserName;
                            // Credentials are stored only after both sign-in calls have succeeded.
                            AppPreferences.Me.ConfigBucketPassword = loginp.ViewModel.Password;
                            AppPreferences.Me.Save();

                            // Ready
                            loginp.Dismiss(true);
                        }
                        catch (Exception ex)
                        {
                            loginp.ViewModel.Working = false;
                            await this.DisplayAlert("Error", ex.Message, "OK");
                        }
                    };
                    // Resumes when the popup closes. The files are pulled after that, unless it was
                    // closed without signing in.
                    if (await this.Navigation.ShowPopupAsync(loginp) == null)
                    {
                        return;
                    }
                }

                // Pull files from inventory bucket
                await this.PullFiles();
            }
            finally
            {
                // Runs even when sign-in or pulling throws, so the busy and refresh indicators are
                // always cleared.
                Device.BeginInvokeOnMainThread(() =>
                {
                    ViewModel.IsWorking = false;
                    this.refreshView.IsRefreshing = false;
                });
            }
        }

        private async Task PullFiles()
        {
            // Create request
            DocumentFilterParams filter = new DocumentFilterParams()
            {
                AppId = "se.lorroro.inventera",
            };

            // Filter 'InventoryBase' files
            ConfigDocument[] docs = await DataManager.Me.BucketClient.GetDocuments(filter);
            ViewModel.Items = docs.Where(w => w.FileType == "InventoryBase").ToArray();
        }

        async void OnListViewItemSelected(object sender, SelectionChangedEventArgs e)
        {
            CollectionView cv = sender as CollectionView;

            // SelectionChanged also fires when the selection is cleared, and that case is skipped.
            if (cv.SelectedItem != null)
            {
                ConfigDocument cd = cv.SelectedItem as ConfigDocument;

                // Save current inventory base filename in preferences, will be used for next client db pull
                DataManager.Me.InventoryBaseFileName = cd.FileName;
                // Stored before the download, so the choice is kept even if the download fails.
                AppPreferences.Me.InventoryBaseFile = DataManager.Me.InventoryBaseFileName;
                AppPreferences.Me.Save();

                // Pull config document with file, overwrite local client db!
                DocumentFilterParams filter = new DocumentFilterParams()
                {
                    AppId = "se.lorroro.inventera",
                    Title = cd.Title,
                    IncludeData = true,
                };
                ConfigDocument document;
                try
                {
                    document = (await DataManager.Me.BucketClient.GetDocuments(filter)).FirstOrDefault();
                }
                catch (Exception ex)
                {
                    // A failed download is shown and the list stays, so the base can be picked again.
                    cv.SelectedItem = null;
                    await this.DisplayAlert("Error", ex.Message, "OK");
                    return;
                }
                // If no document matches the title, the local database is left unchanged but the
                // page still pops.
                if (document != null)
                {
                    // Save client db locally into correct folder 
                    var dbPath = DataManager.Me.GetAppFile(AppFiles.ClientSQLiteDb);
                    // The folder and file name are passed separately.
                    var dbFolder = Path.GetDirectoryName(dbPath);
                    var dbFileName = Path.GetFileName(dbPath);
                    ConfigDocumentFileHelper.SaveFileTo(document, dbFolder, dbFileName);
                }

                // Pop back to previous page
                await this.Navigation.PopAsync();
            }
        }

        private async void RefreshView_Refreshing(object sender, EventArgs e)
        {
            // The handler returns at the first await; a failed sign-in or fetch is shown.
            try
            {
                await this.RefreshData();
            }
            catch (Exception ex)
            {
                await this.DisplayAlert("Error", ex.Message, "OK");
            }
        }
    }
}
