using System.IO;
using System.Xml.Serialization;

namespace LORRORO.Helpers
{
    /// <summary>
    /// Reads and writes settings objects as XML. A path is either a folder, where the file is
    /// named after the type ("AppPreferences.config"), or a file.
    /// </summary>
    public static class PrefsHelper
    {
        public const string FileExtension = ".config";

        /// <summary>
        /// A file that is not there gives a new T.
        /// </summary>
        public static T Load<T>(string path) where T : new()
        {
            var fileName = FileFor<T>(path);
            if (!File.Exists(fileName))
            {
                return new T();
            }
            using (var stream = File.OpenRead(fileName))
            {
                return Load<T>(stream);
            }
        }

        public static T Load<T>(Stream stream)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
        }

        /// <summary>
        /// Creates the folder when it is missing and replaces any earlier file.
        /// </summary>
        public static void Save<T>(T settings, string path)
        {
            var fileName = FileFor<T>(path);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            using (var stream = File.Create(fileName))
            {
                new XmlSerializer(typeof(T)).Serialize(stream, settings);
            }
        }

        /// <summary>
        /// An existing folder, or a path that is no file and has no extension, is a folder.
        /// </summary>
        private static string FileFor<T>(string path)
        {
            bool isFolder = Directory.Exists(path) || (!File.Exists(path) && string.IsNullOrEmpty(Path.GetExtension(path)));
            return isFolder ? Path.Combine(path, typeof(T).Name + FileExtension) : path;
        }
    }
}
