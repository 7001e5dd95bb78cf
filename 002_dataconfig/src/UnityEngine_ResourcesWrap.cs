/*
 * Gives Lua a static Resources function table that forwards to UnityEngine.Resources for loading,
 * finding and unloading assets. The loading functions pick an overload by argument count: a path
 * alone, or a path plus a type read with CheckMonoType. Any other count raises an
 * invalid-arguments error. Results go back through ToLua.Push for objects and arrays, and through
 * PushObject for the request and operation objects that track asynchronous work.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Resources to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_ResourcesWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs makes a plain function table with no constructor or instances, so these
		// functions take no receiver.
		L.BeginStaticLibs("Resources");
		L.RegFunction("Load", Load);
		L.RegFunction("LoadAll", LoadAll);
		L.RegFunction("LoadAsync", LoadAsync);
		L.RegFunction("FindObjectsOfTypeAll", FindObjectsOfTypeAll);
		L.RegFunction("UnloadAsset", UnloadAsset);
		L.RegFunction("UnloadUnusedAssets", UnloadUnusedAssets);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One argument: the path only. Resources.Load returns null when nothing is at the
			// path, and that null is what gets pushed.
			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::UnityEngine.Object o = global::UnityEngine.Resources.Load(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::System.Type arg1 = ToLua.CheckMonoType(L, 2);
				global::UnityEngine.Object o = global::UnityEngine.Resources.Load(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Resources.Load");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAll(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// Collects every matching asset under the path into one array, which is pushed as
				// a single value.
				global::UnityEngine.Object[] o = global::UnityEngine.Resources.LoadAll(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::System.Type arg1 = ToLua.CheckMonoType(L, 2);
				global::UnityEngine.Object[] o = global::UnityEngine.Resources.LoadAll(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Resources.LoadAll");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAsync(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The ResourceRequest is returned at once; the loaded asset is only available from
				// it after the request finishes.
				global::UnityEngine.ResourceRequest o = global::UnityEngine.Resources.LoadAsync(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::System.Type arg1 = ToLua.CheckMonoType(L, 2);
				global::UnityEngine.ResourceRequest o = global::UnityEngine.Resources.LoadAsync(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.Resources.LoadAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindObjectsOfTypeAll(IntPtr L)
	{
		try
		{
			// Exactly one argument, a type object.
			ToLua.CheckArgsCount(L, 1);
			global::System.Type arg0 = ToLua.CheckMonoType(L, 1);
			global::UnityEngine.Object[] o = global::UnityEngine.Resources.FindObjectsOfTypeAll(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject with UnityEngine.Object rejects any other argument with a Lua error
			// before UnloadAsset is reached.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Object));
			global::UnityEngine.Resources.UnloadAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		try
		{
			// Takes no arguments. The returned AsyncOperation is pushed so Lua can follow the
			// unload until it completes.
			ToLua.CheckArgsCount(L, 0);
			global::UnityEngine.AsyncOperation o = global::UnityEngine.Resources.UnloadUnusedAssets();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
