// Stand-in for tolua's LuaCSFunction (tolua runtime): a C# function Lua can call; it reads its
// arguments from the stack of L and returns how many results it pushed.
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);
}
