/*
 * Maps UIDragDropPressItem into Lua with UIDragDropItem as its base. Members such as restriction,
 * cloneOnDrag and StartDragging are found through the base class table, not registered again here.
 * Only equality, tostring and the two press-drag callback fields are added. Each callback reads
 * and converts stack values, returns its result count, and turns exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIDragDropPressItem to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIDragDropPressItemWrap
{
	public static void Register(LuaState L)
	{
		// With UIDragDropItem as the base, a Lua lookup for a drag field missing here continues
		// into that class table.
		L.BeginClass(typeof(global::UIDragDropPressItem), typeof(global::UIDragDropItem), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onPressDragStart", get_onPressDragStart, set_onPressDragStart);
		L.RegVar("onPressDragEnd", get_onPressDragEnd, set_onPressDragEnd);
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
	static int get_onPressDragStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropPressItem obj = (global::UIDragDropPressItem)o;
			// The stored VoidDelegate is pushed back unchanged, so Lua can read, keep or compare
			// the current handler.
			global::UIEventListener.VoidDelegate ret = obj.onPressDragStart;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPressDragStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPressDragStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropPressItem obj = (global::UIDragDropPressItem)o;
			// CheckDelegate turns argument 2 into a VoidDelegate. The assignment then replaces the
			// whole handler, including anything added from C#.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onPressDragStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPressDragStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPressDragEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropPressItem obj = (global::UIDragDropPressItem)o;
			// Reads onPressDragEnd the same way as onPressDragStart; each field holds its own
			// handler.
			global::UIEventListener.VoidDelegate ret = obj.onPressDragEnd;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPressDragEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPressDragEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropPressItem obj = (global::UIDragDropPressItem)o;
			// Same replace-not-add rule as onPressDragStart. Hooking both the start and the end of
			// a press-drag takes two separate assignments.
			global::UIEventListener.VoidDelegate arg0 = (global::UIEventListener.VoidDelegate)ToLua.CheckDelegate<global::UIEventListener.VoidDelegate>(L, 2);
			obj.onPressDragEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPressDragEnd on a nil value");
		}
	}
}
