/*
 * Exposes UIFingerDragDirection to Lua through tolua. Register declares the class, adds a static
 * GetEx lookup, an equality metamethod, a string conversion and four delegate properties, all
 * between BeginClass and EndClass. Each callback reads its arguments from the Lua stack by index,
 * calls into the component, pushes any result and returns how many values it pushed. Every
 * callback catches exceptions and hands them to toluaL_exception so they surface as Lua errors.
 */
using System;
using LuaInterface;

public class UIFingerDragDirectionWrap
{
	public static void Register(LuaState L)
	{
		// The second type makes this Lua class extend the UIEventListener binding, so members not
		// registered here are looked up there.
		L.BeginClass(typeof(UIFingerDragDirection), typeof(UIEventListener));
		L.RegFunction("GetEx", new LuaCSFunction(GetEx));
		// Lua's == on two such objects routes to op_Equality instead of plain reference
		// comparison.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onPressed", new LuaCSFunction(get_onPressed), new LuaCSFunction(set_onPressed));
		L.RegVar("onLeftDirCallback", new LuaCSFunction(get_onLeftDirCallback), new LuaCSFunction(set_onLeftDirCallback));
		L.RegVar("onRightDirCallback", new LuaCSFunction(get_onRightDirCallback), new LuaCSFunction(set_onRightDirCallback));
		L.RegVar("onUpDirCallback", new LuaCSFunction(get_onUpDirCallback), new LuaCSFunction(set_onUpDirCallback));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetEx(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted; any other count becomes a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects anything that is not a GameObject before GetEx is reached.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			UIFingerDragDirection o = UIFingerDragDirection.GetEx(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of CheckObject, so either side may be nil.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's overloaded ==, so a destroyed object compares equal
			// to nil.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onPressed(IntPtr L)
	{
		// Declared outside the try so the catch block can pass the receiver to toluaL_exception
		// together with the nil-index message.
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A receiver of another type throws InvalidCastException and a nil receiver throws
			// NullReferenceException; the catch reports both.
			UIEventListener.VoidDelegate ret = ((UIFingerDragDirection)obj).onPressed;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onLeftDirCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEventListener.ObjectDelegate ret = ((UIFingerDragDirection)obj).onLeftDirCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onLeftDirCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onRightDirCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEventListener.ObjectDelegate ret = ((UIFingerDragDirection)obj).onRightDirCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRightDirCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onUpDirCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIEventListener.ObjectDelegate ret = ((UIFingerDragDirection)obj).onUpDirCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUpDirCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onPressed(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIFingerDragDirection arg0 = (UIFingerDragDirection)obj;
			// CheckDelegate turns the Lua value in slot 2 into a VoidDelegate, or raises an error
			// if it cannot.
			UIEventListener.VoidDelegate arg1 = (UIEventListener.VoidDelegate)ToLua.CheckDelegate<UIEventListener.VoidDelegate>(L, 2);
			arg0.onPressed = arg1;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onPressed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onLeftDirCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIFingerDragDirection arg0 = (UIFingerDragDirection)obj;
			// Direction callbacks take an ObjectDelegate, unlike onPressed's VoidDelegate, so Lua
			// handlers here must match that signature.
			UIEventListener.ObjectDelegate arg1 = (UIEventListener.ObjectDelegate)ToLua.CheckDelegate<UIEventListener.ObjectDelegate>(L, 2);
			arg0.onLeftDirCallback = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onLeftDirCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onRightDirCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIFingerDragDirection arg0 = (UIFingerDragDirection)obj;
			UIEventListener.ObjectDelegate arg1 = (UIEventListener.ObjectDelegate)ToLua.CheckDelegate<UIEventListener.ObjectDelegate>(L, 2);
			arg0.onRightDirCallback = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onRightDirCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onUpDirCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			UIFingerDragDirection arg0 = (UIFingerDragDirection)obj;
			UIEventListener.ObjectDelegate arg1 = (UIEventListener.ObjectDelegate)ToLua.CheckDelegate<UIEventListener.ObjectDelegate>(L, 2);
			// Plain assignment replaces any handler already set rather than adding to it.
			arg0.onUpDirCallback = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index onUpDirCallback on a nil value");
		}
	}
}
