/*
 * Holds the app-wide state of an inventory count and runs every operation on the device's SQLite
 * client database. Each method opens its own SQLiteController on ClientDb3 inside a using block,
 * so no connection is kept between calls. InitStuff must run first: it loads preferences and
 * creates the data folders, and during an ongoing inventory it loads the client info,
 * AdminArticles, the AI configuration and the warehouse rows. RegisterTransaction and
 * DeleteThisTransaction keep Article.Inv_Quantity in step with the transaction rows. SumInventory
 * and RefreshArticleVisualStatus then set counted quantities and visual statuses on the in-memory
 * ArticleModel objects.
 */
using ConfigBucketClient.ServiceManagers;
using LORRORO.Barcode;
using LORRORO.Helpers;
using LORRORO.Logging;
using LORRORO.Xamarin;
using LORRORO.Xamarin.CrossPlatform;
using LORRORO.Xamarin.Views;
using Inventera.DataModels.SQLite;
using Inventera.Models;
using Inventera.Resources;
using Inventera.Views;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Inventera.DataModels.Admin;

namespace Inventera.Managers
{
    public class DataManager
    {
        private static DataManager _me;
        string _inventoryBaseFileName = null;
        /// <summary>
        /// Created on first use by the BucketClient property, and replaced with a new instance at
        /// the end of InitStuff.
        /// </summary>
        private ConfigBucketClient.ServiceManagers.BucketClient bc = null;
        /// <summary>
        /// Starts as an empty array, so AdminArticles can be enumerated before InitStuff or
        /// InitAdminArticles fill it.
        /// </summary>
        private Inventera.DataModels.Admin.ArticleModel[] _arts = new DataModels.Admin.ArticleModel[] { };

        public ConfigBucketClient.ServiceManagers.BucketClient BucketClient
        {
            get
            {
                if (bc == null)
                {
                    bc = new BucketClient();
                }
                return bc;
            }
        }

        public IScanner BarcodeScanner { get; set; }
        public string InventoryBaseFileName 
        {
            get => _inventoryBaseFileName;
            set => _inventoryBaseFileName = value;
        }
        public DataModels.Admin.ArticleModel[] AdminArticles { get => _arts;
            set
            {
                if(value != _arts)
                {
                    _arts = value;
                }
            }
        }

        /// <summary>
        /// Recomputed on every read, for example
        /// &lt;MyDocuments&gt;/Lorroro/Inventera/InventeraClient.db3.
        /// </summary>
        public string ClientDb3 => GetAppFile(AppFiles.ClientSQLiteDb);
        /// <summary>
        /// Set only by GetClientInfo or SaveClientInfo, and RegisterTransaction dereferences it, so
        /// one of them must run before any count is registered.
        /// </summary>
        public ClientInfo CurrentClientInfo { get; private set; }
        /// <summary>
        /// True if either the in-memory base file name or the one saved in preferences is
        /// non-blank, so a saved preference alone marks an inventory as ongoing.
        /// </summary>
        public bool InventoryOngoing => !string.IsNullOrWhiteSpace(_inventoryBaseFileName) || !string.IsNullOrWhiteSpace(AppPreferences.Me.InventoryBaseFile);
        public AIConfiguration AIConfig { get; private set; }
        public WarehouseItem[] WarehouseItems { get; set; }
        /// <summary>
        /// Both flags are computed only in InitStuff, from the warehouse rows loaded there.
        /// </summary>
        public bool AnyWarehouses { get; private set; } 
        public bool AnyWarehouseLocations { get; private set; }

        /// <summary>
        /// Created lazily on first access and shared by every caller afterwards.
        /// </summary>
        public static DataManager Me
        {
            get
            {
                if(_me == null)
                {
                    _me = new DataManager();
                }
                return _me;
            }
        }

        /// <summary>
        /// Starts with an empty warehouse list so callers can enumerate it before InitStuff loads
        /// rows.
        /// </summary>
        public DataManager()
        {
            WarehouseItems = new WarehouseItem[] { };
        }

        /// <summary>
        /// Returns every article whose number or main barcode equals the text, ignoring case, so
        /// "ABC1" finds "abc1". Package and pallet barcodes are not searched, and a null argument
        /// throws at ToLower.
        /// </summary>
        public Article[] FindArticle(string ArtNoOrBarcode)
        {
            using(var db = new SQLiteController(ClientDb3))
            {
                var txt = ArtNoOrBarcode.ToLower();
                // The null check on Barcode keeps rows without a barcode from being lowercased.
                return db.Db.Table<Article>().Where(x => x.ArtNo.ToLower() == txt || (x.Barcode != null && x.Barcode.ToLower() == txt)).ToArray();
            }
        }

