/*
 * Publishes UnityEngine.SystemInfo to Lua as a static table named SystemInfo, with one query
 * function and a set of read-only device and graphics values. Register opens the static library,
 * binds each name to a callback in this class and closes it; reading a name from Lua then calls
 * the matching getter. The getters take no arguments, read the static Unity property at the moment
 * of access and push it as a string, integer, boolean or wrapped enum. Nothing is cached, so each
 * read reflects what Unity reports at that time, and any exception is turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.SystemInfo to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_SystemInfoWrap
{
	public static void Register(LuaState L)
	{
		// This is a static library rather than a class: there is no constructor, no instances and
		// no self argument, so the getters read nothing from the stack.
		L.BeginStaticLibs("SystemInfo");
		L.RegFunction("SupportsRenderTextureFormat", SupportsRenderTextureFormat);
		// Each property is registered with a null setter, so Lua can read these values but has no
		// setter to assign through.
		L.RegVar("operatingSystem", get_operatingSystem, null);
		L.RegVar("deviceModel", get_deviceModel, null);
		L.RegVar("deviceName", get_deviceName, null);
		L.RegVar("deviceType", get_deviceType, null);
		L.RegVar("processorType", get_processorType, null);
		L.RegVar("processorCount", get_processorCount, null);
		L.RegVar("systemMemorySize", get_systemMemorySize, null);
		L.RegVar("graphicsMemorySize", get_graphicsMemorySize, null);
		L.RegVar("graphicsDeviceVersion", get_graphicsDeviceVersion, null);
		L.RegVar("graphicsShaderLevel", get_graphicsShaderLevel, null);
		L.RegVar("maxTextureSize", get_maxTextureSize, null);
		L.RegVar("supportedRenderTargetCount", get_supportedRenderTargetCount, null);
		L.RegVar("supportsStencil", get_supportsStencil, null);
		L.RegVar("npotSupport", get_npotSupport, null);
		L.RegVar("supportsImageEffects", get_supportsImageEffects, null);
		L.RegVar("supportsRenderTextures", get_supportsRenderTextures, null);
		L.RegVar("supportsInstancing", get_supportsInstancing, null);
		L.RegVar("supports3DTextures", get_supports3DTextures, null);
		L.RegVar("supportsComputeShaders", get_supportsComputeShaders, null);
		L.RegVar("supportsRenderToCubemap", get_supportsRenderToCubemap, null);
		L.RegVar("supportsShadows", get_supportsShadows, null);
		L.RegVar("supportsSparseTextures", get_supportsSparseTextures, null);
		L.RegVar("supportsVertexPrograms", get_supportsVertexPrograms, null);
		L.RegVar("supportsAccelerometer", get_supportsAccelerometer, null);
		L.RegVar("supportsGyroscope", get_supportsGyroscope, null);
		L.RegVar("supportsVibration", get_supportsVibration, null);
		L.RegVar("deviceUniqueIdentifier", get_deviceUniqueIdentifier, null);
		// EndStaticLibs closes the table opened by BeginStaticLibs. Every RegVar and RegFunction
		// between them lands in SystemInfo.
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SupportsRenderTextureFormat(IntPtr L)
	{
		try
		{
			// Exactly one argument is required. CheckObject validates it as a RenderTextureFormat
			// before the cast unboxes it.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.RenderTextureFormat arg0 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.RenderTextureFormat));
			bool o = global::UnityEngine.SystemInfo.SupportsRenderTextureFormat(arg0);
			// The answer reaches Lua as a boolean, not a number.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_operatingSystem(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.SystemInfo.operatingSystem);
			return 1;
		}
		catch (Exception e)
		{
			// Static reads have no target object, so the catch uses the two-argument
			// toluaL_exception with no nil-index message.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceModel(IntPtr L)
	{
		try
		{
			// Strings go through lua_pushstring, which copies the text onto the Lua stack.
			LuaDLL.lua_pushstring(L, global::UnityEngine.SystemInfo.deviceModel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceName(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.SystemInfo.deviceName);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceType(IntPtr L)
	{
		try
		{
			// deviceType is an enum, so it goes through ToLua.Push and reaches Lua as the wrapped
			// enum, not as a plain number or string.
			ToLua.Push(L, global::UnityEngine.SystemInfo.deviceType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_processorType(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::UnityEngine.SystemInfo.processorType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_processorCount(IntPtr L)
	{
		try
		{
			// Counts and sizes are pushed as Lua integers, unchanged.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.processorCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_systemMemorySize(IntPtr L)
	{
		try
		{
			// Unity reports this size in megabytes, and the value is passed to Lua as is, with no
			// conversion.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.systemMemorySize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsMemorySize(IntPtr L)
	{
		try
		{
			// Also in megabytes, and pushed unchanged like systemMemorySize.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.graphicsMemorySize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsDeviceVersion(IntPtr L)
	{
		try
		{
			// Pushed as the string Unity reports. Lua code that needs the API name or version
			// number has to parse it itself.
			LuaDLL.lua_pushstring(L, global::UnityEngine.SystemInfo.graphicsDeviceVersion);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_graphicsShaderLevel(IntPtr L)
	{
		try
		{
			// Pushed as the integer Unity reports, with no scaling.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.graphicsShaderLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxTextureSize(IntPtr L)
	{
		try
		{
			// The largest supported texture dimension, pushed as an integer. Callers can compare
			// requested widths and heights against it before calling Texture2D.New.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.maxTextureSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportedRenderTargetCount(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.supportedRenderTargetCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsStencil(IntPtr L)
	{
		try
		{
			// supportsStencil is numeric, so it is pushed with lua_pushinteger. Because 0 is
			// truthy in Lua, scripts must compare it with 0 instead of testing it directly in an
			// if.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.SystemInfo.supportsStencil);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_npotSupport(IntPtr L)
	{
		try
		{
			// npotSupport is an enum and, like deviceType, reaches Lua as a wrapped enum value.
			ToLua.Push(L, global::UnityEngine.SystemInfo.npotSupport);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsImageEffects(IntPtr L)
	{
		try
		{
			// The boolean supports* flags map straight onto Lua booleans and can be tested
			// directly, unlike supportsStencil.
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsImageEffects);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsRenderTextures(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsRenderTextures);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsInstancing(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsInstancing);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supports3DTextures(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supports3DTextures);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsComputeShaders(IntPtr L)
	{
		try
		{
			// Each capability flag is a separate callback, so every property read from Lua is one
			// native call. Scripts that read one repeatedly can keep it in a local.
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsComputeShaders);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsRenderToCubemap(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsRenderToCubemap);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsShadows(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsShadows);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsSparseTextures(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsSparseTextures);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsVertexPrograms(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsVertexPrograms);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsAccelerometer(IntPtr L)
	{
		try
		{
			// Sensor flags are read from Unity at call time, so each access asks again rather than
			// reusing an earlier answer.
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsAccelerometer);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsGyroscope(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsGyroscope);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportsVibration(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UnityEngine.SystemInfo.supportsVibration);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_deviceUniqueIdentifier(IntPtr L)
	{
		try
		{
			// Pushed as the string Unity returns. Like every value in this table, it has no
			// setter.
			LuaDLL.lua_pushstring(L, global::UnityEngine.SystemInfo.deviceUniqueIdentifier);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
