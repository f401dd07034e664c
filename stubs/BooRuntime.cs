// A small working replacement for Boo's runtime (Boo.Lang is served by no registry here): only the
// members that the compiled scripts call.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>
        /// target[args], or target.name[args]; an empty name indexes the target itself.
        /// </summary>
        public static object GetSlice(object target, string name, object[] args)
        {
            object sliced = name.Length == 0 ? target : target.GetType().GetProperty(name).GetValue(target);
            if (sliced is Array array)
            {
                return array.GetValue(Array.ConvertAll(args, Convert.ToInt32));
            }
            return sliced.GetType().GetProperty("Item").GetValue(sliced, args);
        }

        public static object Coerce(object value, Type toType)
        {
            return value == null || toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
        }

        public static int UnboxInt32(object value)
        {
            return Convert.ToInt32(value);
        }
    }
}
