/*
 * Binds UIBetterGrid to Lua: five methods, equality and string metamethods, and the float
 * properties itemHeight and itemWidth. The method callbacks validate self with CheckObject and
 * demand an exact argument count before calling the grid. The property callbacks read self with
 * the unchecked ToObject and report failures with a nil-index message. RefreshItemData,
 * RefreshClipPosition and SetClipItemDeactive take no further arguments and return nothing, while
 * IsEncirclement and GetPanelOffset push one result each.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIBetterGrid to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIBetterGridWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIBetterGrid), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefreshItemData", RefreshItemData);
		L.RegFunction("RefreshClipPosition", RefreshClipPosition);
		L.RegFunction("SetClipItemDeactive", SetClipItemDeactive);
		L.RegFunction("IsEncirclement", IsEncirclement);
		L.RegFunction("GetPanelOffset", GetPanelOffset);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("itemHeight", get_itemHeight, set_itemHeight);
		L.RegVar("itemWidth", get_itemWidth, set_itemWidth);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshItemData(IntPtr L)
	{
		try
		{
			// Exactly one argument, the grid itself, is allowed, so Lua calls
			// grid:RefreshItemData(). A dot call without self fails the count check.
			ToLua.CheckArgsCount(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)ToLua.CheckObject(L, 1, typeof(global::UIBetterGrid));
			obj.RefreshItemData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshClipPosition(IntPtr L)
	{
		try
		{
			// The same one-argument contract applies, and 0 is returned because nothing is pushed.
			ToLua.CheckArgsCount(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)ToLua.CheckObject(L, 1, typeof(global::UIBetterGrid));
			obj.RefreshClipPosition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetClipItemDeactive(IntPtr L)
	{
		try
		{
			// SetClipItemDeactive also takes only self and pushes no result.
			ToLua.CheckArgsCount(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)ToLua.CheckObject(L, 1, typeof(global::UIBetterGrid));
			obj.SetClipItemDeactive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEncirclement(IntPtr L)
	{
		try
		{
			// Five stack values are needed: the grid at index 1 and four Vector2 values at indices
			// 2 to 5. They go to IsEncirclement in that order, and its boolean is the single
			// result.
			ToLua.CheckArgsCount(L, 5);
			global::UIBetterGrid obj = (global::UIBetterGrid)ToLua.CheckObject(L, 1, typeof(global::UIBetterGrid));
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			global::UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			global::UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
			global::UnityEngine.Vector2 arg3 = ToLua.ToVector2(L, 5);
			bool o = obj.IsEncirclement(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPanelOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UIBetterGrid obj = (global::UIBetterGrid)ToLua.CheckObject(L, 1, typeof(global::UIBetterGrid));
			// The Transform at index 2 is type-checked with CheckObject before GetPanelOffset
			// runs. The Vector2 it returns is pushed as one value.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			global::UnityEngine.Vector2 o = obj.GetPanelOffset(arg0);
			ToLua.Push(L, o);
			return 1;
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
			// Unity's Object equality is used, so a destroyed grid compared with nil gives true.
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
	static int get_itemHeight(IntPtr L)
	{
		object o = null;

		try
		{
			// Self is unchecked here. A nil grid makes the itemHeight read throw, and the catch
			// reports it.
			o = ToLua.ToObject(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)o;
			float ret = obj.itemHeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)o;
			// The Lua number is narrowed from double to float before it becomes itemHeight.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)o;
			float ret = obj.itemWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBetterGrid obj = (global::UIBetterGrid)o;
			// itemWidth is narrowed to float the same way as itemHeight.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.itemWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemWidth on a nil value");
		}
	}
}
