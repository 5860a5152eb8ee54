using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VCAD_Installer.My.Resources;

namespace VCAD_Installer
{
    [DesignerGenerated()]
    public partial class Form1 : Form
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            PictureBox1 = new PictureBox();
            Label1 = new Label();
            Button1 = new Button();
            (PictureBox1 as ISupportInitialize).BeginInit();
            SuspendLayout();
            // 
            // PictureBox1
            // 
            PictureBox1.Image = Resources.Dg3IK_cropped;
            PictureBox1.Location = new Point(177, 93);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(177, 177);
            PictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            PictureBox1.TabIndex = 0;
            PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(19, 37);
            Label1.Name = "Label1";
            Label1.Size = new Size(493, 13);
            Label1.TabIndex = 1;
            Label1.Text = "Welcome to the VCAD installer, This installer will install VCAD to your system, To begin, Click download.";
            // 
            // Button1
            // 
            Button1.Location = new Point(209, 329);
            Button1.Name = "Button1";
            Button1.Size = new Size(113, 38);
            Button1.TabIndex = 2;
            Button1.Text = "Download";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(530, 399);
            Controls.Add(Button1);
            Controls.Add(Label1);
            Controls.Add(PictureBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VCAD - A CAD System For GTAV RP - Installer";
            (PictureBox1 as ISupportInitialize).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual PictureBox PictureBox1 { get; set; }

        internal virtual Label Label1 { get; set; }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Button1_Click;
                var withEventsField_Button1 = _Button1;
                if (withEventsField_Button1 is not null)
                {
                    withEventsField_Button1.Click -= handler;
                }

                _Button1 = value;
                withEventsField_Button1 = _Button1;
                if (withEventsField_Button1 is not null)
                {
                    withEventsField_Button1.Click += handler;
                }
            }
        }

        private Button _Button1;
    }
}
