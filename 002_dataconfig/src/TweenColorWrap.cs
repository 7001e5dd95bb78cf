/*
 * Registers TweenColor with the LuaState as a subclass of UITweener and exposes its Color fields
 * from, to and value, along with equality and tostring. Getters push a Color through ToLua.Push,
 * and setters read one back with ToLua.ToColor from stack slot 2. Every callback takes the tween
 * from slot 1 and returns the count of Lua results it pushed. It catches any exception and
 * converts it to a Lua error so the failure surfaces in the calling script.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes TweenColor to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class TweenColorWrap
{
	public static void Register(LuaState L)
	{
		// The UITweener base lets Lua find inherited tweener members on a TweenColor without this
		// class registering them.
		L.BeginClass(typeof(global::TweenColor), typeof(global::UITweener), null);
		// UnityEngine.Object's == treats a destroyed object as null, so comparing a destroyed
		// tween with nil gives true.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("from", get_from, set_from);
		L.RegVar("to", get_to, set_to);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject yields null for a nil slot, and a non-Unity object makes the cast throw,
			// which the catch reports as a Lua error.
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
	static int get_from(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenColor obj = (global::TweenColor)o;
			global::UnityEngine.Color ret = obj.from;
			// The Color is converted into Lua's Color value rather than handed over as a C# object
			// reference.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o along with the nil-index message lets the error describe a nil receiver
			// when slot 1 held nothing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_from(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenColor obj = (global::TweenColor)o;
			// Slot 2 must hold something ToColor can read as a Color; a failed conversion reaches
			// the catch and becomes a Lua error.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.from = arg0;
			// Returns zero because assignment leaves no result on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index from on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_to(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenColor obj = (global::TweenColor)o;
			global::UnityEngine.Color ret = obj.to;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_to(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenColor obj = (global::TweenColor)o;
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.to = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index to on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenColor obj = (global::TweenColor)o;
			global::UnityEngine.Color ret = obj.value;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TweenColor obj = (global::TweenColor)o;
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
