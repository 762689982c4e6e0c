/*
 * Holds the app's appearance settings, currently one InventoryListAppearance, as a lazily created
 * shared instance reachable through Me. Load replaces that shared instance with what PrefsHelper
 * reads from the preferences path given by DataManager. Save writes the shared instance back to
 * the same path. A caller that kept a reference from before Load still holds the old object.
 * Changes to InventoryList raise PropertyChanged.
 */
using Inventera.Models.Appearance;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Inventera.Models
{
    public class AppAppearance : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for Me; Load overwrites it.
        /// </summary>
        private static AppAppearance _me;

        #region Properties
        private InventoryListAppearance _inventorylist;
        public InventoryListAppearance InventoryList
        {
            get { return _inventorylist; }
            set { if (_inventorylist != value) { _inventorylist = value; FirePropertyChanged("InventoryList"); } }
        }
        #endregion

        #region Singleton
        public static AppAppearance Me
        {
            get
            {
                if (_me == null)
                {
                    _me = new AppAppearance();
                }
                return _me;
            }
        }
        #endregion

        #region CTOR
        /// <summary>
        /// Starts with the default list settings, so InventoryList is never null on a fresh
        /// instance.
        /// </summary>
        public AppAppearance()
        {
            _inventorylist = new InventoryListAppearance();
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Load & Save
        public AppAppearance Load()
        {
            _me = LORRORO.Helpers.PrefsHelper.Load<AppAppearance>(
                Managers.DataManager.Me.GetAppFile(Managers.AppFiles.PreferencesFolder));

            return _me;
        }

        /// <summary>
        /// Serializes _me rather than this, so calling Save on any instance writes the shared one.
        /// </summary>
        public void Save()
        {
            LORRORO.Helpers.PrefsHelper.Save<AppAppearance>(_me,
                Managers.DataManager.Me.GetAppFile(Managers.AppFiles.PreferencesFolder));
        }
        #endregion

        #region Helpers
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
