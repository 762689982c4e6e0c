/*
 * Sets up the Xamarin.Forms app: the constructor starts version tracking, loads saved preferences
 * and shows the main page, and startup attaches the platform's barcode scanner to the shared data
 * manager.
 */
using Inventera.Managers;

using Inventera.Views;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Inventera {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application {

        public App () {
            InitializeComponent ();
            VersionTracking.Track();
            Models.AppPreferences.Load();
            MainPage = new NavigationPage(new MainPage());
        }

        protected override void OnStart () {
            // If no scanner implementation is registered for the platform, DependencyService
            // returns null.
            DataManager.Me.BarcodeScanner = DependencyService.Get<LORRORO.Xamarin.CrossPlatform.IScanner>();
        }

        protected override void OnSleep () {
        }

        protected override void OnResume () {
        }
    }
}
