/*
 * Publishes the four ShaderLibs functions to Lua as a plain table of static functions, and each
 * wrapper checks the argument count, calls through and pushes any result. From Lua, GetSVCNameList
 * gives the collection names, LoadSVCSync is called per name to queue each collection, and
 * SVCWarmUpPreloaded then warms and empties that queue, so the calls must come in that order.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShaderLibs to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ShaderLibsWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs builds a table with no class or constructor, so these functions are
		// called with a dot and no self, and their arguments start at slot 1.
		L.BeginStaticLibs("ShaderLibs");
		L.RegFunction("Find", Find);
		L.RegFunction("GetSVCNameList", GetSVCNameList);
		L.RegFunction("LoadSVCSync", LoadSVCSync);
		L.RegFunction("SVCWarmUpPreloaded", SVCWarmUpPreloaded);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::UnityEngine.Shader o = global::ShaderLibs.Find(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSVCNameList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::System.Collections.Generic.List<string> o = global::ShaderLibs.GetSVCNameList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadSVCSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::UnityEngine.ShaderVariantCollection o = global::ShaderLibs.LoadSVCSync(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SVCWarmUpPreloaded(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ShaderLibs.SVCWarmUpPreloaded();
			// Returns 0 because the warm-up call pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
