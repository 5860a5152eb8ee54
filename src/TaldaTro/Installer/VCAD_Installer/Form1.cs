/*
 * Downloads a zip archive from the configured DownloadUrl setting into a fixed folder, extracts it
 * with the Windows shell, deletes the archive and places a desktop shortcut to the extracted
 * executable. Button1_Click runs these steps in a fixed order: download, UnZip, delete,
 * CreateShortCut, then a confirmation box that closes the form. Any exception in the sequence is
 * shown in a message box, and the form stays open.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using VCAD_Installer.My;
using Shell32;

namespace VCAD_Installer
{
  public partial class Form1 : Form
  {
    public Form1()
    {
      this.Load += new EventHandler(this.Form1_Load);
      this.InitializeComponent();
    }

    private void Button1_Click(object sender, EventArgs e)
    {
      try
      {
        // The two branches run the same steps; the folder is created first only when it is absent.
        if (!MyProject.Computer.FileSystem.DirectoryExists("C:\\VCAD\\"))
        {
          MyProject.Computer.FileSystem.CreateDirectory("C:\\VCAD\\");
          // The arguments request a progress dialog, a 500 ms connection timeout and overwriting
          // of any existing VCAD.zip.
          MyProject.Computer.Network.DownloadFile(MySettingsProperty.Settings.DownloadUrl, "C:\\VCAD\\VCAD.zip", "", "", true, 500, true);
          // Extraction reads VCAD.zip, so it must finish before the archive is deleted.
          this.UnZip();
          MyProject.Computer.FileSystem.DeleteFile("C:\\VCAD\\VCAD.zip");
          this.CreateShortCut();
          if (MessageBox.Show("VCAD Has been downloaded, Press 'Ok' to close the installer.", "VCAD Installed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
            this.Close();
        }
        else
        {
          MyProject.Computer.Network.DownloadFile(MySettingsProperty.Settings.DownloadUrl, "C:\\VCAD\\VCAD.zip", "", "", true, 500, true);
          this.UnZip();
          MyProject.Computer.FileSystem.DeleteFile("C:\\VCAD\\VCAD.zip");
          this.CreateShortCut();
          if (MessageBox.Show("VCAD Has been downloaded, Press 'Ok' to close the installer.", "VCAD Installed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk) == DialogResult.OK)
            this.Close();
        }
      }
      catch (Exception ex)
      {
        // The exception is recorded for the VB error state only while its message is shown, then
        // cleared.
        ProjectData.SetProjectError(ex);
        Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
        ProjectData.ClearProjectError();
      }
    }

    public void CreateShortCut()
    {
      object shell = Interaction.CreateObject("WScript.Shell", "");
      object desktopFolder = NewLateBinding.LateGet(shell, null, "SpecialFolders", new object[] { "Desktop" }, null, null, null);
      // The link path is the desktop folder path with "\VCAD.lnk" appended.
      object shortcut = NewLateBinding.LateGet(shell, null, "CreateShortcut", new object[] { Operators.ConcatenateObject(desktopFolder, "\\VCAD.lnk") }, null, null, null);
      NewLateBinding.LateSet(shortcut, null, "Arguments", new object[] { "" }, null, null);
      NewLateBinding.LateSet(shortcut, null, "Description", new object[] { "Shortcut to VCAD.exe" }, null, null);
      NewLateBinding.LateSet(shortcut, null, "TargetPath", new object[] { "C:\\VCAD\\VCAD.exe" }, null, null);
      NewLateBinding.LateSet(shortcut, null, "WindowStyle", new object[] { 1 }, null, null);
      NewLateBinding.LateSet(shortcut, null, "WorkingDirectory", new object[] { "C:\\VCAD\\" }, null, null);
      // The shortcut file is written to disk only by this Save call.
      NewLateBinding.LateCall(shortcut, null, "Save", new object[0], null, null, null, true);
    }


    public void UnZip()
    {
      Shell shell = new Shell();
      Shell32.Folder objFolder = shell.NameSpace("C:\\VCAD");
      Shell32.Folder objFile = shell.NameSpace(@"C:\VCAD\VCAD.zip");
      // Option 4 suppresses the shell's progress dialog during extraction.
      objFolder.CopyHere(objFile.Items(), 4);
    }
     

    private void Form1_Load(object sender, EventArgs e)
    {
    }
  }
}
