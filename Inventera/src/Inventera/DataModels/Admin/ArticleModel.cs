/*
 * Holds one article as a row in an inventory count. It is filled from either a database DataRow or
 * an Article object. It raises change notifications so that bound views update. Setting
 * QuantityCounted announces the derived TotalValue and accessibility text, then calls
 * RefreshVisualStatus, which picks a VisualStatus from the stock flag, the in-stock quantity and
 * the counted quantity. Setting VisualStatus in turn announces StatusBackColor and
 * StatusTextColor, which map the status to colors from GridOptions. The plain auto-properties
 * raise no notifications, so changing Price or Quantity_in_stock after construction does not
 * refresh the status, colors or derived values by itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using LORRORO.Helpers;
using Inventera.DataModels.Admin;
using Inventera.DataModels.SQLite;
using Inventera.Models;
using Inventera.Resources;
using System.Text.RegularExpressions;

namespace Inventera.DataModels.Admin
{
    public class ArticleModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised only through FirePropertyChanged, so subscribers hear about QuantityCounted,
        /// VisualStatus and the properties derived from them, never about the auto-properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The DisplayName attributes supply captions; the property names themselves match the
        /// column names the DataRow constructor reads.
        /// </summary>
        [DisplayName("Artikelnummer")]
        public string Number { get; set; }
        [DisplayName("Benämning")]
        public string Name { get; set; }
        [DisplayName("Annan benämning")]
        public string Name_x { get; set; }
        [DisplayName("Kortnamn")]
        public string Short_name { get; set; }
        [DisplayName("Artikelgrupp")]
        public string Group { get; set; }
        [DisplayName("Artikelgruppnamn")]
        public string GroupName { get; set; }
        [DisplayName("Lagervara")]
        public bool Stock_goods { get; set; }
        [DisplayName("Enhet")]
        public string Unit_code { get; set; }
        [DisplayName("Sorteringsbegrepp")]
        public string Sort_order { get; set; }
        [DisplayName("I lager")]
        public double Quantity_in_stock { get; set; }
        [DisplayName("Reserverat antal")]
        public double Quantity_reserved { get; set; }
        [DisplayName("Beställt antal")]
        public double Ordered_quantity { get; set; }
        [DisplayName("Lagerplats")]
        public string Place_in_stock { get; set; }
        [DisplayName("Anmärkning 1")]
        public string Remark1 { get; set; }
        [DisplayName("Anmärkning 2")]
        public string Remark2 { get; set; }
        [DisplayName("Utgående")]
        public bool Closing_flag { get; set; }
        [DisplayName("Pris")]
        public double Price { get; set; }
        [DisplayName("Disponibelt")]
        public double Disposable_in_stock { get; set; }
        [DisplayName("Streckkod")]
        public string Bar_code { get; set; }
        [DisplayName("Förpackningsstreckkod")]
        public string Package_bar_code { get; set; }
        [DisplayName("Pallstreckkod")]
        public string Pallet_bar_code { get; set; }
        [DisplayName("Antal per förpackning")]
        public int? Items_in_package { get; set; }
        [DisplayName("Antal per pall")]
        public int? Items_on_pallet { get; set; }
        [DisplayName("Kräv batchnummer")]
        public string BatchNumberRequired { get; set; }
        [DisplayName("Kräv serienummer")]
        public string SerialNumberRequired { get; set; }
        [DisplayName("Kräv bäst före")]
        public string BestBeforeRequired { get; set; }
        [DisplayName("Ändrad")]
        public DateTime? Timestamp { get; set; }
        [DisplayName("Inaktiv")]
        public bool Inactive { get; set; }
        [DisplayName("Kommentar")]
        public string Note { get; set; }

        /// <summary>
        /// Null means the article has not been counted yet, which is different from a count of
        /// zero.
        /// </summary>
        double? _counted;
        public double? QuantityCounted
        {
            get { return _counted; }
            set
            {
                // Nullable comparison: null to null counts as equal and raises nothing, while null
                // to 0 is a change.
                if (_counted != value)
                {
                    _counted = value;
                    // The notifications go out before RefreshVisualStatus, which may raise its own
                    // VisualStatus and color events afterwards.
                    FirePropertyChanged();
                    FirePropertyChanged(nameof(AccessibilityItemText));
                    FirePropertyChanged(nameof(TotalValue));
                    RefreshVisualStatus();
                }
            }
        }

        /// <summary>
        /// Counted quantity times price, with an uncounted article treated as zero; for example
        /// Price 12.5 and count 4 give 50, and a null count gives 0.
        /// </summary>
        public double TotalValue
        {
            get
            {
                return Price * (QuantityCounted.HasValue ? QuantityCounted.Value : 0);
            }
        }



        /// <summary>
        /// Joins number, name, stock and count with localized labels from AppResources; a null
        /// count formats as nothing after its label.
        /// </summary>
        public string AccessibilityItemText
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                sb.Append(Number);
                sb.Append(", ");
                sb.Append(Name);
                sb.Append(", ");
                sb.Append($"{AppResources.InStockLabel}: {Quantity_in_stock}");
                sb.Append(", ");
                sb.Append($"{AppResources.QuantityCountedLabel}: {QuantityCounted}");
                return sb.ToString();
            }
        }

        /// <summary>
        /// Neither constructor calls RefreshVisualStatus, so this keeps the enum's default value
        /// until a count is set, the method is called or the setter is used.
        /// </summary>
        VisualStatus _visual_status;
        public VisualStatus VisualStatus
        {
            get
            {
                return _visual_status;
            }
            set
            {
                // Only a real change notifies, and it also announces both color properties because
                // they are computed from the status.
                if (_visual_status != value)
                {
                    _visual_status = value;
                    FirePropertyChanged();
                    FirePropertyChanged(nameof(StatusBackColor));
                    FirePropertyChanged(nameof(StatusTextColor));
                }
            }
        }

        public Color StatusBackColor
        {
            get
            {
                // Each listed status maps to a configurable GridOptions background; any other
                // value falls back to white.
                switch (VisualStatus)
                {
                    case VisualStatus.NotExported: return GridOptions.NotExportedBackColor;
                    case VisualStatus.EqualToInStock: return GridOptions.EqualToStockBackColor;
                    case VisualStatus.CountedWithDiff: return GridOptions.CountedWithDiffBackColor;
                    case VisualStatus.NotCounted: return GridOptions.NotCountedBackColor;
                    case VisualStatus.ShouldHaveBeenCounted: return GridOptions.ShouldBeCountedBackColor;
                    default: return Color.White;
                }
            }
        }

        public Color StatusTextColor
        {
            get
            {
                // Mirrors StatusBackColor for the foreground, with black as the fallback.
                switch (VisualStatus)
                {
                    case VisualStatus.NotExported: return GridOptions.NotExportedForeColor;
                    case VisualStatus.EqualToInStock: return GridOptions.EqualToStockForeColor;
                    case VisualStatus.CountedWithDiff: return GridOptions.CountedWithDiffForeColor;
                    case VisualStatus.NotCounted: return GridOptions.NotCountedForeColor;
                    case VisualStatus.ShouldHaveBeenCounted: return GridOptions.ShouldBeCountedForeColor;
                    default: return Color.Black;
                }
            }
        }

        /// <summary>
        /// Leaves strings and nullable values null and numbers zero.
        /// </summary>
        public ArticleModel()
        {

        }

        /// <summary>
        /// Each column is read by name through the AsString, AsBool, AsDouble, AsNullableInt and
        /// AsDateTime row helpers.
        /// </summary>
        public ArticleModel(DataRow dr)
        {
            Number = dr.AsString("Number");
            Name = dr.AsString("Name");
            Name_x = dr.AsString("Name_x");
            Short_name = dr.AsString("Short_name");
            Group = dr.AsString("Group");
            GroupName = dr.AsString("GroupName");
            Stock_goods = dr.AsBool("Stock_goods");
            Unit_code = dr.AsString("Unit_code");
            Sort_order = dr.AsString("Sort_order");
            Quantity_in_stock = dr.AsDouble("Quantity_in_stock");
            Quantity_reserved = dr.AsDouble("Quantity_reserved");
            Ordered_quantity = dr.AsDouble("Ordered_quantity");
            Place_in_stock = dr.AsString("Place_in_stock");
            Remark1 = dr.AsString("Remark1");
            Remark2 = dr.AsString("Remark2");
            Closing_flag = dr.AsBool("Closing_flag");
            Price = dr.AsDouble("Price");
            // Computed rather than read, so it must follow the three quantity assignments above:
            // stock plus ordered minus reserved, e.g. 10 + 5 - 3 = 12.
            Disposable_in_stock = Quantity_in_stock + Ordered_quantity - Quantity_reserved;
            Bar_code = dr.AsString("Bar_code");
            Package_bar_code = dr.AsString("Package_bar_code");
            Pallet_bar_code = dr.AsString("Pallet_bar_code");
            Items_in_package = dr.AsNullableInt("Items_in_package");
            Items_on_pallet = dr.AsNullableInt("Items_on_pallet");
            BatchNumberRequired = dr.AsString("BatchNumberRequired");
            SerialNumberRequired = dr.AsString("SerialNumberRequired");
            BestBeforeRequired = dr.AsString("BestBeforeRequired");
            Timestamp = dr.AsDateTime("Timestamp");
            Inactive = dr.AsBool("Inactive");
            Note = dr.AsString("Note");
        }

        /// <summary>
        /// Items_on_pallet and Timestamp are not assigned here and stay null, and the disposable
        /// quantity is copied from the Article rather than computed.
        /// </summary>
        public ArticleModel(Article art)
        {
            Number = art.ArtNo;
            Name = art.Name;
            Name_x = art.Name_x;
            Short_name = art.ShortName;
            Group = art.ArticleGroup;
            GroupName = art.ArticleGroupName;
            Stock_goods = art.Stock_Goods;
            Unit_code = art.Unit_Code;
            Sort_order = art.Sort_Order;
            Quantity_in_stock = art.Q_In_Stock;
            Quantity_reserved = art.Q_Reserved;
            Ordered_quantity = art.Q_Ordered;
            Place_in_stock = art.Place_In_Stock;
            Remark1 = art.Remark1;
            Remark2 = art.Remark2;
            Closing_flag = art.Closing_fl;
            Price = art.Price;
            Disposable_in_stock = art.Q_Disposable;
            Bar_code = art.Barcode;
            Package_bar_code = art.Package_barcode;
            Pallet_bar_code = art.Pallet_barcode;
            Items_in_package = art.Items_in_package;
            SerialNumberRequired = art.Serialnumber_required;
            BatchNumberRequired = art.Batchnumber_required;
            BestBeforeRequired = art.Bestbefore_required;
            Inactive = art.Inactive;
            Note = art.Note;
        }
        /// <summary>
        /// NotExported is never produced here, so it appears only if assigned through the
        /// VisualStatus setter.
        /// </summary>
        public void RefreshVisualStatus()
        {
            // NotCounted covers uncounted articles that are not stock goods or have effectively no
            // stock.
            VisualStatus newstatus = VisualStatus.NotCounted;

            // The 0.0001 threshold treats tiny or negative stock as none: a stock article with 3
            // in stock and no count becomes ShouldHaveBeenCounted, and one with 0 stays
            // NotCounted.
            if (this.Stock_goods && this.Quantity_in_stock >= 0.0001)
            {
                newstatus = VisualStatus.ShouldHaveBeenCounted;
            }

            // A count overrides the choice above whatever Stock_goods is.
            if (this.QuantityCounted.HasValue)
            {
                // The tolerance absorbs floating-point rounding: stock 5 with a count of 5.00001
                // is EqualToInStock, and a count of 4 is CountedWithDiff.
                if (System.Math.Abs(this.Quantity_in_stock - this.QuantityCounted.Value) < 0.0001)
                {
                    newstatus = VisualStatus.EqualToInStock;
                }
                else
                {
                    newstatus = VisualStatus.CountedWithDiff;
                }
            }

            // Assigning through the property means events fire only when the status actually
            // changes.
            VisualStatus = newstatus;
        }
        /// <summary>
        /// CallerMemberName supplies the calling property's name when no argument is given, so the
        /// bare call in QuantityCounted's setter reports "QuantityCounted".
        /// </summary>
        private void FirePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
