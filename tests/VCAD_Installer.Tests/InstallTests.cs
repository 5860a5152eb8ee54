/*
 * Runs Form1's download and install from end to end against a local HTTP server. Each test gets a
 * fresh temporary folder as its current directory, so C:/VCAD/... falls inside it where there are
 * no drive letters. It also gets a Desktop subfolder that XDG_DESKTOP_DIR points the Desktop
 * special folder at. A background thread answers each request with the bytes in served.
 * ClickDownload clicks Button1 while a timer answers the message boxes, and AssertInstalled checks
 * what is left behind.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VCAD_Installer.My;
using Xunit;

namespace VCAD_Installer.Tests
{
    // Download as the program runs it: Form1 shown, Button1 clicked, each message box answered OK.
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// Restored in Dispose, because the constructor moves the current directory into the
        /// temporary folder.
        /// </summary>
        private readonly string previousFolder = Environment.CurrentDirectory;
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly HttpListener server = new HttpListener();
        private readonly List<string> titles = new List<string>();
        private readonly List<string> messages = new List<string>();
        /// <summary>
        /// The zip bytes the server sends; while this is null, as in the failing test, every
        /// request gets 404.
        /// </summary>
        private byte[] served;

        public InstallTests()
        {
            Directory.CreateDirectory(Path.Combine(folder, "Desktop"));
            Environment.CurrentDirectory = folder;
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(folder, "Desktop"));
            // Port 0 lets the system pick a free port. The probe is stopped at once so
            // HttpListener can take the same port number on 127.0.0.1.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server.Prefixes.Add($"http://127.0.0.1:{port}/");
            server.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            MySettings.Default["DownloadUrl"] = $"http://127.0.0.1:{port}/VCAD/i/VCAD.zip";
        }

        public void Dispose()
        {
            server.Close();
            Environment.CurrentDirectory = previousFolder;
            Directory.Delete(folder, true);
        }

        private void Serve()
        {
            while (server.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // GetContext throws once Dispose closes the listener, which ends this thread.
                    context = server.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                if (served is null)
                    context.Response.StatusCode = 404;
                else
                    context.Response.OutputStream.Write(served, 0, served.Length);
                context.Response.Close();
            }
        }

        private static byte[] Zip(string exe)
        {
            var bytes = new MemoryStream();
            // The archive must be disposed before ToArray so that its central directory is written
            // to the stream. The Data/parts.txt entry checks that subfolders are extracted too.
            using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create))
            {
                foreach (var file in new[] { ("VCAD.exe", exe), ("Data/parts.txt", "parts") })
                {
                    using (var writer = new StreamWriter(zip.CreateEntry(file.Item1).Open()))
                        writer.Write(file.Item2);
                }
            }
            return bytes.ToArray();
        }

        private Form1 ClickDownload()
        {
            var form = new Form1();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // The timer ticks on the UI thread, which keeps pumping messages while a modal message
            // box blocks PerformClick, so it can answer each box; Form1 itself is skipped.
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (box is Form1)
                        continue;
                    titles.Add(box.Text);
                    messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    // Setting DialogResult closes a modal box and returns control to the code that
                    // showed it.
                    box.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            form.Show();
            form.Button1.PerformClick();
            timer.Dispose();
            return form;
        }

        private void AssertInstalled(Form1 form)
        {
            Assert.Equal("new", File.ReadAllText("C:/VCAD/VCAD.exe"));
            Assert.Equal("parts", File.ReadAllText("C:/VCAD/Data/parts.txt"));
            Assert.False(File.Exists("C:/VCAD/VCAD.zip"));
            string[] shortcut = File.ReadAllLines(Path.Combine(folder, "Desktop", "VCAD.lnk"));
            Assert.Contains("TargetPath=C:\\VCAD\\VCAD.exe", shortcut);
            Assert.Contains("WorkingDirectory=C:\\VCAD\\", shortcut);
            // Exactly one message box, the success notice, must have appeared.
            Assert.Equal(new[] { "VCAD Installed" }, titles);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DownloadInstallsIntoANewFolder()
        {
            served = Zip("new");

            AssertInstalled(ClickDownload());
        }

        [Fact]
        public void DownloadInstallsAgainOverAnEarlierInstall()
        {
            served = Zip("new");
            Directory.CreateDirectory("C:/VCAD");
            // An existing VCAD.exe with other content must be replaced by the extracted one.
            File.WriteAllText("C:/VCAD/VCAD.exe", "old");

            AssertInstalled(ClickDownload());
        }

        [Fact]
        public void FailedDownloadShowsTheErrorAndKeepsTheWindowOpen()
        {
            Form1 form = ClickDownload();

            // served stays null, so the download gets 404, and the only message box must carry
            // that status.
            Assert.Contains("404", Assert.Single(messages));
            Assert.False(File.Exists("C:/VCAD/VCAD.exe"));
            Assert.True(form.Visible);
            form.Close();
        }
    }
}
