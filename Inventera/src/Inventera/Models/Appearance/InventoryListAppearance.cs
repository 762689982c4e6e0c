/*
 * Describes the inventory list's column layout: positions, width and visibility for the ArtNo and
 * Name columns, plus the Name_X cell at a given column and row. Each property setter compares with
 * the stored value and raises PropertyChanged only on a real change, so bindings can watch
 * individual settings. The constructor supplies the layout used when no saved one is present.
 */
using Inventera.Managers;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Inventera.Models.Appearance
{
    public class InventoryListAppearance : INotifyPropertyChanged
    {
        #region Properties
        
        /// <summary>
        /// Column index; the constructor puts ArtNo at 0, before Name at 1.
        /// </summary>
        public int ArtNoCol
        {
            get { return _artnocol; }
            set { if (_artnocol != value) { _artnocol = value; FirePropertyChanged("ArtNoCol"); } }
        }
        private int _artnocol;

        /// <summary>
        /// Width for the ArtNo column; it starts at 100 and is not range checked.
        /// </summary>
        public int ArtNoWidth
        {
            get { return _artnowidth; }
            set { if (_artnowidth != value) { _artnowidth = value; FirePropertyChanged("ArtNoWidth"); } }
        }
        private int _artnowidth;

        public bool ArtNoVisible
        {
            get { return _artnovisible; }
            set { if (_artnovisible != value) { _artnovisible = value; FirePropertyChanged("ArtNoVisible"); } }
        }
        private bool _artnovisible;

        public int NameCol
        {
            get { return _namecol; }
            set { if (_namecol != value) { _namecol = value; FirePropertyChanged("NameCol"); } }
        }
        private int _namecol;
        
        public bool NameVisible
        {
            get { return _namevisible; }
            set { if (_namevisible != value) { _namevisible = value; FirePropertyChanged("NameVisible"); } }
        }
        private bool _namevisible;

        /// <summary>
        /// Name_XCol and Name_XRow together place Name_X; both default to 1.
        /// </summary>
        public int Name_XCol
        {
            get { return _name_x_col; }
            set { if (_name_x_col != value) { _name_x_col = value; FirePropertyChanged("Name_XCol"); } }
        }
        private int _name_x_col;

        public int Name_XRow
        {
            get { return _name_x_row; }
            set { if (_name_x_row != value) { _name_x_row = value; FirePropertyChanged("Name_XRow"); } }
        }
        private int _name_x_row;
        
        public bool Name_XVisible
        {
            get { return _name_x_visible; }
            set { if (_name_x_visible != value) { _name_x_visible = value; FirePropertyChanged("Name_XVisible"); } }
        }
        private bool _name_x_visible;
        #endregion

        #region CTOR
        /// <summary>
        /// Defaults go through the setters, but nothing can be subscribed yet during construction,
        /// so no events fire. Name_X starts hidden while the other two columns are visible.
        /// </summary>
        public InventoryListAppearance()
        {
            ArtNoCol = 0;
            ArtNoWidth = 100;
            ArtNoVisible = true;
            NameCol = 1;
            NameVisible = true;
            Name_XCol = 1;
            Name_XRow = 1;
            Name_XVisible = false;
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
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
