/*
 * Describes one menu entry with a title, subtitle, image name and the page type it opens. Changing
 * Title, SubTitle or Image raises PropertyChanged for that property and also for
 * AccessibilityTextForList. That text is computed from the title and subtitle on each read, so it
 * has no stored value to update.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Inventera.Models
{
    public class MenuItem : INotifyPropertyChanged
    {
        #region Properties
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    FirePropertyChanged();
                    FirePropertyChanged("AccessibilityTextForList");
                }
            }
        }

        private string _subtitle;
        public string SubTitle
        {
            get { return _subtitle; }
            set
            {
                if (_subtitle != value)
                {
                    _subtitle = value;
                    FirePropertyChanged();
                    FirePropertyChanged("AccessibilityTextForList");
                }
            }
        }

        private string _image;
        public string Image
        {
            get { return _image; }
            set
            {
                if (_image != value)
                {
                    _image = value;
                    FirePropertyChanged();
                    FirePropertyChanged("AccessibilityTextForList");
                }
            }
        }

        /// <summary>
        /// Plain auto-property, so assigning it raises no change notice.
        /// </summary>
        public Type PageType { get; set; }

        /// <summary>
        /// Joins the two parts with a comma: Title "Stock" and SubTitle "Counts" give "Stock,
        /// Counts". A null part becomes empty, so a null SubTitle gives "Stock, ".
        /// </summary>
        public string AccessibilityTextForList
        {
            get { return Title + ", " + SubTitle; }
        }
        #endregion

        #region IPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        void FirePropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
