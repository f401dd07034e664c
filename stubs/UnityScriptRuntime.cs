// A small working replacement for UnityScript's runtime, served by no registry here: only the
// members that the compiled scripts call.
using System;
using System.Reflection;

namespace UnityScript.Lang
{
    public static class UnityRuntimeServices
    {
        /// <summary>
        /// Calls the method of that name with the arguments, late bound: a static one where the
        /// target is a Type. The script's own exceptions come out unwrapped, as from a direct call.
        /// </summary>
        public static object Invoke(object target, string name, object[] args, Type scriptBaseType)
        {
            BindingFlags flags = BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.DoNotWrapExceptions;
            if (target is Type type)
            {
                return type.InvokeMember(name, flags | BindingFlags.Static, null, null, args);
            }
            return target.GetType().InvokeMember(name, flags | BindingFlags.Instance, null, target, args);
        }
    }

    public static class UnityBuiltins
    {
        public static int parseInt(string value)
        {
            return int.Parse(value);
        }
    }
}
