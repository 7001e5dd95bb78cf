/*
 * Registers Scenario.OpenXCharaceter with Lua as a subclass of Scenario.BaseAction and binds New,
 * Start, __tostring and five fields. isopen and bfixed are booleans, xcType is an XCharacterType,
 * layer is an int and GameObjectName is a string. Each getter or setter takes the instance from
 * stack index 1, and each setter takes the new value from index 2. Start type-checks its argument
 * with CheckObject, while the field accessors cast the untyped result of ToObject.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.OpenXCharaceter to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_OpenXCharaceterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.OpenXCharaceter), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_OpenXCharaceter);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("isopen", get_isopen, set_isopen);
		L.RegVar("xcType", get_xcType, set_xcType);
		L.RegVar("layer", get_layer, set_layer);
		L.RegVar("GameObjectName", get_GameObjectName, set_GameObjectName);
		L.RegVar("bfixed", get_bfixed, set_bfixed);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Only the instance is accepted, as in action:Start(); an extra argument makes
			// CheckArgsCount fail before Start runs.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)ToLua.CheckObject<global::Scenario.OpenXCharaceter>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_OpenXCharaceter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Construction happens only when New is called with no arguments, which leaves every
			// field at its C# default until Lua sets it.
			if (count == 0)
			{
				global::Scenario.OpenXCharaceter obj = new global::Scenario.OpenXCharaceter();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.OpenXCharaceter.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isopen(IntPtr L)
	{
		object o = null;

		try
		{
			// The instance is read without a type check, so a nil or foreign value at index 1
			// throws on the cast or the field read. The catch reports it with the field name.
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			bool ret = obj.isopen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isopen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isopen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isopen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isopen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_xcType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			global::XCharacterType ret = obj.xcType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xcType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_xcType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			// CheckObject with typeof(XCharacterType) validates index 2 against that type and
			// returns an object, which the cast converts back. A mismatch throws before xcType
			// changes.
			global::XCharacterType arg0 = (global::XCharacterType)ToLua.CheckObject(L, 2, typeof(global::XCharacterType));
			obj.xcType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xcType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			int ret = obj.layer;
			// layer is pushed as a Lua integer, so Lua reads a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_layer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			// layer truncates like the other numeric setters, so 8.7 stores 8 and -1.2 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.layer = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GameObjectName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			string ret = obj.GameObjectName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameObjectName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GameObjectName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			// GameObjectName is replaced only after CheckString has accepted index 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.GameObjectName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameObjectName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bfixed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			bool ret = obj.bfixed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bfixed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bfixed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.OpenXCharaceter obj = (global::Scenario.OpenXCharaceter)o;
			// bfixed, like isopen, is read from index 2 with luaL_checkboolean, and assignment
			// happens only after that read succeeds.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bfixed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bfixed on a nil value");
		}
	}
}
