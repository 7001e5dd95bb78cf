/*
 * Exposes BestGlobal to Lua through ToLua. Register declares the class, a zero-argument New
 * constructor, tostring, and two boolean properties. Lua can read these properties but not assign
 * them, because each RegVar passes a null setter. Each callback pushes its result on the Lua stack
 * and returns how many values it pushed.
 */
using System;
using LuaInterface;

public class BestGlobalWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(BestGlobal), typeof(System.Object));
		L.RegFunction("New", _CreateBestGlobal);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsReleaseVersion", get_IsReleaseVersion, null);
		L.RegVar("IsLoadAssetBundle", get_IsLoadAssetBundle, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBestGlobal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare call is accepted; calling New with any argument raises a Lua error
			// instead of constructing an object.
			if (count == 0)
			{
				BestGlobal obj = new BestGlobal();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BestGlobal.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsReleaseVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, BestGlobal.IsReleaseVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLoadAssetBundle(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, BestGlobal.IsLoadAssetBundle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
