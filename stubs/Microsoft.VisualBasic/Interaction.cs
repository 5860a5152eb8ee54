// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic namespace: only the members VCAD_Installer calls.
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
        }
    }

    public enum MsgBoxStyle
    {
        OkOnly = 0
    }

    public static class Interaction
    {
        public static DialogResult MsgBox(object Prompt, MsgBoxStyle Buttons = MsgBoxStyle.OkOnly, object Title = null)
        {
            string title = Title?.ToString() ?? Assembly.GetEntryAssembly()?.GetName().Name;
            // The icon and default-button bits of Buttons, which the real MsgBox honours, are
            // dropped here.
            return MessageBox.Show(Prompt?.ToString(), title, (MessageBoxButtons)((int)Buttons & 7));
        }

        // Finds the class marked [ProgId(ProgId)] among the libraries beside the program.
        public static object CreateObject(string ProgId, string ServerName = "")
        {
            // ServerName is ignored, and no registered COM class is looked up as the real
            // CreateObject does.
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                Type[] types;
                try
                {
                    types = Assembly.LoadFrom(file).GetExportedTypes();
                }
                catch (Exception)
                {
                    continue;
                }
                foreach (Type type in types)
                {
                    if (type.GetCustomAttribute<ProgIdAttribute>()?.Value == ProgId)
                        return Activator.CreateInstance(type);
                }
            }
            throw new Exception("Cannot create ActiveX component.");
        }
    }
}
