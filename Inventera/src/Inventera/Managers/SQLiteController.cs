/*
 * Opens one SQLiteConnection per instance and makes sure every table the app maps exists on that
 * connection. DataManager creates a new controller for each operation and disposes it, so the
 * table check runs on every open. A static instance set by Init or created by Me is also
 * available.
 */
using SQLite;
using Inventera.DataModels.SQLite;
using System;

namespace Inventera.Managers
{
    public class SQLiteController : IDisposable
    {
        private static SQLiteController me = null;
        private SQLiteConnection db = null;

        public SQLiteController(string dbFile)
        {
            // The second argument is sqlite-net's storeDateTimeAsTicks, so DateTime columns such
            // as BestBefore are stored as ticks.
            db = new SQLiteConnection(dbFile, true);
            db.CreateTable<Article>();
            db.CreateTable<BarcodeChanges>();
            db.CreateTable<Transactions>();
            db.CreateTable<ClientInfo>();

            db.CreateTable<WarehouseItem>();
            db.CreateTable<StockInfoItem>();

            db.CreateTable<ConfigFile>();
        }

        /// <summary>
        /// Replaces the shared instance with one opened on fileName.
        /// </summary>
        public static void Init(string fileName)
        {
            me = new SQLiteController(fileName);
        }

        /// <summary>
        /// Nulls the connection after disposing it, so a second Dispose does nothing and Db returns
        /// null afterwards.
        /// </summary>
        public void Dispose()
        {
            if (db != null)
            {
                db.Dispose();
                db = null;
            }
        }

        /// <summary>
        /// If Init has not run, the shared instance is created with an empty path.
        /// </summary>
        public static SQLiteController Me
        {
            get
            {
                if (me == null)
                {
                    me = new SQLiteController("");
                }
                return me;
            }
        }

        public SQLiteConnection Db
        {
            get
            {
                return db;
            }
        }
    }
}
