// Stand-in for tolua's MonoPInvokeCallbackAttribute (tolua runtime): marks a static method handed
// to native Lua as a C function (needed by AOT builds; plain metadata here).
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
