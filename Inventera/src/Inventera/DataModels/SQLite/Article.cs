/*
 * Maps the local SQLite "article" table, one row per article number. Indexed columns back lookups
 * by name, group, stock flag, sort order, place and the three barcodes. Inv_Quantity holds the
 * running total of counted quantities, which DataManager adjusts as count transactions are added
 * or deleted.
 */
using System.ComponentModel.DataAnnotations;
using SQLite;

namespace Inventera.DataModels.SQLite
{
    [Table("article")]
    public class Article
    {
        /// <summary>
        /// The primary key, so each article number can appear only once in the table.
        /// </summary>
        [PrimaryKey]
        public string ArtNo { get; set; }
        [Indexed]
        public string Name { get; set; }
        public string Name_x { get; set; }
        public string ShortName { get; set; }
        [Indexed]
        public string ArticleGroup { get; set; }
        public string ArticleGroupName { get; set; }
        [Indexed]
        public bool Stock_Goods { get; set; }
        public string Unit_Code { get; set; }
        [Indexed]
        public string Sort_Order { get; set; }
        public double Q_In_Stock { get; set; }
        public double Q_Reserved { get; set; }
        public double Q_Ordered { get; set; }
        public double Q_Disposable { get; set; }
        [Indexed]
        public string Place_In_Stock { get; set; }
        public string Remark1 { get; set; }
        public string Remark2 { get; set; }
        public bool Closing_fl { get; set; }
        public bool Inactive { get; set; }
        public double Price { get; set; }
        [Indexed]
        public string Barcode { get; set; }
        [Indexed]
        public string Package_barcode { get; set; }
        [Indexed]
        public string Pallet_barcode { get; set; }
        public int? Items_in_package { get; set; }
        public string Batchnumber_required { get; set; }
        public string Serialnumber_required { get; set; }
        public string Bestbefore_required { get; set; }
        /// <summary>
        /// RegisterTransaction adds each counted quantity here and DeleteThisTransaction subtracts
        /// it again. For example, counts of 2 and 3 give 5, and deleting the 3 leaves 2.
        /// </summary>
        public double Inv_Quantity { get; set; }
        public string Note { get; set; }
    }
}
