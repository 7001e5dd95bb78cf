/*
 * Makes DownloadEventArgs usable from Lua as a class derived from object. It exposes two factory
 * functions, a constructor that takes no arguments and seven read-only properties. Each callback
 * reads its arguments from the Lua stack by position and converts them to C# types. It then calls
 * the matching C# member, pushes at most one result and returns how many values it pushed. Any
 * exception thrown on the C# side is caught inside the callback and handed to toluaL_exception, so
 * it reaches Lua as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes DownloadEventArgs to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class DownloadEventArgsWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass is attached to this class,
		// so new members must be registered before EndClass.
		L.BeginClass(typeof(global::DownloadEventArgs), typeof(object), null);
		L.RegFunction("Create", Create);
		L.RegFunction("CreateFailure", CreateFailure);
		L.RegFunction("New", _CreateDownloadEventArgs);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter binds only a getter, so Lua can read these properties but
		// gets no setter callback for them.
		L.RegVar("SerialId", get_SerialId, null);
		L.RegVar("DownloadUrl", get_DownloadUrl, null);
		L.RegVar("DownloadPath", get_DownloadPath, null);
		L.RegVar("SavedLength", get_SavedLength, null);
		L.RegVar("DownloadProgress", get_DownloadProgress, null);
		L.RegVar("ErrorCode", get_ErrorCode, null);
		L.RegVar("ErrorMessage", get_ErrorMessage, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Create is static, so there is no self on the stack and exactly five values are
			// required. The cast truncates slot 1, so 7.9 becomes 7.
			ToLua.CheckArgsCount(L, 5);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			// The length is read as int64 rather than through a double, so values above 2^53 that
			// a Lua number cannot hold exactly still arrive intact.
			long arg3 = LuaDLL.tolua_checkint64(L, 4);
			float arg4 = (float)LuaDLL.luaL_checknumber(L, 5);
			global::DownloadEventArgs o = global::DownloadEventArgs.Create(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			// The return value is the number of results left on the Lua stack: here one, the new
			// object.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateFailure(IntPtr L)
	{
		try
		{
			// Same stack layout as Create, except that slot 4 is truncated to an int and slot 5
			// must be a string.
			ToLua.CheckArgsCount(L, 5);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string arg2 = ToLua.CheckString(L, 3);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 4);
			string arg4 = ToLua.CheckString(L, 5);
			global::DownloadEventArgs o = global::DownloadEventArgs.CreateFailure(arg0, arg1, arg2, arg3, arg4);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDownloadEventArgs(IntPtr L)
	{
		try
		{
			// New accepts only an empty argument list. Calling it with even one value falls to the
			// luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::DownloadEventArgs obj = new global::DownloadEventArgs();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DownloadEventArgs.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SerialId(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message. If slot 1 held nil, o stays null, and the cast-and-read on the
		// following lines throws.
		object o = null;

		try
		{
			// ToObject does no type check. A value that is not a DownloadEventArgs makes the cast
			// below throw, and that also lands in the catch.
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			int ret = obj.SerialId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SerialId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			string ret = obj.DownloadUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadUrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			string ret = obj.DownloadPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SavedLength(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			long ret = obj.SavedLength;
			// Pushed as int64 for the same reason the factory reads int64: a long can be larger
			// than a double holds exactly.
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SavedLength on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DownloadProgress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			float ret = obj.DownloadProgress;
			// The float is widened to a Lua number, so Lua sees the float's exact value, e.g. 0.1f
			// shows as 0.100000001490116.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DownloadProgress on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ErrorCode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			int ret = obj.ErrorCode;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ErrorCode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ErrorMessage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DownloadEventArgs obj = (global::DownloadEventArgs)o;
			string ret = obj.ErrorMessage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ErrorMessage on a nil value");
		}
	}
}
