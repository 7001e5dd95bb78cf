using System;
using LuaInterface;

/// <summary>
/// Exposes TAG to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class TAGWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("TAG");
		L.EndStaticLibs();
	}
}
