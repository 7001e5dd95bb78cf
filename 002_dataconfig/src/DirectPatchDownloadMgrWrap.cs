/*
 * Exposes DirectPatchDownloadMgr to Lua with a zero-argument constructor, a static
 * HandleUnZipSuccess call, the static Instance and the instance property IsWorking. Each callback
 * reads the Lua stack, calls the class member, and returns the number of results it pushed,
 * turning exceptions into Lua errors.
 */
using System;

public class DirectPatchDownloadMgrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(DirectPatchDownloadMgr), typeof(System.Object));
		L.RegFunction("HandleUnZipSuccess", HandleUnZipSuccess);
		L.RegFunction("New", _CreateDirectPatchDownloadMgr);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsWorking", get_IsWorking, set_IsWorking);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateDirectPatchDownloadMgr(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DirectPatchDownloadMgr obj = new DirectPatchDownloadMgr();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DirectPatchDownloadMgr.New");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HandleUnZipSuccess(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				DirectPatchDownloadMgr.HandleUnZipSuccess(false);
				return 0;
			}
		    else if (count == 1)
			{
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
				DirectPatchDownloadMgr.HandleUnZipSuccess(arg0);
				return 0;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: DirectPatchDownloadMgr.HandleUnZipSuccess");
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsWorking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DirectPatchDownloadMgr obj = (DirectPatchDownloadMgr)o;
			System.Boolean ret = obj.IsWorking;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWorking on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, DirectPatchDownloadMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsWorking(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DirectPatchDownloadMgr obj = (DirectPatchDownloadMgr)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsWorking = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWorking on a nil value");
		}
	}
}
