/*
 * Exposes CSMacroSys to Lua as a class with a static lookup, GetStateByStr, which maps a string to
 * a bool, and a zero-argument constructor.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes CSMacroSys to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class CSMacroSysWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::CSMacroSys), typeof(object), null);
		L.RegFunction("GetStateByStr", GetStateByStr);
		L.RegFunction("New", _CreateCSMacroSys);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStateByStr(IntPtr L)
	{
		try
		{
			// Takes exactly one argument and no self, so Lua calls CSMacroSys.GetStateByStr(s)
			// with a dot. A colon call passes two arguments and fails the count check.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = global::CSMacroSys.GetStateByStr(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCSMacroSys(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::CSMacroSys obj = new global::CSMacroSys();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CSMacroSys.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
