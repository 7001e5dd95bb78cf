/*
 * Bridges Lua calls to the static members of ImageDownloadTool and to a no-argument constructor.
 * Register declares the class to a LuaState and binds each Lua name to one of the callbacks below.
 * Each callback checks the argument count and types on the Lua stack, forwards them to the C#
 * method and pushes any result. Every callback turns a thrown exception into a Lua error through
 * toluaL_exception. Its int return is the number of values it leaves on the stack for Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ImageDownloadTool to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ImageDownloadToolWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction call must fall between BeginClass and EndClass, which open and close
		// the class table being filled.
		L.BeginClass(typeof(global::ImageDownloadTool), typeof(object), null);
		L.RegFunction("SyncDownLoadImage", SyncDownLoadImage);
		L.RegFunction("SyncDownLoadImageToCache", SyncDownLoadImageToCache);
		L.RegFunction("AsyncDownloadImagesToCache", AsyncDownloadImagesToCache);
		L.RegFunction("LoadTextureFromPersist", LoadTextureFromPersist);
		L.RegFunction("ClearTexture2DCache", ClearTexture2DCache);
		L.RegFunction("New", _CreateImageDownloadTool);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncDownLoadImage(IntPtr L)
	{
		try
		{
			// Arguments are read from slots 1 and 2 with no object slot, because the method is
			// static; any count other than 2 raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			global::ImageDownloadTool.SyncDownLoadImage(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SyncDownLoadImageToCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			global::ImageDownloadTool.SyncDownLoadImageToCache(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AsyncDownloadImagesToCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			global::LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 2);
			global::LuaInterface.LuaFunction arg2 = ToLua.CheckLuaFunction(L, 3);
			global::ImageDownloadTool.AsyncDownloadImagesToCache(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadTextureFromPersist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 3.7 becomes 3
			// and -2.5 becomes -2.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			global::UnityEngine.Texture2D o = global::ImageDownloadTool.LoadTextureFromPersist(arg0, arg1, arg2, arg3);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTexture2DCache(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ImageDownloadTool.ClearTexture2DCache();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateImageDownloadTool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only an empty argument list; a call such as ImageDownloadTool.New(1)
			// reaches the throw below.
			if (count == 0)
			{
				global::ImageDownloadTool obj = new global::ImageDownloadTool();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ImageDownloadTool.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
