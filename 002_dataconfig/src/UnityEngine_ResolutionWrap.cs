/*
 * Lets Lua create a UnityEngine.Resolution and read or change its width, height and refreshRate.
 * Resolution is a struct, so every callback unboxes a copy from stack slot 1. The setters and
 * ToString then call ToLua.SetBack to write that copy back into slot 1, which is what makes an
 * assignment from Lua stick. The class has no base type, and New takes only the zero-argument
 * form.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Resolution to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_ResolutionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Resolution), null, null);
		// Registered as a callable method alongside __tostring, so both r:ToString() and
		// tostring(r) are available.
		L.RegFunction("ToString", ToString);
		L.RegFunction("New", _CreateUnityEngine_Resolution);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		L.RegVar("refreshRate", get_refreshRate, set_refreshRate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject with the Resolution type raises a Lua error for a receiver of another
			// type, rather than a cast exception.
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Resolution));
			string o = obj.ToString();
			LuaDLL.lua_pushstring(L, o);
			// Writes the unboxed copy back to slot 1, as the setters do, even though ToString does
			// not change it.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Resolution(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// A default struct has all three fields at 0; PushValue pushes it as a value.
				global::UnityEngine.Resolution obj = new global::UnityEngine.Resolution();
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Resolution.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)o;
			int ret = obj.width;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)o;
			// The (int) cast truncates toward zero: 1920.7 becomes 1920 and -3.5 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			// Without SetBack the change would stay on the local copy, and Lua would still see the
			// old width.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)o;
			int ret = obj.height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)o;
			// Same truncation as width.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			// Needed for the same reason as in set_width.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_refreshRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)o;
			int ret = obj.refreshRate;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index refreshRate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_refreshRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Resolution obj = (global::UnityEngine.Resolution)o;
			// Truncated as well: 59.94 is stored as 59.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.refreshRate = arg0;
			// Writes the modified copy back so the new refreshRate is visible from Lua.
			ToLua.SetBack(L, 1, obj);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index refreshRate on a nil value");
		}
	}
}
