/*
 * Registers UnityEngine.AI.NavMeshObstacle with a tolua LuaState as a class based on Behaviour.
 * Lua can then create an obstacle, compare two with ==, print one, and read or write eight of its
 * properties. Register links each Lua name to one of the static callbacks below, and Lua later
 * calls those callbacks with its own state pointer. Each callback reads its operands off the Lua
 * stack (the obstacle at index 1, a new value at index 2), works on the engine object, pushes any
 * result and returns how many values it pushed. Each callback catches any exception and returns
 * what toluaL_exception gives back.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AI.NavMeshObstacle to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AI_NavMeshObstacleWrap
{
	public static void Register(LuaState L)
	{
		// The second type is registered as the base, so lookups for members not registered here,
		// such as those of Behaviour, go to that type's registration.
		L.BeginClass(typeof(global::UnityEngine.AI.NavMeshObstacle), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("New", _CreateUnityEngine_AI_NavMeshObstacle);
		// Mapping __eq to op_Equality makes Lua's == on two obstacles compare them as
		// UnityEngine.Object rather than by userdata identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter: a field read from Lua calls the first and an
		// assignment calls the second.
		L.RegVar("shape", get_shape, set_shape);
		L.RegVar("radius", get_radius, set_radius);
		L.RegVar("height", get_height, set_height);
		L.RegVar("center", get_center, set_center);
		L.RegVar("size", get_size, set_size);
		L.RegVar("carving", get_carving, set_carving);
		L.RegVar("carveOnlyStationary", get_carveOnlyStationary, set_carveOnlyStationary);
		L.RegVar("carvingTimeToStationary", get_carvingTimeToStationary, set_carvingTimeToStationary);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AI_NavMeshObstacle(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and only the no-argument form
			// is accepted, so NavMeshObstacle.New(x) reaches the throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.AI.NavMeshObstacle obj = new global::UnityEngine.AI.NavMeshObstacle();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AI.NavMeshObstacle.New");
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
			// Lua calls __eq with its two operands, so exactly two arguments are expected.
			ToLua.CheckArgsCount(L, 2);
			// Both operands are read as UnityEngine.Object, so the == below is Unity's overloaded
			// operator, under which a destroyed object compares equal to nil, unlike plain
			// reference equality.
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
	static int get_shape(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from index 1 to
		// toluaL_exception along with the nil-value message; if the read itself failed it is still
		// null.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If index 1 held nil, o is null, the cast succeeds and obj.shape throws
			// NullReferenceException, which reaches the catch with o still null; a value of
			// another type fails the cast instead.
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			global::UnityEngine.AI.NavMeshObstacleShape ret = obj.shape;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shape on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shape(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			// CheckObject validates index 2 against NavMeshObstacleShape and the cast unboxes it;
			// setters return 0 because they push nothing.
			global::UnityEngine.AI.NavMeshObstacleShape arg0 = (global::UnityEngine.AI.NavMeshObstacleShape)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.AI.NavMeshObstacleShape));
			obj.shape = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shape on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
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
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			// luaL_checknumber raises a Lua error for a non-number, and the double is narrowed to
			// float, so for example 0.1 is stored as the nearest float rather than exactly.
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
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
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
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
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
	static int get_center(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			global::UnityEngine.Vector3 ret = obj.center;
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
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			// Vector3 is a struct, so the obstacle gets a copy; changing the Lua vector afterwards
			// does not move the center until it is assigned again.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.center = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index center on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			// size comes back as a Vector3 copy, so editing its fields in Lua does not resize the
			// obstacle until the vector goes back through set_size.
			global::UnityEngine.Vector3 ret = obj.size;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_size(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.size = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index size on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_carving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			bool ret = obj.carving;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index carving on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_carving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.carving = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index carving on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_carveOnlyStationary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			bool ret = obj.carveOnlyStationary;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index carveOnlyStationary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_carveOnlyStationary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.carveOnlyStationary = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index carveOnlyStationary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_carvingTimeToStationary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			float ret = obj.carvingTimeToStationary;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index carvingTimeToStationary on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_carvingTimeToStationary(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshObstacle obj = (global::UnityEngine.AI.NavMeshObstacle)o;
			// carvingTimeToStationary goes through the same double-to-float narrowing as radius
			// and height.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.carvingTimeToStationary = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index carvingTimeToStationary on a nil value");
		}
	}
}
