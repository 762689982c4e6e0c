using Inventera.Managers;

namespace Inventera.Managers
{
		// Add new files at end of the enum!
		public enum AppFiles
		{
			CommonAppDataFolder,
			PreferencesFile,
			PreferencesFolder,
			DataFolder,
			InventoryBasisFolder,
			InventoryResultsFolder,
			ClientSQLiteDb
		}
}
