/*
 * Stores who is counting, as user, machine name and identifier, plus start and end timestamps, and
 * fills the first three defaults when constructed.
 */
using System;
using System.ComponentModel.DataAnnotations;
using LORRORO.Helpers;
using SQLite;

namespace Inventera.DataModels.SQLite
{
    [Table("clientinfo")]
    public class ClientInfo
    {
        /// <summary>
        /// Not auto-incremented, so new rows keep Id 0; SaveClientInfo deletes all rows before
        /// inserting, which keeps the key unique.
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        public string UserName { get; set; }
        public string ComputerName { get; set; }
        public string Identifyer { get; set; }

        public double? Started { get; set; }
        public double? Ended { get; set; }

        /// <summary>
        /// Takes user and machine names from the environment and stamps Started with the local time
        /// converted by SQLiteDateTimeHelper.
        /// </summary>
        public ClientInfo()
        {
            this.UserName = System.Environment.UserName;
            this.ComputerName = System.Environment.MachineName;
            this.Started = SQLiteDateTimeHelper.AsSQLiteTimeStamp(DateTime.Now);
        }
    }
}
