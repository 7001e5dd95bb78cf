/*
 * Binds HudUpdater3D to a Lua state. Register opens a class table whose base is MonoBehaviour,
 * maps each Lua-visible name to one of the static callbacks below, and closes the table. Each
 * callback takes the raw Lua state pointer and reads self from stack slot 1, followed by any
 * arguments. It calls the C# member, pushes at most one result, and returns how many values it
 * pushed. C# exceptions are caught and turned into Lua errors, so none escapes into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes HudUpdater3D to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class HudUpdater3DWrap
{
	/// <summary>
	/// The strings registered here are the keys Lua code indexes, so renaming one breaks Lua
	/// callers; the C# callback names are invisible to Lua. Every RegVar here gets both a getter
	/// and a setter, so each listed field is read-write from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::HudUpdater3D), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefreshHUD", RefreshHUD);
		L.RegFunction("SetTarget", SetTarget);
		L.RegFunction("SetAutoUpdateFlag", SetAutoUpdateFlag);
		L.RegFunction("ForceUpdate", ForceUpdate);
		L.RegFunction("SetRectUpdate", SetRectUpdate);
		// __eq and __tostring are metamethods: __eq makes Lua's == on two of these userdata call
		// op_Equality below, and __tostring uses tolua's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("_mountName", get__mountName, set__mountName);
		L.RegVar("scalTo", get_scalTo, set_scalTo);
		L.RegVar("scalMax", get_scalMax, set_scalMax);
		L.RegVar("scalMin", get_scalMin, set_scalMin);
		L.RegVar("scaleDiffMax", get_scaleDiffMax, set_scaleDiffMax);
		L.RegVar("scaleFactor", get_scaleFactor, set_scaleFactor);
		L.RegVar("maxZDiff", get_maxZDiff, set_maxZDiff);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets IL2CPP/AOT builds hand this static method to native Lua as a function
	/// pointer; every callback in the class carries it for that reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshHUD(IntPtr L)
	{
		try
		{
			// The only argument is the instance, as in hud:RefreshHUD(). A dot call without self,
			// or any extra argument, raises a Lua error. It returns 0 because nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)ToLua.CheckObject(L, 1, typeof(global::HudUpdater3D));
			obj.RefreshHUD();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTarget(IntPtr L)
	{
		try
		{
			// There are three stack slots: self, a Transform at 2 and a number at 3. For example,
			// hud:SetTarget(tr, 1.5) gives arg0 = tr and arg1 = 1.5f.
			ToLua.CheckArgsCount(L, 3);
			global::HudUpdater3D obj = (global::HudUpdater3D)ToLua.CheckObject(L, 1, typeof(global::HudUpdater3D));
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			// luaL_checknumber yields a double; the cast narrows it to float, dropping precision
			// float cannot hold.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAutoUpdateFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HudUpdater3D obj = (global::HudUpdater3D)ToLua.CheckObject(L, 1, typeof(global::HudUpdater3D));
			// Slot 2 must hold a Lua boolean, not merely a truthy value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetAutoUpdateFlag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)ToLua.CheckObject(L, 1, typeof(global::HudUpdater3D));
			// The bool is pushed and 1 is returned, so Lua receives it as the call's single
			// result.
			bool o = obj.ForceUpdate();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRectUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HudUpdater3D obj = (global::HudUpdater3D)ToLua.CheckObject(L, 1, typeof(global::HudUpdater3D));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetRectUpdate(arg0);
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
			// Both sides go through ToObject without a type check and are compared as
			// UnityEngine.Object, so Unity's overloaded == applies: a destroyed component compares
			// equal to null. A value that is not a UnityEngine.Object makes the cast throw, which
			// becomes a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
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
	static int get__mountName(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it, together with the nil-index
		// message naming the field, to toluaL_exception.
		object o = null;

		try
		{
			// Field accessors skip CheckObject. A wrong type fails in the cast and a nil self
			// fails on the field read, and both land in the catch.
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			string ret = obj._mountName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _mountName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__mountName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj._mountName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _mountName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scalTo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float ret = obj.scalTo;
			// The float widens to a Lua number (a double) without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalTo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scalTo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			// The value being assigned sits at slot 2, since hud.scalTo = v passes self and then
			// v. It is narrowed from double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scalTo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalTo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float ret = obj.scalMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scalMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			// This is the same pattern as set_scalTo: scalMax, scalMin, scaleDiffMax, scaleFactor
			// and maxZDiff each store a float narrowed from the Lua double.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scalMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scalMin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float ret = obj.scalMin;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalMin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scalMin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scalMin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scalMin on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scaleDiffMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float ret = obj.scaleDiffMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleDiffMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scaleDiffMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleDiffMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleDiffMax on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scaleFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float ret = obj.scaleFactor;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleFactor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scaleFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scaleFactor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleFactor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxZDiff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			// The getters for these float fields push the stored float unchanged as a Lua number.
			float ret = obj.maxZDiff;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxZDiff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxZDiff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HudUpdater3D obj = (global::HudUpdater3D)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxZDiff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxZDiff on a nil value");
		}
	}
}
