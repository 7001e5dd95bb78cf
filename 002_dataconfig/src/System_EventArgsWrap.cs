/*
 * Exposes System.EventArgs to Lua with a constructor and the shared Empty instance. The
 * constructor accepts no arguments, and Empty can only be read.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes System.EventArgs to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class System_EventArgsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::System.EventArgs), typeof(object), null);
		L.RegFunction("New", _CreateSystem_EventArgs);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Empty", get_Empty, null);
		L.EndClass();
	}

	/// <summary>
	/// Any argument count other than zero raises the ctor error. Otherwise a fresh EventArgs is
	/// pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_EventArgs(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::System.EventArgs obj = new global::System.EventArgs();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.EventArgs.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This static getter pushes EventArgs.Empty. Because its setter was registered as null, Lua
	/// cannot replace it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Empty(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::System.EventArgs.Empty);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
