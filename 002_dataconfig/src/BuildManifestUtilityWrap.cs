/*
 * Publishes BuildManifestUtility to Lua as a static library: GetBuildManifest returns the cached
 * manifest object and FileName is a read-only string. There is no constructor because the type is
 * static.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BuildManifestUtility to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BuildManifestUtilityWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("BuildManifestUtility");
		L.RegFunction("GetBuildManifest", GetBuildManifest);
		L.RegVar("FileName", get_FileName, null);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuildManifest(IntPtr L)
	{
		try
		{
			// Takes zero arguments, so Lua calls it with a dot. The C# side loads the manifest on
			// the first call and returns that same object afterwards.
			ToLua.CheckArgsCount(L, 0);
			global::Best.BuildManifest o = global::BuildManifestUtility.GetBuildManifest();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FileName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::BuildManifestUtility.FileName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
