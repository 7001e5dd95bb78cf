/*
 * Binds NGUI's UITweener to a tolua Lua state. Register builds the class table, mapping each Lua
 * name to a static callback. At call time each callback reads its arguments off the Lua stack,
 * forwards them to the UITweener in slot 1 and pushes any result. Methods check their argument
 * count and self type up front. Property accessors fetch self without a check and let the catch
 * block report a nil self with a message naming the member. Every callback turns a thrown C#
 * exception into a Lua error instead of letting it cross the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UITweener to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UITweenerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar has to sit between BeginClass and EndClass to land on this
	/// class table. Passing MonoBehaviour as the base type lets a lookup that misses here continue
	/// into that base's binding.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UITweener), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Sample", Sample);
		L.RegFunction("PlayForward", PlayForward);
		L.RegFunction("PlayReverse", PlayReverse);
		L.RegFunction("Play", Play);
		L.RegFunction("ResetToBeginning", ResetToBeginning);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter. A null setter, as for amountPerDelta, leaves that
		// field read-only from Lua.
		L.RegVar("method", get_method, set_method);
		L.RegVar("style", get_style, set_style);
		L.RegVar("delay", get_delay, set_delay);
		L.RegVar("duration", get_duration, set_duration);
		L.RegVar("ignoreTimeScale", get_ignoreTimeScale, set_ignoreTimeScale);
		L.RegVar("tweenGroup", get_tweenGroup, set_tweenGroup);
		L.RegVar("onFinished", get_onFinished, set_onFinished);
		// current is registered like the instance fields, but its accessors read and write the
		// static UITweener.current and ignore any self object.
		L.RegVar("current", get_current, set_current);
		L.RegVar("amountPerDelta", get_amountPerDelta, null);
		L.RegVar("tweenFactor", get_tweenFactor, set_tweenFactor);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sample(IntPtr L)
	{
		try
		{
			// Sample needs exactly three stack slots: the tweener, a number and a boolean. Lua's
			// tween:Sample(f, b) supplies self as slot 1. CheckArgsCount raises an error on any
			// other count before anything is called.
			ToLua.CheckArgsCount(L, 3);
			global::UITweener obj = (global::UITweener)ToLua.CheckObject(L, 1, typeof(global::UITweener));
			// luaL_checknumber raises a Lua error for a non-number. The Lua double is narrowed to
			// float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.Sample(arg0, arg1);
			// Returning 0 tells Lua the call left no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the C# exception into a Lua error, so the failure surfaces in
			// the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayForward(IntPtr L)
	{
		try
		{
			// PlayForward, PlayReverse and ResetToBeginning take only self, as in
			// tween:PlayForward().
			ToLua.CheckArgsCount(L, 1);
			global::UITweener obj = (global::UITweener)ToLua.CheckObject(L, 1, typeof(global::UITweener));
			obj.PlayForward();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayReverse(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UITweener obj = (global::UITweener)ToLua.CheckObject(L, 1, typeof(global::UITweener));
			obj.PlayReverse();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Play(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UITweener obj = (global::UITweener)ToLua.CheckObject(L, 1, typeof(global::UITweener));
			// luaL_checkboolean requires an actual boolean in slot 2, so passing nil or a number
			// raises an error rather than being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Play(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetToBeginning(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UITweener obj = (global::UITweener)ToLua.CheckObject(L, 1, typeof(global::UITweener));
			obj.ResetToBeginning();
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
			// ToObject does no type check, so either side may be nil, which becomes null. A
			// non-Unity object fails the cast, and the catch reports it.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed tweener compares equal to nil.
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
	static int get_method(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever came from slot 1 to
		// toluaL_exception, together with the member-specific message.
		object o = null;

		try
		{
			// ToObject does no type check. If self is nil, obj is null and reading obj.method
			// throws a NullReferenceException, which the catch reports as "attempt to index method
			// on a nil value".
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			global::UITweener.Method ret = obj.method;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index method on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_method(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// CheckObject requires slot 2 to hold a UITweener.Method, such as one read from the
			// enum's registered members or built by IntToEnum, and raises an error otherwise.
			global::UITweener.Method arg0 = (global::UITweener.Method)ToLua.CheckObject(L, 2, typeof(global::UITweener.Method));
			obj.method = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index method on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_style(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			global::UITweener.Style ret = obj.style;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index style on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_style(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// Same rule for style: slot 2 must already be a UITweener.Style value.
			global::UITweener.Style arg0 = (global::UITweener.Style)ToLua.CheckObject(L, 2, typeof(global::UITweener.Style));
			obj.style = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index style on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			float ret = obj.delay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_delay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.delay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			float ret = obj.duration;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// The duration is narrowed from the Lua double to float. No range check is made here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.duration = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duration on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			bool ret = obj.ignoreTimeScale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ignoreTimeScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ignoreTimeScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ignoreTimeScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tweenGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			int ret = obj.tweenGroup;
			// lua_pushinteger hands Lua an integer-valued number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenGroup on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tweenGroup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// The Lua number truncates toward zero: 2.9 gives group 2, and -1.5 gives -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.tweenGroup = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenGroup on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			global::System.Collections.Generic.List<global::EventDelegate> ret = obj.onFinished;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// Assigning onFinished replaces the tweener's whole list rather than appending to it.
			// CheckObject<T> requires slot 2 to be a List<EventDelegate>.
			global::System.Collections.Generic.List<global::EventDelegate> arg0 = (global::System.Collections.Generic.List<global::EventDelegate>)ToLua.CheckObject<global::System.Collections.Generic.List<global::EventDelegate>>(L, 2);
			obj.onFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			// The static getter reads nothing from the stack, so it works whether Lua reaches it
			// through a tweener or through the class table.
			ToLua.Push(L, global::UITweener.current);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_current(IntPtr L)
	{
		try
		{
			// A setter's new value sits in slot 2, with slot 1 holding the indexed table or
			// object. For this static field, slot 1 is ignored.
			global::UITweener arg0 = (global::UITweener)ToLua.CheckObject(L, 2, typeof(global::UITweener));
			global::UITweener.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// There is no self that could be nil, so only the exception goes to the handler,
			// without an object or member message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_amountPerDelta(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// amountPerDelta has no setter registered, so this getter is its only Lua access.
			float ret = obj.amountPerDelta;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index amountPerDelta on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tweenFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			float ret = obj.tweenFactor;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenFactor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tweenFactor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITweener obj = (global::UITweener)o;
			// The value passes through unclamped: tween.tweenFactor = 1.5 reaches obj.tweenFactor
			// as 1.5f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.tweenFactor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tweenFactor on a nil value");
		}
	}
}
