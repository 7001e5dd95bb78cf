/*
 * Exposes the static UnityEngine.AI.NavMesh queries to Lua as a library table named NavMesh, with
 * no constructor or instances. Each query reads positions and numbers off the Lua stack, calls the
 * matching NavMesh method and pushes its boolean result. Where the C# method has an out
 * NavMeshHit, the hit is pushed as a second result, so Lua writes ok, hit = NavMesh.Raycast(a, b,
 * mask).
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AI.NavMesh to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AI_NavMeshWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NavMesh");
		L.RegFunction("Raycast", Raycast);
		L.RegFunction("SamplePosition", SamplePosition);
		L.RegFunction("CalculatePath", CalculatePath);
		// AllAreas is stored as the Lua number -1; passed back as an area mask it is cast to int
		// -1, whose 32 bits are all set, so every area bit is included.
		L.RegConstant("AllAreas", -1d);
		L.RegFunction("OnNavMeshPreUpdate", UnityEngine_AI_NavMesh_OnNavMeshPreUpdate);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Raycast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			global::UnityEngine.AI.NavMeshHit arg2;
			// The out NavMeshHit has no Lua slot, so the area mask sits at Lua index 3 even though
			// it is the fourth C# parameter.
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = global::UnityEngine.AI.NavMesh.Raycast(arg0, arg1, out arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushValue(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SamplePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.AI.NavMeshHit arg1;
			// Lua order is position, maxDistance, areaMask, which matches the C# parameters once
			// the out hit is dropped.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 2);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = global::UnityEngine.AI.NavMesh.SamplePosition(arg0, out arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			ToLua.PushValue(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculatePath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			// The path must be an existing NavMeshPath; CalculatePath fills this same object, so
			// Lua reads the result through the value it passed in.
			global::UnityEngine.AI.NavMeshPath arg3 = (global::UnityEngine.AI.NavMeshPath)ToLua.CheckObject<global::UnityEngine.AI.NavMeshPath>(L, 4);
			bool o = global::UnityEngine.AI.NavMesh.CalculatePath(arg0, arg1, arg2, arg3);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_AI_NavMesh_OnNavMeshPreUpdate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The function is checked before the count is used, so a call with no arguments fails
			// here. One argument gives a plain delegate, and two or more bind index 2 as the self
			// table.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.AI.NavMesh.OnNavMeshPreUpdate>.Create(func, self);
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
