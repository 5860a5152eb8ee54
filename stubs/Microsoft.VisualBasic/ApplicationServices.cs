// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic.ApplicationServices: only the members VCAD_Installer calls.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class User
    {
    }

    public delegate void ShutdownEventHandler(object sender, EventArgs e);

    public class WindowsFormsApplicationBase
    {
        public event ShutdownEventHandler Shutdown;

        protected Form MainForm { get; set; }

        public bool SaveMySettingsOnExit { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        /// <summary>
        /// Unlike the real Run, this ignores commandLine and raises no Startup event.
        /// </summary>
        public void Run(string[] commandLine)
        {
            OnCreateMainForm();
            Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
