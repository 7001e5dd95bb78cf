// Stand-in for tolua's NoToLuaAttribute (tolua runtime): keeps a member out of the generated
// bindings (plain metadata here).
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute
    {
        public NoToLuaAttribute()
        {
        }
    }
}
