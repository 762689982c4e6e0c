/*
 * Maps the "stockinfo" table: stock details per article number, such as quantity, batch, serial
 * number, best-before date, warehouse and location. SQLite assigns Id automatically on insert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using SQLite;

namespace Inventera.DataModels.SQLite
{
    [Table("stockinfo")]
    public class StockInfoItem
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        [Indexed]
        public string ArticleNumber { get; set; }
        public double Quantity { get; set; }
        public string BatchNumber { get; set; }
        public string SerialNumber { get; set; }
        public DateTime? BestBefore { get; set; }
        public string Warehouse { get; set; }
        public string WarehouseLocation { get; set; }
    }
}
