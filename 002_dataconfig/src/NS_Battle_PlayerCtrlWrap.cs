/*
 * Gives Lua scripts a PlayerCtrl component's Init and SetEnable methods, its instance fields from
 * m_bShowLine to m_testSpeed, the shared waypoints array and the read-only GetMoveCtrl. Register
 * fills the class table once; afterwards tolua routes each method call and each field read or
 * write to one static callback, with the component in stack slot 1 and the argument or value in
 * slot 2. The method callbacks check the argument count and the instance type, while the instance
 * field callbacks read slot 1 untyped and rely on the cast, passing a nil-index message to the
 * exception handler. waypoints is static, so its callbacks touch no instance and every PlayerCtrl
 * shares one array.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Battle.PlayerCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Battle_PlayerCtrlWrap
{
	public static void Register(LuaState L)
	{
		// With MonoBehaviour as base, members not registered here are searched for in the base
		// class table.
		L.BeginClass(typeof(global::NS_Battle.PlayerCtrl), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("SetEnable", SetEnable);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_bShowLine", get_m_bShowLine, set_m_bShowLine);
		L.RegVar("m_bShowDraw", get_m_bShowDraw, set_m_bShowDraw);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("strength", get_strength, set_strength);
		L.RegVar("strengthMax", get_strengthMax, set_strengthMax);
		L.RegVar("ratio", get_ratio, set_ratio);
		L.RegVar("m_bShortCuts", get_m_bShortCuts, set_m_bShortCuts);
		L.RegVar("rd", get_rd, set_rd);
		L.RegVar("m_testSpeed", get_m_testSpeed, set_m_testSpeed);
		L.RegVar("waypoints", get_waypoints, set_waypoints);
		// Lua reads GetMoveCtrl as a field, not as a method call, and has no setter to assign it.
		L.RegVar("GetMoveCtrl", get_GetMoveCtrl, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject with an explicit type raises a Lua error when slot 1 holds some other
			// type, so a wrong receiver never reaches Init.
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)ToLua.CheckObject(L, 1, typeof(global::NS_Battle.PlayerCtrl));
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)ToLua.CheckObject(L, 1, typeof(global::NS_Battle.PlayerCtrl));
			// SetEnable's flag must be a Lua boolean; luaL_checkboolean raises a Lua error for
			// other types, so a number such as 1 is rejected rather than read as true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetEnable(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == is true for two references to the same component, and also when one side
			// is a destroyed object and the other is null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_bShowLine(IntPtr L)
	{
		// o stays outside the try so a failure after ToObject still hands the object read to the
		// exception handler.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil slot 1 makes obj null and the field read throws; the exception is caught and
			// passed on with the nil-index message.
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			bool ret = obj.m_bShowLine;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShowLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_bShowLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// luaL_checkboolean raises a Lua error for anything but a boolean, before the field is
			// changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_bShowLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShowLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_bShowDraw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			bool ret = obj.m_bShowDraw;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShowDraw on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_bShowDraw(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_bShowDraw = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShowDraw on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// offset is a Vector3 struct, so Lua receives a copy; setting its x in Lua leaves the
			// component's offset unchanged until it is assigned back through the setter.
			global::UnityEngine.Vector3 ret = obj.offset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_offset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// ToVector3 turns the Lua vector in slot 2 into a struct that replaces the whole field
			// at once.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			float ret = obj.strength;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// Slot 2 must be a number; the Lua double is narrowed to float, so 0.1 is stored as
			// the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.strength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strengthMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			float ret = obj.strengthMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strengthMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strengthMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// Nothing here relates strengthMax to strength; each field is written exactly as
			// given.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.strengthMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strengthMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ratio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			float ret = obj.ratio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ratio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ratio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// ratio is written with no range check, so 0 or a negative number is stored as is.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ratio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ratio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_bShortCuts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			bool ret = obj.m_bShortCuts;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShortCuts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_bShortCuts(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_bShortCuts = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShortCuts on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			global::System.Collections.Generic.List<global::UnityEngine.Renderer> ret = obj.rd;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			// The new list replaces the field as a whole; CheckObject raises a Lua error when slot
			// 2 holds some other type.
			global::System.Collections.Generic.List<global::UnityEngine.Renderer> arg0 = (global::System.Collections.Generic.List<global::UnityEngine.Renderer>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UnityEngine.Renderer>>(L, 2);
			obj.rd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_testSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			float ret = obj.m_testSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_testSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_testSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.m_testSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_testSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_waypoints(IntPtr L)
	{
		try
		{
			// waypoints is static, so no instance is read from the stack and the one shared array
			// is pushed.
			ToLua.Push(L, global::NS_Battle.PlayerCtrl.waypoints);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_waypoints(IntPtr L)
	{
		try
		{
			// The value is read from slot 2; CheckStructArray turns it into a Vector4 array that
			// replaces the shared array for every PlayerCtrl.
			global::UnityEngine.Vector4[] arg0 = ToLua.CheckStructArray<global::UnityEngine.Vector4>(L, 2);
			global::NS_Battle.PlayerCtrl.waypoints = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetMoveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.PlayerCtrl obj = (global::NS_Battle.PlayerCtrl)o;
			global::NS_Battle.MoveCtrl ret = obj.GetMoveCtrl;
			// A failure while reading the property, such as a nil slot 1, is reported with the
			// GetMoveCtrl nil-index message.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetMoveCtrl on a nil value");
		}
	}
}
