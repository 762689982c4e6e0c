/*
 * Keeps a configuration file's text keyed by file name; InitStuff reads the row named
 * "AIConfiguration.config".
 */
using LORRORO.Helpers;
using SQLite;

namespace Inventera.DataModels.SQLite
{
    [Table("configfiles")]
    public class ConfigFile
    {
        [PrimaryKey]
        public string FileName { get; set; }
        public string Data { get; set; }
    }
}
