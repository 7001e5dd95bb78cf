/*
 * Registers ShockPhone with tolua: a static Begin, a New constructor and __tostring, each callback
 * turning an exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShockPhone to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ShockPhoneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ShockPhone), typeof(object), null);
		L.RegFunction("Begin", Begin);
		L.RegFunction("New", _CreateShockPhone);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		try
		{
			// Begin is static, so Lua calls it with a dot and no arguments; any value on the stack
			// fails the count check.
			ToLua.CheckArgsCount(L, 0);
			global::ShockPhone.Begin();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateShockPhone(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only an empty call, and passing anything raises a Lua error naming the
			// constructor.
			if (count == 0)
			{
				global::ShockPhone obj = new global::ShockPhone();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ShockPhone.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
