using System;
using LuaInterface;

/// <summary>
/// Exposes LAYER to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class LAYERWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("LAYER");
		L.EndStaticLibs();
	}
}
