// Stand-in for the Windows Shell (Shell32): a .zip file is a folder whose items CopyHere extracts.
// Paths are Windows paths: a backslash separates folders.
using System;
using System.IO;
using System.IO.Compression;

namespace Shell32
{
    public class Shell
    {
        public Folder NameSpace(object vDir)
        {
            return new Folder(Convert.ToString(vDir).Replace('\\', Path.DirectorySeparatorChar));
        }
    }

    public class Folder
    {
        private readonly string path;

        internal Folder(string path)
        {
            this.path = path;
        }

        public FolderItems Items()
        {
            return new FolderItems(path);
        }

        // Extracts the items of a .zip file into this folder, replacing files already there.
        public void CopyHere(object vItem, object vOptions)
        {
            // vOptions is ignored, and vItem must be the items of a .zip file; the real CopyHere
            // takes any items and may prompt before it replaces files.
            using (ZipArchive zip = ZipFile.OpenRead(((FolderItems)vItem).Path))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string target = Path.Combine(path, entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    if (entry.Name != "")
                        entry.ExtractToFile(target, true);
                }
            }
        }
    }

    public class FolderItems
    {
        internal FolderItems(string path)
        {
            Path = path;
        }

        internal string Path { get; }
    }
}
