using System;

namespace LORRORO.Helpers
{
    public static class SQLiteDateTimeHelper
    {
        /// <summary>
        /// The numeric time stamp stored in SQLite: the OLE Automation date, which
        /// DateTime.FromOADate reads back.
        /// </summary>
        public static double AsSQLiteTimeStamp(DateTime dateTime)
        {
            return dateTime.ToOADate();
        }
    }
}
