/*
 * Provides a login popup and its view model. The view model fills the title, prompt, labels and
 * button texts from MXCommonResources, and holds the typed user name, password and a Working flag.
 * It raises PropertyChanged whenever one of these takes a new value. The login button only raises
 * OnAuthenticate, so checking the credentials is left to the subscriber, while cancel dismisses
 * the popup given as the command parameter. The page reaches its view model by casting
 * BindingContext, so that must hold a LoginPageViewModel before ViewModel is read.
 */
using LORRORO.Xamarin.Resources;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LORRORO.Xamarin.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : Popup
    {
        /// <summary>
        /// Gets the view model for this dialog window
        /// </summary>
        public LoginPageViewModel ViewModel => (LoginPageViewModel)BindingContext;

        #region Constructor

        /// <summary>
        /// Create an instance of the login dialog window
        /// </summary>
        public LoginPage()
        {
            // Builds the controls from the page's XAML; this constructor itself assigns no
            // BindingContext.
            InitializeComponent();
        }

        #endregion Constructor

    }

    /// <summary>
    /// Has no logic beyond change notification; each setter compares first, so assigning an equal
    /// value raises no PropertyChanged.
    /// </summary>
    public class LoginPageViewModel : INotifyPropertyChanged
    {
        #region Backing Variables

        private string _title;
        private string _prompt;
        private string _username;
        private string _password;
        private string _usernamelabel;
        private string _passwordlabel;
        private string _cancelbuttontext;
        private string _loginbuttontext;
        /// <summary>
        /// Nothing in this class sets Working; it is only stored and announced to bindings.
        /// </summary>
        private bool _working;

        #endregion Backing Variables

        #region Public Properties

        public string Title
        {
            get { return _title; }
            set { if (_title != value) { _title = value; FirePropertyChanged(); } }
        }

        public string Prompt
        {
            get { return _prompt; }
            set { if (_prompt != value) { _prompt = value; FirePropertyChanged(); } }
        }

        public string UserName
        {
            get { return _username; }
            set { if (_username != value) { _username = value; FirePropertyChanged(); } }
        }

        public string Password
        {
            get { return _password; }
            set { if (_password != value) { _password = value; FirePropertyChanged(); } }
        }

        public string UserNameLabel
        {
            get { return _usernamelabel; }
            set { if (_usernamelabel != value) { _usernamelabel = value; FirePropertyChanged(); } }
        }

        public string PasswordLabel
        {
            get { return _passwordlabel; }
            set { if (_passwordlabel != value) { _passwordlabel = value; FirePropertyChanged(); } }
        }

        public string CancelButtonText
        {
            get { return _cancelbuttontext; }
            set { if (_cancelbuttontext != value) { _cancelbuttontext = value; FirePropertyChanged(); } }
        }

        public string LoginButtonText
        {
            get { return _loginbuttontext; }
            set { if (_loginbuttontext != value) { _loginbuttontext = value; FirePropertyChanged(); } }
        }

        public bool Working
        {
            get { return _working; }
            set { if (_working != value) { _working = value; FirePropertyChanged(); } }
        }

        #endregion Public Properties

        #region Members

        /// <summary>
        /// Stored for callers; nothing in this class reads it.
        /// </summary>
        public ContentPage ParentPage { get; set; }

        #endregion Members

        #region Commands

        /// <summary>
        /// Authenticate button command 
        /// </summary>
        public ICommand AuthenticateCommand { set; get; }

        /// <summary>
        /// Cancel button command
        /// </summary>
        public ICommand CancelCommand { set; get; }

        #endregion Commands

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so setters call this without an
        /// argument.
        /// </summary>
        private void FirePropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raised with this view model as sender and an empty EventArgs; the credentials travel
        /// only through the UserName and Password properties.
        /// </summary>
        public event System.EventHandler OnAuthenticate;

        #endregion Events

        #region Constructor

        /// <summary>
        /// Create an instance of the view model for the login dialog window
        /// </summary>
        public LoginPageViewModel()
        {
            // No handler can be attached yet inside the constructor, so these setter calls find
            // PropertyChanged null and raise nothing.
            Title = MXCommonResources.Login_Title;
            Prompt = MXCommonResources.Login_Prompt;
            UserNameLabel = MXCommonResources.Login_Email;
            PasswordLabel = MXCommonResources.Login_Password;
            CancelButtonText = MXCommonResources.Login_CancelButton;
            LoginButtonText = MXCommonResources.Login_LoginButton;

            // A press with no OnAuthenticate subscriber does nothing.
            AuthenticateCommand = new Command(() =>
            {
                OnAuthenticate?.Invoke(this, new System.EventArgs());
            });
            // The parameter must be the Popup itself. Dismissing with null hands the caller no
            // result, as the calculator's cancel does.
            CancelCommand = new Command<Popup>((e) =>
            {
                e.Dismiss(null);
            });
        }

        #endregion Constructor
    }
}