        /// <summary>
        /// Inserts one transaction row for a count and adds quantityCounted to the matching
        /// Article's Inv_Quantity, then returns the inserted row. A negative quantity lowers the
        /// total; for example, 5 plus -2 gives 3.
        /// </summary>
        public DataModels.SQLite.Transactions RegisterTransaction(Inventera.DataModels.Admin.ArticleModel art, double quantityCounted, 
            double? priceEach = null, string serialNumber = null, string batchNumber = null, DateTime? bestBefore = null, 
            string wareHouse = null, string warehouseLocation = null)
        {
            using(var db = new SQLiteController(ClientDb3))
            {
                var tr = new DataModels.SQLite.Transactions();
                // Joins machine and user name with an underscore, for example "PC1_user";
                // GetTransactions sorts on this value first.
                tr.Usr = CurrentClientInfo.ComputerName + "_" + CurrentClientInfo.UserName;
                tr.Identifyer = CurrentClientInfo.Identifyer;
                tr.TimeStamp = SQLiteDateTimeHelper.AsSQLiteTimeStamp(DateTime.Now);
                tr.ArtNo = art.Number;
                tr.Barcode = art.Bar_code;
                tr.Quantity = quantityCounted;
                tr.ArticleName = art.Name;
                tr.BatchNumber = batchNumber;
                tr.SerialNumber = serialNumber;
                tr.BestBefore = bestBefore;
                tr.Warehouse = wareHouse;
                tr.WarehouseLocation = warehouseLocation;
                // Without priceEach the row keeps the type's default price.
                if (priceEach.HasValue)
                {
                    tr.Price = priceEach.Value;
                }
                tr.Stock_Goods = art.Stock_goods;
                db.Db.Insert(tr);
                // If the article has no local row, the transaction is still stored but no running
                // total changes.
                var invArt = db.Db.Table<Article>().FirstOrDefault(w => w.ArtNo == art.Number);
                if (invArt != null)
                {
                    invArt.Inv_Quantity += quantityCounted;
                    db.Db.Update(invArt);
                }
                return tr;
            }
        }

        /// <summary>
        /// Looks the transaction up by Id alone and reverses the stored row's quantity, not the
        /// passed object's, before deleting it. If the row is already gone it returns early, so a
        /// second call subtracts nothing.
        /// </summary>
        public void DeleteThisTransaction(DataModels.SQLite.Transactions tran)
        {
            using (var db = new SQLiteController(ClientDb3))
            {
                var deltran = db.Db.Table<DataModels.SQLite.Transactions>().Where(x => x.Id == tran.Id).FirstOrDefault();
                if (deltran == null)
                {
                    return;
                }
                var invArt = db.Db.Table<Article>().Where(w => w.ArtNo == deltran.ArtNo).FirstOrDefault();
                if (invArt != null)
                {
                    invArt.Inv_Quantity -= deltran.Quantity;
                    db.Db.Update(invArt);
                }
                db.Db.Delete(deltran);
            }
        }

        /// <summary>
        /// Single-article version of SumInventory that takes the counted quantity from Inv_Quantity
        /// instead of summing transactions. With no transactions the article becomes NotCounted
        /// with a null count. With transactions but no Article row it returns early and leaves the
        /// previous values.
        /// </summary>
        public void RefreshArticleVisualStatus(DataModels.Admin.ArticleModel theArticle)
        {
            using (var db = new SQLiteController(ClientDb3))
            {
                if(db.Db.Table<Transactions>().Any(w => w.ArtNo == theArticle.Number) == false)
                {
                    theArticle.QuantityCounted = null;
                    theArticle.VisualStatus = VisualStatus.NotCounted;
                    return;
                }
                var invArt = db.Db.Table<Article>().FirstOrDefault(w => w.ArtNo == theArticle.Number);
                if (invArt == null)
                {
                    return;
                }
                theArticle.QuantityCounted = invArt.Inv_Quantity;
                // The 0.0001 tolerance absorbs floating-point error: stock 10 against a count of
                // 10.00005 is equal, while 9.9 counts as a difference.
                if (Math.Abs(theArticle.Quantity_in_stock - theArticle.QuantityCounted.Value) < 0.0001)
                { 
                    theArticle.VisualStatus = VisualStatus.EqualToInStock;
                }
                else
                {
                    theArticle.VisualStatus = VisualStatus.CountedWithDiff;
                }
            }
        }

