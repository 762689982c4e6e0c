/*
 * Holds the switches that choose which kinds of rows a grid shows, plus fixed back and fore colors
 * for five of those kinds. Each Show property writes its field and raises PropertyChanged under
 * its own name via CallerMemberName. It does this even when the value is unchanged, so listeners
 * refresh on every assignment. The constructor writes the fields directly: five kinds are shown,
 * and inactive and non-stock rows are hidden.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Inventera.Models
{
    public class GridOptions : INotifyPropertyChanged
    {
        #region Member variables
        private bool notcounted;
        private bool withdiff;
        private bool equaltostock;
        private bool shouldhavebeen;
        private bool notexported;
        private bool inactiveones;
        private bool nonstockgoods;
        #endregion

        #region Constants
        /// <summary>
        /// Colors come in back/fore pairs, one pair per row kind. The two darker backgrounds,
        /// ForestGreen and IndianRed, pair with White text and the rest with Black. There are no
        /// colors for inactive or non-stock rows.
        /// </summary>
        public static readonly Color NotExportedBackColor = Color.Beige;
        public static readonly Color NotExportedForeColor = Color.Black;
        public static readonly Color NotCountedBackColor = Color.LightSkyBlue;
        public static readonly Color NotCountedForeColor = Color.Black;
        public static readonly Color CountedWithDiffBackColor = Color.Yellow;
        public static readonly Color CountedWithDiffForeColor = Color.Black;
        public static readonly Color EqualToStockBackColor = Color.ForestGreen;
        public static readonly Color EqualToStockForeColor = Color.White;
        public static readonly Color ShouldBeCountedBackColor = Color.IndianRed;
        public static readonly Color ShouldBeCountedForeColor = Color.White;
        #endregion

        #region Properties
        public bool ShowNotExported
        {
            get { return notexported; }
            set
            {
                notexported = value;
                FirePropertyChanged();
            }
        }
        public bool ShowNotCounted
        {
            get { return notcounted; }
            set
            {
                notcounted = value;
                FirePropertyChanged();
            }
        }
        public bool ShowCountedWithDiff
        {
            get { return withdiff; }
            set
            {
                withdiff = value;
                FirePropertyChanged();
            }
        }
        public bool ShowEqualToStock
        {
            get { return equaltostock; }
            set
            {
                equaltostock = value;
                FirePropertyChanged();
            }
        }
        /// <summary>
        /// Backed by shouldhavebeen.
        /// </summary>
        public bool ShowShouldBeCounted
        {
            get { return shouldhavebeen; }
            set
            {
                shouldhavebeen = value;
                FirePropertyChanged();
            }
        }
        public bool ShowInactiveOnes
        {
            get { return inactiveones; }
            set
            {
                inactiveones = value;
                FirePropertyChanged();
            }
        }
        public bool ShowNonStockGoods
        {
            get { return nonstockgoods; }
            set
            {
                nonstockgoods = value;
                FirePropertyChanged();
            }
        }
        #endregion

        #region CTOR
        /// <summary>
        /// Assigns fields rather than properties, so building an instance raises no
        /// PropertyChanged.
        /// </summary>
        public GridOptions()
        {
            notexported = true;
            notcounted = true;
            withdiff = true;
            equaltostock = true;
            shouldhavebeen = true;
            nonstockgoods = false;
            inactiveones = false;
        }
        #endregion

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Protected, so derived classes can raise change notices for their own properties. The
        /// CallerMemberName default means a setter need not pass its own name.
        /// </summary>
        protected void FirePropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
