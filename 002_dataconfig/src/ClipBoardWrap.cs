/*
 * Gives Lua scripts ClipBoard.Set(text) and ClipBoard.Get(), which forward to the static ClipBoard
 * methods, plus a zero-argument New.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ClipBoard to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ClipBoardWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ClipBoard), typeof(object), null);
		// Set and Get are static, so Lua calls them with a dot, not a colon.
		L.RegFunction("Set", Set);
		L.RegFunction("Get", Get);
		L.RegFunction("New", _CreateClipBoard);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Set(IntPtr L)
	{
		try
		{
			// Called as ClipBoard.Set(text), so the string is argument 1 and there is no receiver.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::ClipBoard.Set(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Takes no arguments and pushes the returned string as its single result.
			ToLua.CheckArgsCount(L, 0);
			string o = global::ClipBoard.Get();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateClipBoard(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument constructor is exposed, and any argument raises an error.
			if (count == 0)
			{
				global::ClipBoard obj = new global::ClipBoard();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ClipBoard.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
