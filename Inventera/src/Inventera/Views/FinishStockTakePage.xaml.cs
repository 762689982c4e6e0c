/*
 * Uploads the finished stock-take result when the view model raises DoUploadResult, then closes
 * the page. PushData first signs in to the config bucket. If that sign-in fails, it shows a login
 * popup before PushFiles sends the client SQLite database as an InventoryResult document. Any
 * upload error is shown as an alert, and the page is popped either way.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Extensions;
using Inventera.Resources;
using Inventera.ViewModels;

namespace Inventera.Views
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class FinishStockTakePage : ContentPage
    {
        /// <summary>
        /// The cast relies on InitializeComponent having set a FinishStockTakePageViewModel as
        /// BindingContext; otherwise the subscription in the constructor fails.
        /// </summary>
        public FinishStockTakePageViewModel ViewModel => (FinishStockTakePageViewModel)BindingContext;
        public FinishStockTakePage ()
        {
            InitializeComponent ();
            ViewModel.DoUploadResult += ViewModel_DoUploadResult;
        }

        private async void ViewModel_DoUploadResult (object sender, EventArgs e)
        {
            try {
                await PushData ();
            }
            catch(Exception ex) {
                string msg = string.Format (AppResources.ALERT_CB_UploadErrorMessage, ex.Message);
                await DisplayAlert (AppResources.ALERT_CB_UploadErrorTitle, msg, AppResources.DismissButton);
            }

            // Runs after both success and the error alert, so the page always closes once an
            // upload attempt ends.
            await Navigation.PopAsync ();
        }
        protected override void OnAppearing ()
        {
            base.OnAppearing ();
        }

        public async System.Threading.Tasks.Task PushData ()
        {
            try {
                ViewModel.IsWorking = true;

                bool ok = await Managers.DataManager.Me.SignInToConfigBucket ();
                if (!ok) {
                    LORRORO.Xamarin.Views.LoginPage loginp = Managers.DataManager.Me.GetLoginPage ();
                    // On success, the credentials are stored in preferences and the popup is
                    // dismissed. On failure, Working is cleared and an alert is shown, leaving the
                    // popup open for another try.
                    loginp.ViewModel.OnAuthenticate += async (o, e) => {
                        try {
                            loginp.ViewModel.Working = true;

                            Managers.DataManager.Me.BucketClient.UserName = loginp.ViewModel.UserName;
                            Managers.DataManager.Me.BucketClient.Password = loginp.ViewModel.Password;
                            await Managers.DataManager.Me.BucketClient.SignInToAccount ();
                            await Managers.DataManager.Me.BucketClient.SignIn (Managers.DataManager.Me.BucketClient.UserName);

                            Models.AppPreferences.Me.ConfigBucketUserName = loginp.ViewModel.UserName;
                            Models.AppPreferences.Me.ConfigBucketPassword = loginp.ViewModel.Password;
                            Models.AppPreferences.Me.Save ();

                            loginp.Dismiss (true);
                        }
                        catch(Exception ex) {
                            loginp.ViewModel.Working = false;
                            await DisplayAlert ("Error", ex.Message, "OK");
                        }
                    };
                    // Execution continues to PushFiles once the popup closes, whether or not
                    // sign-in succeeded.
                    await Navigation.ShowPopupAsync (loginp);
                }

                await PushFiles ();
            }
            finally {
                // The reset is posted to the main thread because code after the awaits may not
                // resume on the UI thread.
                Device.BeginInvokeOnMainThread (() => {
                    ViewModel.IsWorking = false;
                });
            }
        }

        async System.Threading.Tasks.Task PushFiles ()
        {
            //push result
            string fileName = Managers.DataManager.Me.GetAppFile (Managers.AppFiles.ClientSQLiteDb);
            ConfigBucket.DTO.ConfigDocument doc = new ConfigBucket.DTO.ConfigDocument ();
            doc.AppId = "se.lorroro.inventera";
            // Loads the database file's contents into the document before its metadata is set.
            ConfigBucketClient.Helpers.ConfigDocumentFileHelper.LoadFile(doc, fileName);
            doc.FileName = ViewModel.FileName;
            doc.Title = doc.FileName;
            doc.FileType = "InventoryResult";
            await Managers.DataManager.Me.BucketClient.CreateDocument (doc);

            // Reached only when CreateDocument does not throw, so the base file name is cleared
            // and saved only after a successful upload.
            Managers.DataManager.Me.InventoryBaseFileName = string.Empty;
            Models.AppPreferences.Me.InventoryBaseFile = Managers.DataManager.Me.InventoryBaseFileName;
            Models.AppPreferences.Me.Save ();
        }
    }
}
