/*
 * Registers SpringPanel as a Lua class over MonoBehaviour: a static Begin factory, equality,
 * string conversion, the instance fields target, strength and onFinished, the static current
 * field, and a constructor for OnFinished delegates. Instance accessors read the receiver at stack
 * slot 1 and the value at slot 2, while the static accessors for current never read slot 1.
 * SpringPanel_OnFinished wraps a Lua function as the SpringPanel.OnFinished type that the
 * onFinished field holds.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SpringPanel to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SpringPanelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SpringPanel), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Begin", Begin);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("target", get_target, set_target);
		L.RegVar("strength", get_strength, set_strength);
		L.RegVar("onFinished", get_onFinished, set_onFinished);
		L.RegVar("current", get_current, set_current);
		// OnFinished is registered as a function, not a field, because calling it builds a
		// delegate.
		L.RegFunction("OnFinished", SpringPanel_OnFinished);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Begin(IntPtr L)
	{
		try
		{
			// Begin is static, so all three slots are its own parameters: a GameObject, a Vector3
			// and a float. For example, Begin(go, pos, 8) pushes back the SpringPanel that Begin
			// returns.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			// The Lua vector at slot 2 is read into a Vector3 value.
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			global::SpringPanel o = global::SpringPanel.Begin(arg0, arg1, arg2);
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
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpringPanel obj = (global::SpringPanel)o;
			// Vector3 is a struct, so Lua receives a copy. Changing its components in Lua does not
			// move the panel's target until the value is assigned back through set_target.
			global::UnityEngine.Vector3 ret = obj.target;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpringPanel obj = (global::SpringPanel)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpringPanel obj = (global::SpringPanel)o;
			float ret = obj.strength;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpringPanel obj = (global::SpringPanel)o;
			// A non-number raises a Lua error; the value is narrowed from double to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.strength = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpringPanel obj = (global::SpringPanel)o;
			global::SpringPanel.OnFinished ret = obj.onFinished;
			ToLua.Push(L, ret);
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
			global::SpringPanel obj = (global::SpringPanel)o;
			// The delegate from slot 2 replaces the previous handler; it is not added to it.
			global::SpringPanel.OnFinished arg0 = (global::SpringPanel.OnFinished)ToLua.CheckDelegate<global::SpringPanel.OnFinished>(L, 2);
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
			// current is static, so no receiver is read from the stack.
			ToLua.Push(L, global::SpringPanel.current);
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
			// Slot 1 is not read. The new value comes from slot 2 and is type-checked as a
			// SpringPanel.
			global::SpringPanel arg0 = (global::SpringPanel)ToLua.CheckObject(L, 2, typeof(global::SpringPanel));
			global::SpringPanel.current = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SpringPanel_OnFinished(IntPtr L)
	{
		try
		{
			// The argument count picks the delegate form. One argument wraps the function alone.
			// Two or more wrap it with the table at slot 2 as its self, and any further arguments
			// are ignored.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must hold a Lua function in both forms, so a call with no arguments fails
			// here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::SpringPanel.OnFinished>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::SpringPanel.OnFinished>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
