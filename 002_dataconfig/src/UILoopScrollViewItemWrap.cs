/*
 * Lets Lua read and write an item's widget and data index, and compare two items. Register
 * declares the class with MonoBehaviour as its base, then adds __eq, __tostring and two field
 * accessors. Each accessor reads the item from stack slot 1; a setter takes the new value from
 * slot 2.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UILoopScrollViewItem to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UILoopScrollViewItemWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UILoopScrollViewItem), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("widget", get_widget, set_widget);
		L.RegVar("dataIndex", get_dataIndex, set_dataIndex);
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
			// This is UnityEngine.Object's overloaded ==, so an item whose object has been
			// destroyed compares equal to nil. A value that is not a UnityEngine.Object fails the
			// cast, and the catch turns that into a Lua error.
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
	static int get_widget(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check here, so the cast on the next line is what rejects a
			// wrong receiver.
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollViewItem obj = (global::UILoopScrollViewItem)o;
			global::UIWidget ret = obj.widget;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is declared outside the try so the catch can hand the receiver, together with the
			// nil-index message, to toluaL_exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_widget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollViewItem obj = (global::UILoopScrollViewItem)o;
			// CheckObject refuses slot 2 unless it holds a UIWidget, so the field is left
			// unchanged on a bad argument.
			global::UIWidget arg0 = (global::UIWidget)ToLua.CheckObject(L, 2, typeof(global::UIWidget));
			obj.widget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollViewItem obj = (global::UILoopScrollViewItem)o;
			int ret = obj.dataIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dataIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollViewItem obj = (global::UILoopScrollViewItem)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. A fractional value
			// is truncated, so 4.8 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.dataIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dataIndex on a nil value");
		}
	}
}
