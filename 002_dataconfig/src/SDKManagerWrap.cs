/*
 * Binds SDKManager for Lua: Register fills a class table whose base is object with four static
 * calls, a constructor under New and __tostring, and each entry is a callback Lua invokes with the
 * raw state pointer. Every callback checks its arguments on the Lua stack, calls the matching C#
 * member, pushes any result and returns how many values it pushed. A C# exception is caught and
 * turned into a Lua error so it does not unwind through the native caller.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SDKManager to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SDKManagerWrap
{
	public static void Register(LuaState L)
	{
		// The Reg calls sit between BeginClass and EndClass, which open and close the class table
		// they fill.
		L.BeginClass(typeof(global::SDKManager), typeof(object), null);
		L.RegFunction("InitEnv", InitEnv);
		L.RegFunction("InitThirdSDK", InitThirdSDK);
		L.RegFunction("GetSdkInstance", GetSdkInstance);
		L.RegFunction("EncryptToBase64StrByXxtea", EncryptToBase64StrByXxtea);
		L.RegFunction("New", _CreateSDKManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitEnv(IntPtr L)
	{
		try
		{
			// Static calls take no self, so the stack must be empty: InitEnv(1) from Lua fails
			// here before SDKManager is touched.
			ToLua.CheckArgsCount(L, 0);
			global::SDKManager.InitEnv();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitThirdSDK(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::SDKManager.InitThirdSDK();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSdkInstance(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::SDKBaseComponent o = global::SDKManager.GetSdkInstance();
			// Returning 1 tells Lua the single pushed instance is the call's result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncryptToBase64StrByXxtea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Arguments are read by stack position, so Lua's first string becomes the first
			// parameter and the second the second.
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			string o = global::SDKManager.EncryptToBase64StrByXxtea(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSDKManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() builds an SDKManager; New(x), or any call with one or more
			// arguments, raises the ctor error instead.
			if (count == 0)
			{
				global::SDKManager obj = new global::SDKManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SDKManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
