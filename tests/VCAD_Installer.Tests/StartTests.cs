/*
 * Runs MyApplication.Main and checks the window it opens; a timer in Main's message loop reads the
 * first open form and closes it, which ends Main. Parallel tests are turned off for the assembly
 * because these tests share the current directory, MySettings and Application.OpenForms.
 */
using System.Drawing;
using System.Windows.Forms;
using VCAD_Installer.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VCAD_Installer.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheInstallerWindowAndEndsWhenItCloses()
        {
            Form1 shown = null;
            string title = null;
            Size logo = Size.Empty;
            Icon icon = null;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // Stopped first so that the handler runs only once.
                timer.Stop();
                shown = (Form1)Application.OpenForms[0];
                title = shown.Text;
                logo = shown.PictureBox1.Image.Size;
                icon = shown.Icon;
                shown.Close();
            };
            timer.Start();

            MyApplication.Main(new string[0]);

            Assert.Equal("VCAD - A CAD System For GTAV RP - Installer", title);
            Assert.Equal(new Size(177, 177), logo);
            Assert.NotNull(icon);
            Assert.True(shown.IsDisposed);
        }
    }
}
