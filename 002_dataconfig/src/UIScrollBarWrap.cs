/*
 * Binds UIScrollBar for Lua with UISlider as its base type, adding equality, string conversion and
 * a read-write barSize property.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIScrollBar to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIScrollBarWrap
{
	public static void Register(LuaState L)
	{
		// UISlider is named as the base, so in Lua the scroll bar links to the slider's bindings
		// for members not registered here.
		L.BeginClass(typeof(global::UIScrollBar), typeof(global::UISlider), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("barSize", get_barSize, set_barSize);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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
	static int get_barSize(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is cast without a type check; nil or a non-UIScrollBar throws and is
			// reported with the nil-receiver message.
			o = ToLua.ToObject(L, 1);
			global::UIScrollBar obj = (global::UIScrollBar)o;
			float ret = obj.barSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index barSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_barSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollBar obj = (global::UIScrollBar)o;
			// A non-number raises a Lua error; the double is narrowed to float, so bar.barSize =
			// 0.25 stores 0.25f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.barSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index barSize on a nil value");
		}
	}
}