        /// <summary>
        /// The order matters: preferences are loaded before InventoryOngoing reads them, and the
        /// folder calls create the data folder that holds the database before any connection is
        /// opened.
        /// </summary>
        public void InitStuff()
        {
            AppPreferences.Load();
            AIConfig = new AIConfiguration();
            AdminArticles = new DataModels.Admin.ArticleModel[] { };
            // Called only to create the "Underlag" and "Resultat" folders; the returned paths are
            // discarded.
            GetAppFile(AppFiles.InventoryBasisFolder);
            GetAppFile(AppFiles.InventoryResultsFolder);
            if (InventoryOngoing)
            {
                // Sets CurrentClientInfo so that later RegisterTransaction calls can stamp user
                // and identifier.
                GetClientInfo();
                InitAdminArticles();
                using( var db = new SQLiteController(ClientDb3))
                {
                    var confFile = db.Db.Table<ConfigFile>().FirstOrDefault(w => w.FileName == "AIConfiguration.config");
                    if(confFile != null)
                    {
                        // Turns the stored text into a UTF-8 stream for AIConfiguration.Load;
                        // without a row, the default AIConfig created above stays in place.
                        var ms = new MemoryStream(Encoding.UTF8.GetBytes(confFile.Data));
                        AIConfig = AIConfiguration.Load(ms);
                    }
                    WarehouseItems = db.Db.Table<WarehouseItem>().ToArray();
                    // Is true when at least one row has a non-blank warehouse name; Distinct does
                    // not change the result.
                    AnyWarehouses = WarehouseItems.Select(w => w.Warehouse).Distinct().Any(w => !string.IsNullOrWhiteSpace(w));
                    AnyWarehouseLocations = WarehouseItems.Select(w => w.WarehouseLocation).Distinct().Any(w => !string.IsNullOrWhiteSpace(w));
                }
            }
            // Runs whether or not an inventory is ongoing and discards any earlier client and its
            // sign-in state.
            bc = new BucketClient();
        }

        /// <summary>
        /// Replaces AdminArticles with one new ArticleModel per Article row, so earlier counts and
        /// statuses on the old objects are dropped. Errors are logged and rethrown as a new
        /// Exception whose message ends with the original one; the original is not attached as
        /// inner exception.
        /// </summary>
        public void InitAdminArticles()
        {
            try
            {
                using (var db = new SQLiteController(ClientDb3))
                {
                    var arts = db.Db.Table<Article>().Select(x => x).ToArray();
                    List<ArticleModel> l = new List<ArticleModel>();
                    foreach (var dr in arts)
                    {
                        ArticleModel art = new ArticleModel(dr);
                        l.Add(art);
                    }
                    AdminArticles = l.ToArray();
                }
            }
            catch (Exception ex)
            {
                var str = "Fel när inventeringen överfördes till Visma Administration: " + ex.Message;
                LogCenter.Logger.Error(ex, str);
                throw new Exception(str);
            }
        }

        /// <summary>
        /// Deletes every ClientInfo row before inserting, so the table holds a single row.
        /// CurrentClientInfo changes only after the insert has succeeded.
        /// </summary>
        public void SaveClientInfo(ClientInfo info)
        {
            try
            {
                using (var db = new SQLiteController(ClientDb3))
                {
                    db.Db.DeleteAll<ClientInfo>();
                    db.Db.Insert(info);
                    CurrentClientInfo = info;
                }
            }
            catch (Exception ex)
            {
                var str = "Fel när klientinformation sparades: " + ex.Message;
                LogCenter.Logger.Error(ex, str);
                throw new Exception(str);
            }
        }

        /// <summary>
        /// Takes the last row read, which is the only one when rows were written by SaveClientInfo.
        /// With an empty table it returns a fresh in-memory ClientInfo without saving it.
        /// </summary>
        public ClientInfo GetClientInfo()
        {
            try
            {
                using (var db = new SQLiteController(ClientDb3))
                {
                    var info = db.Db.Table<ClientInfo>().Select(x => x).LastOrDefault();
                    if(info == null)
                    {
                        info = new ClientInfo();
                    }
                    CurrentClientInfo = info;
                    return info;
                }
            }
            catch (Exception ex)
            {
                var str = "Fel när klientinformation hämtades: " + ex.Message;
                LogCenter.Logger.Error(ex, str);
                throw new Exception(str);
            }
        }

