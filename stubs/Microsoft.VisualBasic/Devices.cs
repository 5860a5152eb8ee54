// Stand-in for the Visual Basic runtime's My.Computer (Microsoft.VisualBasic.Devices): only the members VCAD_Installer calls.
// Paths are Windows paths: a backslash separates folders.
using System.IO;
using System.Net;

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
        public FileSystemProxy FileSystem { get; } = new FileSystemProxy();

        public Network Network { get; } = new Network();
    }

    public class FileSystemProxy
    {
        internal static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        public bool DirectoryExists(string directory)
        {
            return Directory.Exists(LocalPath(directory));
        }

        public void CreateDirectory(string directory)
        {
            Directory.CreateDirectory(LocalPath(directory));
        }

        public void DeleteFile(string file)
        {
            File.Delete(LocalPath(file));
        }
    }

    public class Network
    {
        /// <summary>
        /// Unlike the real call, this ignores the credentials, showUI and connectionTimeout, and it
        /// replaces an existing file even when overwrite is false.
        /// </summary>
        public void DownloadFile(string address, string destinationFileName, string userName, string password, bool showUI, int connectionTimeout, bool overwrite)
        {
            using (var client = new WebClient())
                client.DownloadFile(address, FileSystemProxy.LocalPath(destinationFileName));
        }
    }
}
