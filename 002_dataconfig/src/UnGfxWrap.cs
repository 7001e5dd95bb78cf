/*
 * Registers UnGfx in a tolua LuaState as a static library table of functions and read-only
 * properties. Each callback reads its arguments from the Lua stack by position, calls the UnGfx
 * static member of the same name, pushes any result, and returns the count of values it pushed.
 * Register has to run before Lua code refers to UnGfx. Each callback wraps its work in try/catch
 * and hands any C# exception to toluaL_exception, so failures reach Lua as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnGfx to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnGfxWrap
{
	public static void Register(LuaState L)
	{
		// BeginStaticLibs opens the UnGfx table, every RegFunction and RegVar after it adds a
		// field to that table, and EndStaticLibs closes it, so the two calls must stay paired
		// around the registrations.
		L.BeginStaticLibs("UnGfx");
		L.RegFunction("FindNode", FindNode);
		L.RegFunction("FindGameObject", FindGameObject);
		L.RegFunction("Attach", Attach);
		L.RegFunction("SetResolution", SetResolution);
		L.RegFunction("GetTextureFormat", GetTextureFormat);
		L.RegFunction("GetTextureSizeBytes", GetTextureSizeBytes);
		L.RegFunction("NextPowerOfTwo", NextPowerOfTwo);
		L.RegFunction("GenerateTimeStamp", GenerateTimeStamp);
		// A null setter means assignment from Lua has no C# setter to reach, so Space and the
		// names below are read-only from Lua.
		L.RegVar("Space", get_Space, null);
		L.RegVar("loadedLevelName", get_loadedLevelName, null);
		L.RegVar("loadedLevel", get_loadedLevel, null);
		L.RegVar("unityVersion", get_unityVersion, null);
		L.RegVar("dataPath", get_dataPath, null);
		L.RegVar("temporaryCachePath", get_temporaryCachePath, null);
		L.RegVar("persistentDataPath", get_persistentDataPath, null);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute lets an ahead-of-time compiled build hand this static method to native Lua as
	/// a LuaCSFunction callback.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindNode(IntPtr L)
	{
		try
		{
			// The argument count together with the argument types picks which UnGfx.FindNode
			// overload runs.
			int count = LuaDLL.lua_gettop(L);

			// CheckTypes tests positions 1 and 2 without raising, so a failed test falls through
			// to the GameObject branch; for example FindNode(someGameObject, "a/b") fails here and
			// matches the next test.
			if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.Transform, string>(L, 1))
			{
				// ToObject is enough here because CheckTypes has already confirmed the type at
				// position 1.
				global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				global::UnityEngine.Transform o = global::UnGfx.FindNode(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.GameObject, string>(L, 1))
			{
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.ToObject(L, 1);
				string arg1 = ToLua.ToString(L, 2);
				global::UnityEngine.Transform o = global::UnGfx.FindNode(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other shape, such as one argument or a number in place of the object, raises
				// a Lua error with this message.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnGfx.FindNode");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindGameObject(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly one argument was passed.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::UnityEngine.GameObject o = global::UnGfx.FindGameObject(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Attach(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises if the value at that position is not a Transform, so both
			// Transforms are validated before Attach runs.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::UnityEngine.Transform arg1 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			global::UnGfx.Attach(arg0, arg1);
			// Returning 0 gives the Lua caller no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetResolution(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber yields a double and the cast truncates toward zero, so 2.9 arrives
			// as 2; a non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			global::UnGfx.SetResolution(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTextureFormat(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Texture arg0 = (global::UnityEngine.Texture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture));
			global::UnityEngine.TextureFormat o = global::UnGfx.GetTextureFormat(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTextureSizeBytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Texture arg0 = (global::UnityEngine.Texture)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture));
			float o = global::UnGfx.GetTextureSizeBytes(arg0);
			// The float result is widened to a Lua number.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NextPowerOfTwo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Truncation applies before the call, so NextPowerOfTwo(100.7) passes 100 to UnGfx.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int o = global::UnGfx.NextPowerOfTwo(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GenerateTimeStamp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// StackTraits reads position 1 as a DateTime and raises if it cannot.
			global::System.DateTime arg0 = StackTraits<global::System.DateTime>.Check(L, 1);
			long o = global::UnGfx.GenerateTimeStamp(arg0);
			// The long goes through tolua's 64-bit push instead of lua_pushnumber.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Space(IntPtr L)
	{
		try
		{
			// Getters read no arguments and push the current value on every read, so Lua sees the
			// value at the time of access.
			LuaDLL.lua_pushstring(L, global::UnGfx.Space);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadedLevelName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnGfx.loadedLevelName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loadedLevel(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::UnGfx.loadedLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unityVersion(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnGfx.unityVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnGfx.dataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_temporaryCachePath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnGfx.temporaryCachePath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_persistentDataPath(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnGfx.persistentDataPath);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
