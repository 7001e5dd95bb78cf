/*
 * Maps UIDragScrollView into Lua: its single field scrollView can be read and written, and
 * equality and tostring follow Unity rules. Each callback reads and converts stack values, acts on
 * the component, and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIDragScrollView to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIDragScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIDragScrollView), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("scrollView", get_scrollView, set_scrollView);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The Unity == operator applies, so a destroyed component equals nil from Lua.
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
	static int get_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragScrollView obj = (global::UIDragScrollView)o;
			// The UIScrollView currently linked to this drag component is pushed back as one
			// result.
			global::UIScrollView ret = obj.scrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragScrollView obj = (global::UIDragScrollView)o;
			// CheckObject rejects anything that is not a UIScrollView at argument 2. A wrong
			// component raises a Lua error and leaves the old link in place.
			global::UIScrollView arg0 = (global::UIScrollView)ToLua.CheckObject(L, 2, typeof(global::UIScrollView));
			obj.scrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}
}