        /// <summary>
        /// The first pass resets every AdminArticles entry: numbers missing from the Article table
        /// become NotExported, and the rest become NotCounted or, for stock goods with at least
        /// 0.0001 in stock, ShouldHaveBeenCounted. The second pass sums each article's transactions
        /// and sets EqualToInStock or CountedWithDiff. For example, stock 5 with counts 2 and 3
        /// gives 5 and EqualToInStock, while only the 2 gives CountedWithDiff. Transactions for
        /// numbers absent from AdminArticles are ignored.
        /// </summary>
        public void SumInventory()
        {
            try
            {
                if (AdminArticles == null)
                {
                    return;
                }
                using (var db = new SQLiteController(ClientDb3))
                {
                    var arts_q = db.Db.Table<Article>().Select(w => w.ArtNo).ToArray();
                    // The list holds the same ArticleModel objects as the array, so the changes
                    // apply to AdminArticles.
                    AdminArticles.ToList().ForEach(
                        w =>
                        {
                            w.VisualStatus = arts_q.Contains(w.Number) ? VisualStatus.NotCounted : VisualStatus.NotExported;
                            w.QuantityCounted = null;
                            if(w.VisualStatus != VisualStatus.NotExported && w.Stock_goods && w.Quantity_in_stock >= 0.0001)
                            {
                                w.VisualStatus = VisualStatus.ShouldHaveBeenCounted;
                            }
                        }
                    );
                    // Reads all transactions and groups them by article number in memory; the
                    // ordering does not affect the result.
                    foreach (var itg in db.Db.Table<DataModels.SQLite.Transactions>().GroupBy(x => x.ArtNo).OrderBy(invtransgroup => invtransgroup.Key))
                    {
                        var aMod = AdminArticles.Where(w => w.Number == itg.Key).FirstOrDefault();
                        if (aMod != null)
                        {
                            aMod.QuantityCounted = itg.Sum(w => w.Quantity);
                            if (Math.Abs(aMod.Quantity_in_stock - aMod.QuantityCounted.Value) < 0.0001)
                            {
                                aMod.VisualStatus = VisualStatus.EqualToInStock;
                            }
                            else
                            {
                                aMod.VisualStatus = VisualStatus.CountedWithDiff;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var str = "Fel när inventeringen överfördes till Visma Administration: " + ex.Message;
                LogCenter.Logger.Error(ex, str);
                throw new Exception(str);
            }
        }

        /// <summary>
        /// Sorts all transactions by Usr first, so each device and user stays together; the flag
        /// only reverses the timestamp order within each Usr.
        /// </summary>
        public List<DataModels.SQLite.Transactions> GetTransactions(bool decending)
        {
            try
            {
                using (var db = new SQLiteController(ClientDb3))
                {
                    List<DataModels.SQLite.Transactions> trans;
                    if (decending)
                    {
                        trans = db.Db.Table<DataModels.SQLite.Transactions>().OrderBy(x => x.Usr).ThenByDescending(x => x.TimeStamp).ToList();
                    }
                    else
                    {
                        trans = db.Db.Table<DataModels.SQLite.Transactions>().OrderBy(x => x.Usr).ThenBy(x => x.TimeStamp).ToList();
                    }
                    return trans;
                }
            }
            catch (Exception ex)
            {
                var str = "Fel när transaktioner för icke lagervaror skulle summeras: " + ex.Message;
                LogCenter.Logger.Error(ex, str);
                throw new Exception(str);
            }
        }

        /// <summary>
        /// Copies only the Barcode of theArticle onto the stored row and records it in
        /// BarcodeChanges, inserting on the first change and updating afterwards. An unknown
        /// article number throws, and the catch below wraps that exception again.
        /// </summary>
        public void ChangeBarcode(Article theArticle)
        {
            try
            {
                using (var db = new SQLiteController(ClientDb3))
                {
                    var art = db.Db.Table<Article>().Where(x => x.ArtNo == theArticle.ArtNo).FirstOrDefault();
                    if (art == null)
                    {
                        throw new Exception("Artikeln med artikelnummer \"" + theArticle.ArtNo + "\" hittas inte.");
                    }
                    art.Barcode = theArticle.Barcode;
                    db.Db.Update(art);
                    var changes = db.Db.Table<BarcodeChanges>().Where(x => x.ArtNo == theArticle.ArtNo).FirstOrDefault();
                    if (changes == null)
                    {
                        changes = new BarcodeChanges();
                        changes.ArtNo = theArticle.ArtNo;
                        changes.Barcode = theArticle.Barcode;
                        db.Db.Insert(changes);
                    }
                    else
                    {
                        changes.Barcode = theArticle.Barcode;
                        db.Db.Update(changes);
                    }
                }
            }
            catch (Exception ex)
            {
                var str = "Fel när transaktioner för icke lagervaror skulle summeras: " + ex.Message;
                LogCenter.Logger.Error(ex, str);
                throw new Exception(str);
            }
        }

        /// <summary>
        /// Builds paths by calling itself: folder entries return the folder, file entries join
        /// folder and file name. An enum value not handled here leaves both empty and returns an
        /// empty string.
        /// </summary>
        public string GetAppFile(AppFiles appFile)
        {
            try
            {
                var fileName = string.Empty;
                var folderName = string.Empty;
                switch (appFile)
                {
                    // Builds the same path as DataFolder but does not create it, so
                    // PreferencesFile and ClientSQLiteDb rely on an earlier DataFolder-based call
                    // having created the directory.
                    case AppFiles.CommonAppDataFolder:
                        folderName = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                        folderName = System.IO.Path.Combine(folderName, "Lorroro");
                        folderName = System.IO.Path.Combine(folderName, "Inventera");
                        break;
                    case AppFiles.PreferencesFile:
                        fileName = "InventeraClient.config";
                        folderName = GetAppFile(AppFiles.PreferencesFolder);
                        break;
                    case AppFiles.PreferencesFolder:
                        folderName = GetAppFile(AppFiles.CommonAppDataFolder);
                        break;
                    case AppFiles.DataFolder:
                        folderName = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                        folderName = System.IO.Path.Combine(folderName, "Lorroro");
                        folderName = System.IO.Path.Combine(folderName, "Inventera");
                        if (!System.IO.Directory.Exists(folderName))
                        {
                            System.IO.Directory.CreateDirectory(folderName);
                        }
                        break;
                    case AppFiles.InventoryBasisFolder:
                        folderName = GetAppFile(AppFiles.DataFolder);
                        folderName = System.IO.Path.Combine(folderName, "Underlag");
                        // CreateDirectory does nothing when the folder already exists, so no
                        // existence check is needed here.
                        System.IO.Directory.CreateDirectory(folderName);
                        break;
                    case AppFiles.InventoryResultsFolder:
                        folderName = GetAppFile(AppFiles.DataFolder);
                        folderName = System.IO.Path.Combine(folderName, "Resultat");
                        System.IO.Directory.CreateDirectory(folderName);
                        break;
                    case AppFiles.ClientSQLiteDb:
                        folderName = GetAppFile(AppFiles.CommonAppDataFolder);
                        fileName = "InventeraClient.db3";
                        break;
                }
                if (!string.IsNullOrWhiteSpace(folderName))
                {
                    if (string.IsNullOrWhiteSpace(fileName))
                    {
                        return folderName;
                    }
                    else
                    {
                        return System.IO.Path.Combine(folderName, fileName);
                    }
                }
                // Reached only when no folder was resolved.
                return fileName;
            }
            catch (Exception ex)
            {
                LogCenter.Logger.Error(ex, ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Fills the existing ViewModel of the new page through a nested initializer, instead of
        /// replacing it, with localized labels and the saved config-bucket credentials.
        /// </summary>
        public LORRORO.Xamarin.Views.LoginPage GetLoginPage()
        {
            return new LORRORO.Xamarin.Views.LoginPage()
            {
                ViewModel =
                            {
                                CancelButtonText = AppResources.CancelButton,
                                LoginButtonText = AppResources.LoginButton,
                                PasswordLabel = AppResources.PasswordPlaceholder,
                                UserNameLabel = AppResources.EmailPlaceholder,
                                Prompt = AppResources.LoginPromptText,
                                UserName = AppPreferences.Me.ConfigBucketUserName,
                                Password = AppPreferences.Me.ConfigBucketPassword
                            }
            };
        }

        /// <summary>
        /// Copies the saved credentials onto the client, signs in to the account and then signs in
        /// with the user name, in that order. Any exception from either step is swallowed and
        /// reported only as false.
        /// </summary>
        public async Task<bool> SignInToConfigBucket()
        {
            try
            {
                BucketClient.UserName = AppPreferences.Me.ConfigBucketUserName;
                BucketClient.Password = AppPreferences.Me.ConfigBucketPassword;
                await BucketClient.SignInToAccount();
                await BucketClient.SignIn(BucketClient.UserName);
                return true;
            }
            catch
            {
            }
            return false;
        }
    }
}
