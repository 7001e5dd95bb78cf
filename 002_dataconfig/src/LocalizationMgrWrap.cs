/*
 * Binds LocalizationMgr to Lua as a plain-object class: a static Instance accessor, instance
 * methods that take the object as argument 1, one static lookup, a zero-argument constructor under
 * New, and a read-write curLocalizationInfo field. Register must run its RegFunction and RegVar
 * calls between BeginClass and EndClass. The callbacks run later, whenever Lua calls them, and
 * each returns the count of values it pushed, 0 for void members.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes LocalizationMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class LocalizationMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::LocalizationMgr), typeof(object), null);
		L.RegFunction("Instance", Instance);
		L.RegFunction("GetCurLocalocaztionID", GetCurLocalocaztionID);
		L.RegFunction("GetCurLocalocaztionName", GetCurLocalocaztionName);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("GetLocalizeStrByID", GetLocalizeStrByID);
		L.RegFunction("GetLocalizedStrWithCodeByID", GetLocalizedStrWithCodeByID);
		L.RegFunction("GetLocalizeEnum", GetLocalizeEnum);
		L.RegFunction("CheckLocalizeEnum", CheckLocalizeEnum);
		L.RegFunction("New", _CreateLocalizationMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("curLocalizationInfo", get_curLocalizationInfo, set_curLocalizationInfo);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		try
		{
			// Instance takes no arguments, so Lua calls it with a dot, LocalizationMgr.Instance();
			// a colon call puts one value on the stack and fails this check.
			ToLua.CheckArgsCount(L, 0);
			global::LocalizationMgr o = global::LocalizationMgr.Instance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurLocalocaztionID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Argument 1 is the receiver; CheckObject raises a Lua error when the value there is
			// not a LocalizationMgr, before the C# method runs.
			global::LocalizationMgr obj = (global::LocalizationMgr)ToLua.CheckObject<global::LocalizationMgr>(L, 1);
			int o = obj.GetCurLocalocaztionID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurLocalocaztionName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LocalizationMgr obj = (global::LocalizationMgr)ToLua.CheckObject<global::LocalizationMgr>(L, 1);
			string o = obj.GetCurLocalocaztionName();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LocalizationMgr obj = (global::LocalizationMgr)ToLua.CheckObject<global::LocalizationMgr>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalizeStrByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::LocalizationMgr obj = (global::LocalizationMgr)ToLua.CheckObject<global::LocalizationMgr>(L, 1);
			// luaL_checknumber reads a Lua number as a double and the cast truncates toward zero,
			// so an id of 12.9 looks up 12; a non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetLocalizeStrByID(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalizedStrWithCodeByID(IntPtr L)
	{
		try
		{
			// This one is static: only the id is on the stack, so it sits at index 1 and Lua must
			// call it with a dot, not a colon.
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string o = global::LocalizationMgr.GetLocalizedStrWithCodeByID(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLocalizeEnum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::LocalizationMgr obj = (global::LocalizationMgr)ToLua.CheckObject<global::LocalizationMgr>(L, 1);
			global::EnumLocalize o = obj.GetLocalizeEnum();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckLocalizeEnum(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::LocalizationMgr obj = (global::LocalizationMgr)ToLua.CheckObject<global::LocalizationMgr>(L, 1);
			// Index 2 must hold an EnumLocalize value; CheckObject raises a Lua error for anything
			// else before CheckLocalizeEnum is reached.
			global::EnumLocalize arg0 = (global::EnumLocalize)ToLua.CheckObject(L, 2, typeof(global::EnumLocalize));
			bool o = obj.CheckLocalizeEnum(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLocalizationMgr(IntPtr L)
	{
		try
		{
			// Only an empty stack builds an object; any argument at all, e.g. New(1), takes the
			// throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::LocalizationMgr obj = new global::LocalizationMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LocalizationMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_curLocalizationInfo(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which can
		// then report the nil-index message below instead of the bare exception.
		object o = null;

		try
		{
			// Unlike the method callbacks, the field getter uses ToObject and a plain cast, so a
			// nil receiver leaves obj null and the field read throws, which the catch reports.
			o = ToLua.ToObject(L, 1);
			global::LocalizationMgr obj = (global::LocalizationMgr)o;
			global::Best.LocalizationInfo ret = obj.curLocalizationInfo;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curLocalizationInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_curLocalizationInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::LocalizationMgr obj = (global::LocalizationMgr)o;
			// Lua passes the receiver and the new value for obj.curLocalizationInfo = v, so the
			// value is at index 2 and must be a Best.LocalizationInfo.
			global::Best.LocalizationInfo arg0 = (global::Best.LocalizationInfo)ToLua.CheckObject<global::Best.LocalizationInfo>(L, 2);
			obj.curLocalizationInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index curLocalizationInfo on a nil value");
		}
	}
}
