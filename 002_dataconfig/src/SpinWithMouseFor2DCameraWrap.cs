/*
 * Registers the MonoBehaviour SpinWithMouseFor2DCamera with tolua: SetRotation, the __eq and
 * __tostring metamethods, and three read-write fields. Two of the fields are numbers (speed and
 * tilt) and one is a Transform (target). RegVar pairs each field name with a getter and a setter
 * callback, so reading or assigning that field on the object in Lua runs the matching C# function
 * on the component. Every callback turns any exception into a Lua error instead of letting it
 * reach native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SpinWithMouseFor2DCamera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SpinWithMouseFor2DCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SpinWithMouseFor2DCamera), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetRotation", SetRotation);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each field gets both a getter and a setter, so unlike a null-setter variable it can be
		// assigned from Lua.
		L.RegVar("speed", get_speed, set_speed);
		L.RegVar("tilt", get_tilt, set_tilt);
		L.RegVar("target", get_target, set_target);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRotation(IntPtr L)
	{
		try
		{
			// SetRotation takes nothing besides self, so exactly one stack value is allowed.
			ToLua.CheckArgsCount(L, 1);
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)ToLua.CheckObject(L, 1, typeof(global::SpinWithMouseFor2DCamera));
			obj.SetRotation();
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
			// Neither operand is type-checked; anything other than a UnityEngine.Object fails the
			// cast and becomes a Lua error through the catch.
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
	static int get_speed(IntPtr L)
	{
		object o = null;

		try
		{
			// Getters and setters read self with ToObject and skip any count check. A nil self
			// becomes null, the field access throws, and the catch passes o and a message naming
			// the field to toluaL_exception.
			o = ToLua.ToObject(L, 1);
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)o;
			float ret = obj.speed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)o;
			// The new value arrives as a double and is narrowed to float before it is stored in
			// the field.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tilt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)o;
			// tilt is read like speed and pushed back to Lua as a number.
			float ret = obj.tilt;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tilt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_tilt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)o;
			// The setter reads the new value from index 2; index 1 is the component itself.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.tilt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tilt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)o;
			global::UnityEngine.Transform ret = obj.target;
			// The Transform is an object reference, so it goes out through ToLua.Push rather than
			// lua_pushnumber.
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
			global::SpinWithMouseFor2DCamera obj = (global::SpinWithMouseFor2DCamera)o;
			// The new target must be a Transform at index 2; CheckObject raises a Lua error for
			// any other type.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index target on a nil value");
		}
	}
}
