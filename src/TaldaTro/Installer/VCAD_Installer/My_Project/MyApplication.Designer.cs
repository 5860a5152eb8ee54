namespace VCAD_Installer.My
{

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {

        [global::System.STAThread()]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static void Main(string[] Args)
        {
            MyProject.Application.Run(Args);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        public MyApplication()
        {
            SaveMySettingsOnExit = true;
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            MainForm = MyProject.Forms.Form1;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
    }
}
