/*
 * Binds StreamingAssetLoad to Lua with a no-argument constructor and static Init, Release,
 * GetFile, EachAllFile and HasStreamingFile callbacks, each forwarding its Lua arguments to the C#
 * static of the same name. GetFile is dispatched by argument count between a form that returns a
 * Stream and a form with out parameters.
 */
using System;
using System.IO;
using LuaInterface;


public class StreamingAssetLoadWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(StreamingAssetLoad), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("Release", Release);
		L.RegFunction("GetFile", GetFile);
		L.RegFunction("EachAllFile", EachAllFile);
		L.RegFunction("HasStreamingFile", HasStreamingFile);
		L.RegFunction("New", _CreateStreamingAssetLoad);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _CreateStreamingAssetLoad(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				StreamingAssetLoad obj = new StreamingAssetLoad();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: StreamingAssetLoad.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			// Init and Release take no arguments, and CheckArgsCount rejects any call that passes
			// some.
			ToLua.CheckArgsCount(L, 0);
			StreamingAssetLoad.Init();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int Release(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			StreamingAssetLoad.Release();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int GetFile(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The argument count picks the overload: one argument returns the Stream as Lua
			// userdata, and three arguments select the out-parameter form; any other count raises
			// an error.
			if (count == 1)
			{
				System.String arg0 = ToLua.CheckString(L, 1);
				System.IO.Stream o = StreamingAssetLoad.GetFile(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				// Only slot 1 is read here, and slots 2 and 3 act as placeholders whose values are
				// ignored. The call returns three values: the boolean result, then the string and
				// the integer from the out parameters, as in local ok, s, n =
				// StreamingAssetLoad.GetFile(path, nil, 0).
				System.String arg0 = ToLua.CheckString(L, 1);
				System.String arg1 = null;
				System.Int32 arg2;
				System.Boolean o = StreamingAssetLoad.GetFile(arg0, out arg1, out arg2);
				LuaDLL.lua_pushboolean(L, o);
				LuaDLL.lua_pushstring(L, arg1);
				LuaDLL.lua_pushinteger(L, arg2);
				return 3;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: StreamingAssetLoad.GetFile");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int EachAllFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The Lua function in slot 1 is converted to an Action<string> and passed to
			// EachAllFile as its callback.
			System.Action<System.String> arg0 = ToLua.CheckDelegate<System.Action<System.String>>(L, 1);
			StreamingAssetLoad.EachAllFile(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int HasStreamingFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.String arg0 = ToLua.CheckString(L, 1);
			// The boolean result is pushed as this callback's single return value.
			System.Boolean o = StreamingAssetLoad.HasStreamingFile(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
