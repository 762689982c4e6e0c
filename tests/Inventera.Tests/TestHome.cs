using System;
using System.IO;
using Inventera.DataModels.SQLite;
using Inventera.Managers;
using Inventera.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Inventera.Tests
{
    /// <summary>
    /// Gives each test a HOME of its own, which is also the documents folder as on the phone host,
    /// so the app's data starts empty.
    /// </summary>
    public class TestHome : IDisposable
    {
        public string Folder { get; } = Path.Combine(Path.GetTempPath(), "inventera-tests", Guid.NewGuid().ToString("N"));

        public TestHome()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("HOME", Folder);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", Folder);
            AppPreferences.Load();
        }

        /// <summary>
        /// Writes a base database with the given articles and makes it the ongoing count.
        /// </summary>
        public void MakeBase(params Article[] articles)
        {
            DataManager.Me.GetAppFile(AppFiles.DataFolder);
            using (var db = new SQLiteController(DataManager.Me.ClientDb3))
            {
                db.Db.InsertAll(articles);
            }
            AppPreferences.Me.InventoryBaseFile = "Lager.db3";
            AppPreferences.Me.Save();
        }

        public static Article Article(string artNo, double inStock, string barcode = null, bool stockGoods = true) =>
            new Article { ArtNo = artNo, Name = "Artikel " + artNo, Q_In_Stock = inStock, Barcode = barcode, Stock_Goods = stockGoods };

        public void Dispose()
        {
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
