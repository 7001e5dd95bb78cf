/*
 * Lets Lua scripts call the static FileUtils helpers: Register opens a static library table named
 * FileUtils and binds each helper to a callback. Each callback checks the exact argument count and
 * types on the Lua stack, calls the C# method, pushes any result and returns how many values it
 * pushed. A C# exception, such as one for a missing file, is turned into a Lua error by
 * toluaL_exception rather than escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FileUtils to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class FileUtilsWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs and EndStaticLibs bracket the registrations; the strings given here are
		// the names Lua calls, so renaming a C# method does not rename it for scripts.
		L.BeginStaticLibs("FileUtils");
		L.RegFunction("getFileBytes", getFileBytes);
		L.RegFunction("getFileString", getFileString);
		L.RegFunction("getStringMd5", getStringMd5);
		L.RegFunction("getFileMd5", getFileMd5);
		L.RegFunction("getFileStreamMd5", getFileStreamMd5);
		L.RegFunction("renameFile", renameFile);
		L.RegFunction("GetResSubDic", GetResSubDic);
		L.EndStaticLibs();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so native Lua can call back into it under AOT
	/// compilation; every callback in this wrap carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getFileBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			byte[] o = global::FileUtils.getFileBytes(arg0);
			// Push takes its byte[] overload here; returning 1 tells Lua that one result sits on
			// the stack.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getFileString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::FileUtils.getFileString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getStringMd5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::FileUtils.getStringMd5(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getFileMd5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::FileUtils.getFileMd5(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int getFileStreamMd5(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The argument must be a C# Stream object already handed to Lua; the hash covers only
			// what lies from the stream's current position to its end.
			global::System.IO.Stream arg0 = (global::System.IO.Stream)ToLua.CheckObject<global::System.IO.Stream>(L, 1);
			string o = global::FileUtils.getFileStreamMd5(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int renameFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// luaL_checkboolean needs a real boolean in the third slot, and an existing target is
			// replaced only when it is true.
			bool arg2 = LuaDLL.luaL_checkboolean(L, 3);
			global::FileUtils.renameFile(arg0, arg1, arg2);
			// Returns 0, so nothing is pushed and a Lua call yields no values; a failed move
			// reaches Lua only as an error.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetResSubDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::FileUtils.GetResSubDic(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
