/*
 * Registers UnityEngine.Input as a Lua class based on object, with methods, a zero-argument
 * constructor, a tostring hook and read-only properties. Each of these forwards to the matching
 * member of Input. Every callback has the same shape: check the argument count, convert each stack
 * slot to its C# type, call Unity, push one result and return 1. An error from an argument check
 * or from Unity is caught and passed to toluaL_exception, which turns it into a Lua error. The
 * wrap keeps no state of its own, so every value is read from Input at the moment of the call.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Input to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_InputWrap
{
	public static void Register(LuaState L)
	{
		// Members registered after this call go into this class's table, so EndClass must stay
		// last.
		L.BeginClass(typeof(global::UnityEngine.Input), typeof(object), null);
		L.RegFunction("GetKeyDown", GetKeyDown);
		L.RegFunction("GetKey", GetKey);
		L.RegFunction("GetKeyUp", GetKeyUp);
		L.RegFunction("GetMouseButton", GetMouseButton);
		L.RegFunction("GetMouseButtonDown", GetMouseButtonDown);
		L.RegFunction("GetMouseButtonUp", GetMouseButtonUp);
		L.RegFunction("GetAxis", GetAxis);
		L.RegFunction("GetTouch", GetTouch);
		L.RegFunction("New", _CreateUnityEngine_Input);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter leaves each of these six properties without a setter in this wrap, so Lua
		// can read them but has no way to write them through it.
		L.RegVar("acceleration", get_acceleration, null);
		L.RegVar("anyKey", get_anyKey, null);
		L.RegVar("inputString", get_inputString, null);
		L.RegVar("mousePosition", get_mousePosition, null);
		L.RegVar("touchCount", get_touchCount, null);
		L.RegVar("touches", get_touches, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKeyDown(IntPtr L)
	{
		try
		{
			// A call with any argument count other than one is rejected here, before the stack is
			// read.
			ToLua.CheckArgsCount(L, 1);
			// The key is fetched with CheckObject against typeof(KeyCode) and then cast, so the
			// Lua side must pass a value that tolua maps to that enum.
			global::UnityEngine.KeyCode arg0 = (global::UnityEngine.KeyCode)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.KeyCode));
			// GetKeyDown is true only in the frame the key goes down, GetKeyUp only in the frame
			// it is released, and GetKey in every frame it is held.
			bool o = global::UnityEngine.Input.GetKeyDown(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.KeyCode arg0 = (global::UnityEngine.KeyCode)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.KeyCode));
			bool o = global::UnityEngine.Input.GetKey(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetKeyUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.KeyCode arg0 = (global::UnityEngine.KeyCode)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.KeyCode));
			bool o = global::UnityEngine.Input.GetKeyUp(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMouseButton(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The button index comes in as a Lua number and is truncated to int, so 1.7 checks
			// button 1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = global::UnityEngine.Input.GetMouseButton(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMouseButtonDown(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = global::UnityEngine.Input.GetMouseButtonDown(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMouseButtonUp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool o = global::UnityEngine.Input.GetMouseButtonUp(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAxis(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The axis name is passed on unchanged and resolved against Unity's configured axes;
			// if Unity throws for an unknown name, the catch turns it into a Lua error.
			string arg0 = ToLua.CheckString(L, 1);
			float o = global::UnityEngine.Input.GetAxis(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The touch index is also truncated, so 0.9 reads touch 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::UnityEngine.Touch o = global::UnityEngine.Input.GetTouch(arg0);
			// Touch is a struct, so it goes through PushValue, the value-type push path, rather
			// than PushObject.
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Input(IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs an Input; a call with one or more arguments
			// raises a Lua error naming Input.New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.Input obj = new global::UnityEngine.Input();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Input.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_acceleration(IntPtr L)
	{
		try
		{
			// acceleration is a Vector3 and uses ToLua.Push's Vector3 overload, as mousePosition
			// does below.
			ToLua.Push(L, global::UnityEngine.Input.acceleration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_anyKey(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.Input.anyKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inputString(IntPtr L)
	{
		try
		{
			// inputString holds only the characters typed during the current frame, so Lua must
			// read it every frame to see all typing.
			LuaDLL.lua_pushstring(L, global::UnityEngine.Input.inputString);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mousePosition(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UnityEngine.Input.mousePosition);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchCount(IntPtr L)
	{
		try
		{
			// touchCount is pushed as a Lua integer; the indexes GetTouch accepts run from 0 up to
			// one less than this count.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.Input.touchCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touches(IntPtr L)
	{
		try
		{
			// touches is an array of Touch structs and is handed to ToLua.Push as a single array
			// value.
			ToLua.Push(L, global::UnityEngine.Input.touches);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
