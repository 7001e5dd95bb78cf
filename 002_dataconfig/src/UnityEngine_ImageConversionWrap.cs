/*
 * Registers a static Lua library of three functions that forward to Unity's ImageConversion
 * methods. Each callback checks the argument count and types on the Lua stack, calls Unity, pushes
 * one result and returns 1 as its Lua result count. An exception from the checks or from Unity
 * goes to toluaL_exception, so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.ImageConversion to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_ImageConversionWrap
{
	public static void Register(LuaState L)
	{
		// RegFunction calls fill the table opened here, so EndStaticLibs must come after the last
		// registration.
		L.BeginStaticLibs("ImageConversion");
		L.RegFunction("LoadImage", LoadImage);
		L.RegFunction("EncodeToPNG", EncodeToPNG);
		L.RegFunction("EncodeToJPG", EncodeToJPG);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadImage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Texture2D arg0 = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			byte[] arg1 = ToLua.CheckByteBuffer(L, 2);
			// Unity loads the bytes into arg0 itself, so Lua keeps using the same texture object
			// and only the success flag is returned.
			bool o = global::UnityEngine.ImageConversion.LoadImage(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncodeToPNG(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Texture2D arg0 = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
			byte[] o = global::UnityEngine.ImageConversion.EncodeToPNG(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncodeToJPG(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by argument count: one argument uses Unity's default JPG
			// quality, two pass an explicit quality, and any other count raises a Lua error.
			if (count == 1)
			{
				global::UnityEngine.Texture2D arg0 = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
				byte[] o = global::UnityEngine.ImageConversion.EncodeToJPG(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::UnityEngine.Texture2D arg0 = (global::UnityEngine.Texture2D)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Texture2D));
				// Lua numbers arrive as doubles and the cast truncates, so a quality of 75.9
				// becomes 75.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				byte[] o = global::UnityEngine.ImageConversion.EncodeToJPG(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UnityEngine.ImageConversion.EncodeToJPG");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
