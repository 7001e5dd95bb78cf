// Not part of Unity: marks a member the engine stand-in holds for itself (a helper the host or the
// tests call, or a setter the engine does not have) that the engine's Lua bindings do not bind.
// The wrap generator (tools/wrapgen) leaves out any member, or property setter, carrying an
// attribute of this name, as it does tolua's own LuaInterface.NoToLuaAttribute.
using System;

namespace UnityEngine.StandIn
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NoToLuaAttribute : Attribute
    {
    }
}
