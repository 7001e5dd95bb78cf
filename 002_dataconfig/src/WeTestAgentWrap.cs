/*
 * Registers WeTestAgent with a tolua LuaState so Lua scripts can build one with New, reach the
 * shared one through Instance, and call its instance methods. Each method callback first checks
 * the exact argument count, counting the receiver in slot 1 as one argument. It then reads the
 * receiver with CheckObject and any single value from slot 2, and calls the C# method. Only the
 * tag check pushes a result. Any C# exception raised inside a callback is returned to Lua as an
 * error through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes WeTestAgent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class WeTestAgentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::WeTestAgent), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("MarkLoadLevel", MarkLoadLevel);
		L.RegFunction("MarkLoadLevelComplete", MarkLoadLevelComplete);
		L.RegFunction("SetUserId", SetUserId);
		L.RegFunction("SetLocale", SetLocale);
		L.RegFunction("SetVersionIden", SetVersionIden);
		L.RegFunction("SetQuality", SetQuality);
		L.RegFunction("SetCustomizedDeviceClass", SetCustomizedDeviceClass);
		L.RegFunction("UpdateNetLatency", UpdateNetLatency);
		L.RegFunction("BeginExclude", BeginExclude);
		L.RegFunction("EndExclude", EndExclude);
		L.RegFunction("CheckIOSSDKTagIsTest", CheckIOSSDKTagIsTest);
		L.RegFunction("New", _CreateWeTestAgent);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance has a getter and a null setter, so Lua can read it but not assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count includes the receiver, so Lua must use colon syntax, as in agent:Init(). A
			// call like agent.Init() passes zero arguments and fails the check.
			ToLua.CheckArgsCount(L, 1);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkLoadLevel(IntPtr L)
	{
		try
		{
			// Two arguments are expected: the receiver, plus the level name that CheckString reads
			// from slot 2.
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.MarkLoadLevel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkLoadLevelComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			obj.MarkLoadLevelComplete();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUserId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetUserId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLocale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetLocale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVersionIden(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetVersionIden(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetQuality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			// luaL_checknumber returns a double and the (int) cast truncates toward zero, so 2.9
			// passes 2 and -1.5 passes -1. The same conversion is used for the device class and
			// the latency below.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetQuality(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCustomizedDeviceClass(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCustomizedDeviceClass(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateNetLatency(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateNetLatency(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BeginExclude(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			// BeginExclude and EndExclude are separate calls, and this wrap keeps no state between
			// them, so any pairing between the two is left to WeTestAgent.
			obj.BeginExclude();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndExclude(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			obj.EndExclude();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckIOSSDKTagIsTest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::WeTestAgent obj = (global::WeTestAgent)ToLua.CheckObject<global::WeTestAgent>(L, 1);
			// This is the only wrapped method with a result: the bool is pushed and 1 is returned
			// so Lua receives it, while the other methods return 0.
			bool o = obj.CheckIOSSDKTagIsTest();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateWeTestAgent(IntPtr L)
	{
		try
		{
			// Only a zero-argument New is accepted; any argument sends the call to luaL_throw with
			// the ctor message.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::WeTestAgent obj = new global::WeTestAgent();
				// A class instance is pushed with PushObject, unlike the PushValue used for
				// Vector3Serializer.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: WeTestAgent.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// No receiver is read from the stack, since Instance is static. Its current value is
			// pushed as the single result.
			ToLua.PushObject(L, global::WeTestAgent.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
