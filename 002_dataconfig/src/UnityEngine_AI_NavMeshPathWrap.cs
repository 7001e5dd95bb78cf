/*
 * Binds UnityEngine.AI.NavMeshPath, a plain C# class with object as its base, so Lua can create a
 * path, read its corners and status, clear it, or copy its corners into an existing array. A path
 * made by New can be passed as the fourth argument of NavMesh.CalculatePath in the NavMesh wrap,
 * which fills that same object. The getters here then read the result. corners and status are
 * read-only, because both RegVars have null setters.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AI.NavMeshPath to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AI_NavMeshPathWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AI.NavMeshPath), typeof(object), null);
		L.RegFunction("GetCornersNonAlloc", GetCornersNonAlloc);
		L.RegFunction("ClearCorners", ClearCorners);
		L.RegFunction("New", _CreateUnityEngine_AI_NavMeshPath);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("corners", get_corners, null);
		L.RegVar("status", get_status, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCornersNonAlloc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AI.NavMeshPath obj = (global::UnityEngine.AI.NavMeshPath)ToLua.CheckObject<global::UnityEngine.AI.NavMeshPath>(L, 1);
			// CheckStructArray converts the Lua argument into a Vector3[]; the corners are written
			// into that C# array, and only the count returned by GetCornersNonAlloc is pushed
			// back.
			global::UnityEngine.Vector3[] arg0 = ToLua.CheckStructArray<global::UnityEngine.Vector3>(L, 2);
			int o = obj.GetCornersNonAlloc(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCorners(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.AI.NavMeshPath obj = (global::UnityEngine.AI.NavMeshPath)ToLua.CheckObject<global::UnityEngine.AI.NavMeshPath>(L, 1);
			obj.ClearCorners();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AI_NavMeshPath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.AI.NavMeshPath obj = new global::UnityEngine.AI.NavMeshPath();
				// NavMeshPath is a sealed class in UnityEngine, so the new object is pushed with
				// PushSealed rather than the general Push.
				ToLua.PushSealed(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AI.NavMeshPath.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_corners(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshPath obj = (global::UnityEngine.AI.NavMeshPath)o;
			global::UnityEngine.Vector3[] ret = obj.corners;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index corners on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_status(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AI.NavMeshPath obj = (global::UnityEngine.AI.NavMeshPath)o;
			// status is returned as NavMeshPathStatus, the enum whose values
			// UnityEngine_AI_NavMeshPathStatusWrap exposes.
			global::UnityEngine.AI.NavMeshPathStatus ret = obj.status;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index status on a nil value");
		}
	}
}
