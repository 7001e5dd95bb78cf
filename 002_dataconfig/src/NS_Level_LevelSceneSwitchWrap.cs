/*
 * Binds LevelSceneSwitch to Lua as a data object with four read-write fields: the int fields
 * RoleID, switchID and switchEndID, and the normalAttr field. Register adds New, __tostring and
 * one accessor pair for each field. Each getter reads the receiver from slot 1 and pushes the
 * field. Each setter also converts slot 2 and assigns it. A failure in either raises a Lua error
 * whose message names the field.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelSceneSwitch to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelSceneSwitchWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.LevelSceneSwitch), typeof(object), null);
		L.RegFunction("New", _CreateNS_Level_LevelSceneSwitch);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so every field here can be both read and
		// written from Lua.
		L.RegVar("RoleID", get_RoleID, set_RoleID);
		L.RegVar("switchID", get_switchID, set_switchID);
		L.RegVar("switchEndID", get_switchEndID, set_switchEndID);
		L.RegVar("normalAttr", get_normalAttr, set_normalAttr);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelSceneSwitch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_Level.LevelSceneSwitch obj = new global::NS_Level.LevelSceneSwitch();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelSceneSwitch.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleID(IntPtr L)
	{
		// o lives outside the try block so that the catch can report a nil receiver with the
		// RoleID-specific message.
		object o = null;

		try
		{
			// Slot 1 is read without a type check. A nil receiver gives a null obj, and the field
			// read then throws, which the catch reports as indexing RoleID on nil.
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			int ret = obj.RoleID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			// The assigned number is truncated toward zero, so obj.RoleID = 4.7 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_switchID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			int ret = obj.switchID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_switchID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			// switchID is set the same way, so 10.2 is stored as 10.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.switchID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_switchEndID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			int ret = obj.switchEndID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchEndID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_switchEndID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			// switchEndID is truncated like the other int fields, so -3.5 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.switchEndID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchEndID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			global::NS_Level.NormalAttr ret = obj.normalAttr;
			// normalAttr is pushed through the value-type path, unlike the int fields, which use
			// lua_pushinteger.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSceneSwitch obj = (global::NS_Level.LevelSceneSwitch)o;
			// Slot 2 must be convertible to NormalAttr through StackTraits, or the setter raises
			// the normalAttr error.
			global::NS_Level.NormalAttr arg0 = StackTraits<global::NS_Level.NormalAttr>.Check(L, 2);
			obj.normalAttr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}
}
