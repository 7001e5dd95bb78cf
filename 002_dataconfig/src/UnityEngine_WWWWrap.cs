/*
 * Registers a Lua class for UnityEngine.WWW whose methods and read-only properties are static
 * callbacks that take the Lua state pointer. Each method callback checks the argument count, takes
 * the WWW from stack slot 1, calls the member, and returns how many values it pushed. Property
 * getters read slot 1 with ToObject and cast it, without a type check. Any C# exception is passed
 * to toluaL_exception, and the callback returns that call's result.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.WWW to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_WWWWrap
{
	public static void Register(LuaState L)
	{
		// Names CustomYieldInstruction as the base type in the Lua class. Every RegFunction and
		// RegVar call must come between BeginClass and EndClass.
		L.BeginClass(typeof(global::UnityEngine.WWW), typeof(global::UnityEngine.CustomYieldInstruction), null);
		L.RegFunction("GetAudioClip", GetAudioClip);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("MoveNext", MoveNext);
		L.RegFunction("Reset", Reset);
		L.RegFunction("New", _CreateUnityEngine_WWW);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter argument is null for all five properties, so Lua can read them but not assign
		// them.
		L.RegVar("keepWaiting", get_keepWaiting, null);
		L.RegVar("error", get_error, null);
		L.RegVar("bytes", get_bytes, null);
		L.RegVar("texture", get_texture, null);
		L.RegVar("Current", get_Current, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAudioClip(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed: the WWW itself, which is the receiver of a colon
			// call such as www:GetAudioClip().
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)ToLua.CheckObject<global::UnityEngine.WWW>(L, 1);
			global::UnityEngine.AudioClip o = obj.GetAudioClip();
			ToLua.Push(L, o);
			// The return value is the number of results left on the Lua stack, here the one clip.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)ToLua.CheckObject<global::UnityEngine.WWW>(L, 1);
			obj.Dispose();
			// Nothing is pushed, so the Lua call returns no values, the same as Reset.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveNext(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)ToLua.CheckObject<global::UnityEngine.WWW>(L, 1);
			bool o = obj.MoveNext();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)ToLua.CheckObject<global::UnityEngine.WWW>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_WWW(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::UnityEngine.WWW obj = new global::UnityEngine.WWW(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.WWW.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keepWaiting(IntPtr L)
	{
		object o = null;

		try
		{
			// The value is cast without CheckObject's type check. A nil or foreign value fails in
			// the cast or the member access, and that failure is caught below.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)o;
			bool ret = obj.keepWaiting;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o still holds what slot 1 gave (possibly null). It goes along with the nil-index
			// message so the error can describe a nil receiver.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepWaiting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_error(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)o;
			string ret = obj.error;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bytes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)o;
			byte[] ret = obj.bytes;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bytes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)o;
			global::UnityEngine.Texture2D ret = obj.texture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Current(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.WWW obj = (global::UnityEngine.WWW)o;
			// Current is typed object, so the object overload of Push is used and converts
			// whatever value comes back.
			object ret = obj.Current;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Current on a nil value");
		}
	}
}
