/*
 * Maps one row of the SQLite table invtran: a counted quantity of an article, recorded by a user
 * at a point in time, with optional batch, serial, price, location and note details. Swedish
 * captions are used for display, and user, time, barcode and article number are indexed.
 */
using System;
using System.ComponentModel;
using System.Text;
using EXT = SQLite;
using Inventera.Resources;

namespace Inventera.DataModels.SQLite
{
	[EXT.Table("invtran")]
	public class Transactions
	{
		[DisplayName("Id")]
		[EXT.PrimaryKey()]
		[EXT.AutoIncrement()]
		public int Id { get; set; }
		
		[DisplayName("Enhet/användare")]
		[EXT.Indexed()]
		public string Usr { get; set; }
		
		[DisplayName("Tidpunkt-UNIX")]
		[EXT.Indexed()]
		public double TimeStamp { get; set; }

		/// <summary>
		/// Reads TimeStamp as an OLE Automation date, counted in days from that epoch with the
		/// fraction as time of day, so 1.5 means noon on the following day; FromOADate throws for
		/// out-of-range values.
		/// </summary>
		[DisplayName("Tidpunkt")]
		public DateTime TheTimeStamp => DateTime.FromOADate(TimeStamp);

		[DisplayName("Streckkod")]
		[EXT.Indexed()]
		public string Barcode { get; set; }

		[DisplayName("Artikelnummer")]
		[EXT.Indexed()]
		public string ArtNo { get; set; }

		[DisplayName("Räknat")]
		public double Quantity { get; set; }

		[DisplayName("Batchnr")]
		public string BatchNumber { get; set; }

		[DisplayName("Serienr")]
		public string SerialNumber { get; set; }

		[DisplayName("Bäst före")]
		public DateTime? BestBefore { get; set; }
		
		[DisplayName("Lager")]
		public string Warehouse { get; set; }

		[DisplayName("Lagerplats")]
		public string WarehouseLocation { get; set; }

		[DisplayName("Angivet pris")]
		public double? Price { get; set; }
		
		[DisplayName("Notering")]
		public string Note { get; set; }

		[DisplayName("Ingen träff")]
		public bool NoMatch { get; set; }

		[DisplayName("Lagervara")]
		public bool Stock_Goods { get; set; }

		[DisplayName("Benämning")]
		public string ArticleName { get; set; }
		
		[DisplayName("Identifierare")]
		public string Identifyer { get; set; }
		
		/// <summary>
		/// Builds a single spoken summary from article number, name, the counted-quantity label
		/// followed directly by the quantity, and the converted timestamp, separated by commas;
		/// null strings add nothing, and the number and time use the current culture.
		/// </summary>
		public string AccessibilityText
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				sb.Append(ArtNo);
				sb.Append(", ");
				sb.Append(ArticleName);
				sb.Append(", ");
				sb.Append(AppResources.QuantityCountedLabel);
				sb.Append(this.Quantity);
				sb.Append(", ");
				sb.Append(TheTimeStamp.ToString());
				return sb.ToString();
			}
		}
	}
}
