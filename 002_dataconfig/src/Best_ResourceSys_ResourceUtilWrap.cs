/*
 * Publishes two static ResourceUtil methods to Lua as a library table named ResourceUtil. Each
 * callback checks its two Lua arguments, forwards them to the C# method and pushes the single
 * result back.
 */
using System;
using LuaInterface;

public class Best_ResourceSys_ResourceUtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ResourceUtil");
		L.RegFunction("NewNormalUI", NewNormalUI);
		L.RegFunction("NewNormalUIprefab", NewNormalUIprefab);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NewNormalUI(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required; a call with more or fewer fails here before any
			// conversion is attempted.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.GameObject o = Best.ResourceSys.ResourceUtil.NewNormalUI(arg0, arg1);
			// The GameObject result goes through PushSealed, whereas NewNormalUIprefab uses the
			// general Push for its UnityEngine.Object result.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NewNormalUIprefab(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 1);
			UnityEngine.Transform arg1 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			UnityEngine.Object o = Best.ResourceSys.ResourceUtil.NewNormalUIprefab(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
