/*
 * Keeps user preferences (config bucket credentials and flag, inventory base file) in a lazily
 * created shared instance exposed by Me. Load reads it through PrefsHelper from the DataManager
 * preferences path and then decrypts the password. Save encrypts the password, writes this
 * instance, then decrypts again, so the in-memory password stays readable between saves. Each
 * setter raises PropertyChanged only when the value actually changes, and that includes the
 * temporary swaps Save makes.
 */
using LORRORO.Helpers;
using Inventera.Managers;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Inventera.Models
{
    public class AppPreferences : INotifyPropertyChanged
    {
        #region Member Variables
        private static AppPreferences _me;
        #endregion

        #region Properties
        /// <summary>
        /// Nullable, so a stored preference can be true, false or not set at all.
        /// </summary>
        private bool? _useconfigbucket;

        public string ConfigBucketUserName
        {
            get { return _cbusername; }
            set { if (_cbusername != value) { _cbusername = value; FirePropertyChanged("ConfigBucketUserName"); } }
        }
        private string _cbusername;

        public string ConfigBucketPassword
        {
            get { return _cbpassword; }
            set { if (_cbpassword != value) { _cbpassword = value; FirePropertyChanged("ConfigBucketPassword"); } }
        }
        private string _cbpassword;

        public bool? UseConfigBucket
        {
            get { return _useconfigbucket; }
            set
            {
                if (_useconfigbucket != value)
                {
                    _useconfigbucket = value;
                    FirePropertyChanged("UseConfigBucket");
                }
            }
        }

        public string InventoryBaseFile
        {
            get { return _invbase; }
            set { if (_invbase != value) { _invbase = value; FirePropertyChanged("InventoryBaseFile"); } }
        }
        private string _invbase;

        public static AppPreferences Me
        {
            get
            {
                if (_me == null)
                {
                    _me = new AppPreferences();
                }
                return _me;
            }
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Helpers
        /// <summary>
        /// Runs after Load and again at the end of Save. It and BeforeSave must stay paired, or the
        /// password is left encrypted in memory or encrypted a second time.
        /// </summary>
        private void AfterLoad()
        {
            ConfigBucketPassword = LORRORO.Crypto.DecryptStringAES(ConfigBucketPassword, null, true);
        }
        private void BeforeSave()
        {
            ConfigBucketPassword = LORRORO.Crypto.EncryptStringAES(ConfigBucketPassword, null, true);
        }
        #endregion

        #region Load & Save
        /// <summary>
        /// Static, unlike Save, and replaces the instance returned by Me. A reference taken before
        /// Load keeps the old object.
        /// </summary>
        public static AppPreferences Load()
        {
            _me = PrefsHelper.Load<AppPreferences>(DataManager.Me.GetAppFile(AppFiles.PreferencesFolder));
            _me.AfterLoad();
            return _me;
        }

        public AppPreferences Save()
        {
            // The encrypted value is assigned through the property setter, so PropertyChanged
            // listeners briefly see the encrypted text before AfterLoad restores it.
            BeforeSave();
            PrefsHelper.Save<AppPreferences>(this, DataManager.Me.GetAppFile(AppFiles.PreferencesFolder));
            AfterLoad();
            return this;
        }
        #endregion

        #region OnPropertyChanged
        private void FirePropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
