// Stand-in for tolua's LuaMisc (tolua runtime): helpers the wraps call.
using System;
using System.Reflection;

namespace LuaInterface
{
    public static class LuaMisc
    {
        /// <summary>The delegate behind event eventName of obj (of type t), read from its field.</summary>
        public static Delegate GetEventHandler(object obj, Type t, string eventName)
        {
            FieldInfo field = t.GetField(eventName, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return field == null ? null : (Delegate)field.GetValue(obj);
        }
    }
}
