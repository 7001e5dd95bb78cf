/*
 * Lets tolua Lua scripts use a MultiRowWrapContent, with UIWrapContent as its Lua base so
 * inherited UIWrapContent members resolve on the same object. It adds two parameterless instance
 * methods, equality, and RowNum as a read-write integer property. Each callback checks or casts
 * self, calls through, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MultiRowWrapContent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MultiRowWrapContentWrap
{
	public static void Register(LuaState L)
	{
		// The base here is UIWrapContent rather than MonoBehaviour, so Lua member lookups fall
		// back to UIWrapContent's bindings.
		L.BeginClass(typeof(global::MultiRowWrapContent), typeof(global::UIWrapContent), null);
		L.RegFunction("SortBasedOnScrollMovement", SortBasedOnScrollMovement);
		L.RegFunction("WrapContent", WrapContent);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("RowNum", get_RowNum, set_RowNum);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortBasedOnScrollMovement(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MultiRowWrapContent obj = (global::MultiRowWrapContent)ToLua.CheckObject(L, 1, typeof(global::MultiRowWrapContent));
			obj.SortBasedOnScrollMovement();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WrapContent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MultiRowWrapContent obj = (global::MultiRowWrapContent)ToLua.CheckObject(L, 1, typeof(global::MultiRowWrapContent));
			obj.WrapContent();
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
	static int get_RowNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MultiRowWrapContent obj = (global::MultiRowWrapContent)o;
			int ret = obj.RowNum;
			// RowNum goes to Lua through lua_pushinteger, so it reads back as a whole number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RowNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RowNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MultiRowWrapContent obj = (global::MultiRowWrapContent)o;
			// The cast truncates toward zero: assigning 2.5 stores 2, and -0.5 stores 0. No range
			// check is made here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RowNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RowNum on a nil value");
		}
	}
}
