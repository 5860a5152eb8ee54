// Stand-in for the Windows Script Host's WScript.Shell, which VB's CreateObject("WScript.Shell") creates.
// A shortcut is saved as text lines, Name=Value, at a Windows path (a backslash separates folders).
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    [ProgId("WScript.Shell")]
    public class WshShell
    {
        public string SpecialFolders(string name)
        {
            // Names with no matching Environment.SpecialFolder member, such as AllUsersDesktop,
            // which the real SpecialFolders knows, throw ArgumentException here.
            return Environment.GetFolderPath((Environment.SpecialFolder)Enum.Parse(typeof(Environment.SpecialFolder), name, true));
        }

        public WshShortcut CreateShortcut(string path)
        {
            return new WshShortcut(path);
        }
    }

    public class WshShortcut
    {
        private readonly string path;

        internal WshShortcut(string path)
        {
            this.path = path;
        }

        public string Arguments { get; set; }
        public string Description { get; set; }
        public string TargetPath { get; set; }
        public int WindowStyle { get; set; }
        public string WorkingDirectory { get; set; }

        public void Save()
        {
            File.WriteAllLines(path.Replace('\\', Path.DirectorySeparatorChar), GetType().GetProperties().Select(p => p.Name + "=" + p.GetValue(this)));
        }
    }
}
