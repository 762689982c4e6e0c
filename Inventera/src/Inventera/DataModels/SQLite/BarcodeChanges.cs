/*
 * Records barcode edits made on the device, with at most one row per article because ArtNo is the
 * primary key; ChangeBarcode inserts or updates only Barcode.
 */
using SQLite;

namespace Inventera.DataModels.SQLite
{
    [Table("barcodechanges")]
    public class BarcodeChanges
    {
        [PrimaryKey]
        public string ArtNo { get; set; }
        [Indexed]
        public string Barcode { get; set; }
        [Indexed]
        public string Package_barcode { get; set; }
        [Indexed]
        public string Pallet_barcode { get; set; }
    }
}
