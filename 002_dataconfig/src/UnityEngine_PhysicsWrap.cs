/*
 * Exposes three static Physics queries and one constant as a Lua library table rather than a
 * class, so calls take no instance. Each cast leaves its RaycastHit out parameter off the Lua
 * argument list and returns it after the boolean, giving Lua two results, while RaycastAll returns
 * one array. Overloads are chosen by argument count alone, with no type test.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Physics to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_PhysicsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("Physics");
		L.RegFunction("Raycast", Raycast);
		L.RegFunction("CapsuleCast", CapsuleCast);
		L.RegFunction("RaycastAll", RaycastAll);
		// Stored as a double because Lua numbers are doubles. Passing it back as a layer mask goes
		// through the (int) cast, so -5d arrives as -5.
		L.RegConstant("DefaultRaycastLayers", -5d);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Raycast(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// Two arguments are a ray and a max distance. Argument 2 is the distance because
				// the out hit has no Lua slot, so hit, info = Raycast(ray, 100) returns two
				// values.
				global::UnityEngine.Ray arg0 = StackTraits<global::UnityEngine.Ray>.Check(L, 1);
				global::UnityEngine.RaycastHit arg1;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
				bool o = global::UnityEngine.Physics.Raycast(arg0, out arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushValue(L, arg1);
				return 2;
			}
			else if (count == 3)
			{
				global::UnityEngine.Ray arg0 = StackTraits<global::UnityEngine.Ray>.Check(L, 1);
				global::UnityEngine.RaycastHit arg1;
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
				// The third argument is a layer mask truncated by the int cast, so 3.9 becomes 3.
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool o = global::UnityEngine.Physics.Raycast(arg0, out arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushValue(L, arg1);
				return 2;
			}
			else if (count == 4)
			{
				// Four arguments take origin and direction vectors in place of a Ray, then
				// distance and mask. The hit moves to arg2 and is still pushed second.
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				global::UnityEngine.RaycastHit arg2;
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = global::UnityEngine.Physics.Raycast(arg0, arg1, out arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushValue(L, arg2);
				return 2;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Physics.Raycast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CapsuleCast(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				// Five arguments are two end points, radius, direction and max distance. The
				// six-argument branch below adds a layer mask truncated to int.
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				global::UnityEngine.RaycastHit arg4;
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool o = global::UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, out arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushValue(L, arg4);
				return 2;
			}
			else if (count == 6)
			{
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
				global::UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 4);
				global::UnityEngine.RaycastHit arg4;
				float arg5 = (float)LuaDLL.luaL_checknumber(L, 5);
				int arg6 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool o = global::UnityEngine.Physics.CapsuleCast(arg0, arg1, arg2, arg3, out arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				ToLua.PushValue(L, arg4);
				return 2;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Physics.CapsuleCast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RaycastAll(IntPtr L)
	{
		try
		{
			// Exactly three: ray, distance and layer mask. The hit array goes back as a single
			// result, unlike Raycast's boolean-plus-hit pair.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Ray arg0 = StackTraits<global::UnityEngine.Ray>.Check(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::UnityEngine.RaycastHit[] o = global::UnityEngine.Physics.RaycastAll(arg0, arg1, arg2);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
