/*
 * Exposes FaceMgr, a MonoBehaviour, to Lua through tolua. Register binds each Lua-visible name to
 * a static callback. Each callback checks the Lua stack, takes the FaceMgr receiver from slot 1,
 * forwards any further arguments to the matching instance method and pushes its result back. Every
 * callback returns the number of values it left on the stack: 0 for void methods and 1 for init
 * and GetFaceGameObject. Any C# exception is caught and turned into a Lua error by
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class FaceMgrWrap
{
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class to the base type's registration,
		// so only FaceMgr's own methods are listed below.
		L.BeginClass(typeof(FaceMgr), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetFaceGameObject", SetFaceGameObject);
		L.RegFunction("GetFaceGameObject", GetFaceGameObject);
		L.RegFunction("DeleteUnnecessaryFaceBones", DeleteUnnecessaryFaceBones);
		L.RegFunction("OnDestroy", OnDestroy);
		L.RegFunction("init", init);
		L.RegFunction("SetHightMeshTex", SetHightMeshTex);
		L.RegFunction("SwitchToHightMesh", SwitchToHightMesh);
		L.RegFunction("SwitchToLowMesh", SwitchToLowMesh);
		// Lua's __eq metamethod is routed to op_Equality below, which compares with
		// UnityEngine.Object equality instead of Lua reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native code may call, which ahead-of-time
	/// platforms such as IL2CPP need before Lua can invoke it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetFaceGameObject(IntPtr L)
	{
		try
		{
			// Exactly two stack values are accepted, the FaceMgr receiver and the GameObject. Any
			// other count raises a Lua error before SetFaceGameObject runs.
			ToLua.CheckArgsCount(L, 2);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			UnityEngine.GameObject go = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.SetFaceGameObject(go);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetFaceGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			UnityEngine.GameObject o = obj.GetFaceGameObject();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteUnnecessaryFaceBones(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			obj.DeleteUnnecessaryFaceBones();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDestroy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			obj.OnDestroy();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			// The cast truncates the Lua number toward zero, so passing 2.9 hands 2 to init.
			int textureRt = (int)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.GameObject o = obj.init(textureRt);
			// PushSealed suits GameObject because it is a sealed type, so no runtime lookup of a
			// derived type is needed for the push.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetHightMeshTex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			obj.SetHightMeshTex();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchToHightMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			obj.SwitchToHightMesh();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SwitchToLowMesh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			FaceMgr obj = (FaceMgr)ToLua.CheckObject<FaceMgr>(L, 1);
			obj.SwitchToLowMesh();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. A value that is not a UnityEngine.Object fails at
			// the cast and is reported to Lua by the catch block.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's overloaded == treats a destroyed object as equal to null, so
			// this can differ from a plain reference comparison.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
