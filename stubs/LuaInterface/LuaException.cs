// Stand-in for tolua's LuaException (tolua runtime): an error raised by Lua code or by a wrap's
// argument check.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg, Exception e = null, int skip = 1) : base(msg, e)
        {
        }
    }
}
