/*
 * Binds CapsuleCollider into a tolua LuaState. Register declares the class with Collider as its
 * base, then maps New, the __eq and __tostring metamethods, and four properties to the static
 * callbacks below. Each callback follows the Lua C function convention: it reads its arguments
 * from stack slots numbered from 1 and returns how many values it pushed. Inside Register, the
 * RegFunction and RegVar calls attach to the class opened by BeginClass, so they must stay between
 * it and EndClass.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.CapsuleCollider to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_CapsuleColliderWrap
{
	public static void Register(LuaState L)
	{
		// Passing Collider as the second argument links this class to Collider's registration as
		// its base, so only CapsuleCollider's own four properties are listed here.
		L.BeginClass(typeof(global::UnityEngine.CapsuleCollider), typeof(global::UnityEngine.Collider), null);
		L.RegFunction("New", _CreateUnityEngine_CapsuleCollider);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so all four properties here can be assigned
		// from Lua.
		L.RegVar("center", get_center, set_center);
		L.RegVar("radius", get_radius, set_radius);
		L.RegVar("height", get_height, set_height);
		L.RegVar("direction", get_direction, set_direction);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_CapsuleCollider(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object; New with one or more arguments
			// goes to luaL_throw with a message naming the constructor.
			if (count == 0)
			{
				global::UnityEngine.CapsuleCollider obj = new global::UnityEngine.CapsuleCollider();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.CapsuleCollider.New");
			}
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
			// Lua hands both operands of == to __eq, so exactly two arguments are required.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so == binds at compile time to that
			// type's overloaded operator rather than to plain reference comparison; an operand of
			// another type makes the cast throw, and the catch reports it.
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
	static int get_center(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The property accessors use ToObject and a cast instead of CheckObject, so a nil or
			// wrongly typed slot 1 surfaces as an exception in the cast or the property access and
			// lands in the catch.
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			global::UnityEngine.Vector3 ret = obj.center;
			// The Vector3 goes out through ToLua.Push, while the float properties below use
			// lua_pushnumber.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_center(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			// Slot 1 holds the collider being assigned to, and the new value is read from slot 2.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.center = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			float ret = obj.radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number, and the double it
			// returns is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.radius = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			float ret = obj.height;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			// direction is an int, so it is pushed as a Lua integer.
			int ret = obj.direction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.CapsuleCollider obj = (global::UnityEngine.CapsuleCollider)o;
			// The cast to int drops any fraction, so assigning 1.9 from Lua stores 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.direction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}
}
