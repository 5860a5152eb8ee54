// Stand-in for the Visual Basic runtime's Microsoft.VisualBasic.CompilerServices: only the members VCAD_Installer calls.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute
    {
    }

    public static class ProjectData
    {
        [ThreadStatic]
        private static Exception projectError;

        /// <summary>
        /// The real SetProjectError also fills Err from the exception; here it is only stored.
        /// </summary>
        public static void SetProjectError(Exception ex)
        {
            projectError = ex;
        }

        public static void ClearProjectError()
        {
            projectError = null;
        }
    }

    // Late binding by reflection; member names match case-insensitively and the member's own exception is thrown, as in Visual Basic.
    public static class NewLateBinding
    {
        private static object Invoke(object Instance, string MemberName, BindingFlags flags, object[] Arguments)
        {
            flags |= BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
            try
            {
                return Instance.GetType().InvokeMember(MemberName, flags, null, Instance, Arguments);
            }
            catch (TargetInvocationException ex)
            {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// ArgumentNames, TypeArguments and CopyBack are ignored, so named arguments and ByRef
        /// copy-back, which the real binder handles, do not work here.
        /// </summary>
        public static object LateGet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack)
        {
            return Invoke(Instance, MemberName, BindingFlags.InvokeMethod | BindingFlags.GetProperty, Arguments);
        }

        public static void LateSet(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments)
        {
            Invoke(Instance, MemberName, BindingFlags.SetProperty, Arguments);
        }

        public static object LateCall(object Instance, Type Type, string MemberName, object[] Arguments, string[] ArgumentNames, Type[] TypeArguments, bool[] CopyBack, bool IgnoreReturn)
        {
            return Invoke(Instance, MemberName, BindingFlags.InvokeMethod, Arguments);
        }
    }

    public static class Operators
    {
        public static object ConcatenateObject(object Left, object Right)
        {
            return Convert.ToString(Left) + Convert.ToString(Right);
        }
    }

    public static class Utils
    {
        private static readonly Dictionary<string, string> resourceStrings = new Dictionary<string, string>
        {
            ["WinForms_RecursiveFormCreate"] = "A form cannot refer to its own default instance while it is being created.",
            ["WinForms_SeeInnerException"] = "The form could not be created; see InnerException. The error: {0}",
        };

        /// <summary>
        /// Only two keys exist here; any other key throws KeyNotFoundException.
        /// </summary>
        public static string GetResourceString(string ResourceKey, params string[] Args)
        {
            return string.Format(resourceStrings[ResourceKey], Args);
        }
    }
}
