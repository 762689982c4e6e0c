/*
 * Extension methods that move a ConfigDocument's Base64 Data between memory and disk. SaveFileTo
 * writes into a folder, creating it when missing, and refuses names that resolve outside it.
 * LoadFile fills Data and FileName from a file. SaveFile writes Data to an exact path with no
 * folder check.
 */
using ConfigBucket.DTO;
using LORRORO.Helpers;
using System;
using System.IO;
using System.Security.Cryptography;

namespace ConfigBucketClient.Helpers
{
    public static class ConfigDocumentFileHelper
    {

        public static void SaveFileTo(this ConfigDocument doc, string folder, string newFileName = "")
        {
            // A null document is ignored before any folder is created.
            if (doc == null)
            {
                return;
            }
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
            }

            // An empty or blank newFileName falls back to the document's own FileName.
            string targetFileName = string.IsNullOrWhiteSpace(newFileName) ? doc.FileName : newFileName;
            string baseFolder = Path.GetFullPath(folder);
            // The prefix must end with the separator, so a sibling folder such as data2 cannot
            // pass a check against data, and a name like ..\x.txt resolves outside and throws.
            string basePrefix = baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFolder : baseFolder + Path.DirectorySeparatorChar;
            string targetFile = Path.GetFullPath(Path.Combine(baseFolder, targetFileName));
            if (!targetFile.StartsWith(basePrefix, StringComparison.Ordinal))
            {
                throw new Exception($"Filnamnet {targetFileName} hamnar utanför mappen {folder} och kan inte sparas.");
            }
            // Any existing file is deleted, then replaced with the decoded bytes.
            if (File.Exists(targetFile))
            {
                File.Delete(targetFile);
            }
            byte[] theData = Base64Helper.DecodeBase64ToBytes(doc.Data);
            File.WriteAllBytes(targetFile, theData);
        }

        public static void LoadFile(this ConfigDocument doc, string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new Exception($"Filen {fileName} finns inte och kan inte läsas in till ConfigDocument.");
            }

            var fileBytes = File.ReadAllBytes(fileName);
            doc.Data = Base64Helper.EncodeBase64FromBytes(fileBytes);
            // Only the name part is stored, so C:\cfg\app.json becomes app.json; the other fields
            // are left untouched.
            doc.FileName = Path.GetFileName(fileName);
        }

        public static void SaveFile(this ConfigDocument doc, string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
            var fileBytes = Base64Helper.DecodeBase64ToBytes(doc.Data);
            File.WriteAllBytes(fileName, fileBytes);
        }

    }
}
