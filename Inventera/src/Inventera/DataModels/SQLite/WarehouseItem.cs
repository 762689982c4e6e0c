/*
 * Maps the SQLite table warehouses, linking a barcode to a warehouse and location, all three
 * indexed, with a database-assigned Id.
 */
using EXT = SQLite;

using Inventera.DataModels;

namespace Inventera.DataModels.SQLite
{
	[EXT.Table("warehouses")]
	public class WarehouseItem
	{
		[EXT.PrimaryKey()]
		[EXT.AutoIncrement()]
		public int Id{ get; set; } 
		[EXT.Indexed()]
		public string Warehouse{ get; set; } 
		[EXT.Indexed()]
		public string WarehouseLocation{ get; set; } 
		[EXT.Indexed()]
		public string Barcode{ get; set; } 

		public WarehouseItem()
		{

		}
	}
}
