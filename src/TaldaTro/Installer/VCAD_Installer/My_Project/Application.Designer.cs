namespace VCAD_Installer.My
{

    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject
    {

        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();

        private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

        [global::System.ComponentModel.Design.HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.User User
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.Design.HelpKeyword("My.Forms")]
        internal static MyForms Forms
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_MyFormsObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

        [global::System.ComponentModel.Design.HelpKeyword("My.WebServices")]
        internal static MyWebServices WebServices
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms
        {

            [global::System.ThreadStatic()]
            private static global::System.Collections.Hashtable m_FormBeingCreated;

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public Form1 m_Form1;

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
            {
                bool SetProjectError(global::System.Exception exception)
                {
                    global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                    return true;
                }

                if (Instance is null || Instance.IsDisposed)
                {
                    if (m_FormBeingCreated is object)
                    {
                        if (m_FormBeingCreated.ContainsKey(typeof(T)))
                        {
                            throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                        }
                    }

                    else
                    {
                        m_FormBeingCreated = new global::System.Collections.Hashtable();
                    }

                    m_FormBeingCreated.Add(typeof(T), null);
                    try
                    {
                        return new T();
                    }
                    catch (global::System.Reflection.TargetInvocationException ex) when (SetProjectError(ex) && ex.InnerException is object)
                    {
                        string BuildupMessage = global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                        throw new global::System.InvalidOperationException(BuildupMessage, ex.InnerException);
                    }
                    finally
                    {
                        m_FormBeingCreated.Remove(typeof(T));
                    }
                }
                else
                {
                    return Instance;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
            {
                instance.Dispose();
                instance = null;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyForms()
            {
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(MyForms);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override string ToString()
            {
                return base.ToString();
            }

            public Form1 Form1
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    m_Form1 = Create__Instance__(m_Form1);
                    return m_Form1;
                }

                [global::System.Diagnostics.DebuggerHidden()]
                set
                {
                    if (ReferenceEquals(value, m_Form1))
                        return;
                    if (value is object)
                        throw new global::System.ArgumentException("Property can only be set to Nothing");
                    Dispose__Instance__(ref m_Form1);
                }
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
        {

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override bool Equals(object o)
            {
                return base.Equals(o);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            internal new global::System.Type GetType()
            {
                return typeof(MyWebServices);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHidden()]
            public override string ToString()
            {
                return base.ToString();
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if (instance is null)
                {
                    return new T();
                }

                return instance;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default;
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public MyWebServices()
            {
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {

            [global::System.ThreadStatic()]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    if (m_ThreadStaticValue is null)
                    {
                        m_ThreadStaticValue = new T();
                    }

                    return m_ThreadStaticValue;
                }
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider()
            {
            }
        }
    }
}
