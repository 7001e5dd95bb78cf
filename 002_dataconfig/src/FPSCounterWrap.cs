/*
 * Lets Lua scripts reach the FPSCounter singleton, change its text colour, count frames and
 * subscribe to the per-second frame rate. Register binds the methods, TextColor as a read-write
 * variable and Instance as a read-only one. Each method callback checks the argument count, which
 * includes the counter at index 1, before calling through.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FPSCounter to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class FPSCounterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::FPSCounter), typeof(object), null);
		L.RegFunction("SetColor", SetColor);
		L.RegFunction("SetFpsUpdateCallback", SetFpsUpdateCallback);
		L.RegFunction("RemoveCallback", RemoveCallback);
		L.RegFunction("CountFrame", CountFrame);
		L.RegFunction("New", _CreateFPSCounter);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("TextColor", get_TextColor, set_TextColor);
		// Instance has no setter. Reading it creates the shared counter on first use, as the
		// property's own getter does.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FPSCounter obj = (global::FPSCounter)ToLua.CheckObject<global::FPSCounter>(L, 1);
			// The colour is converted by ToColor, the same reader set_TextColor uses, so SetColor
			// and assigning TextColor accept the same values.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SetColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFpsUpdateCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FPSCounter obj = (global::FPSCounter)ToLua.CheckObject<global::FPSCounter>(L, 1);
			// The Lua function arrives as an Action<int> and is added to the counter's multicast
			// delegate. Adding the same one twice makes it run twice each second.
			global::System.Action<int> arg0 = (global::System.Action<int>)ToLua.CheckDelegate<global::System.Action<int>>(L, 2);
			obj.SetFpsUpdateCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FPSCounter obj = (global::FPSCounter)ToLua.CheckObject<global::FPSCounter>(L, 1);
			// Removal uses delegate equality, so it only takes out a delegate equal to one that
			// was added. An unequal one leaves the subscribers as they were.
			global::System.Action<int> arg0 = (global::System.Action<int>)ToLua.CheckDelegate<global::System.Action<int>>(L, 2);
			obj.RemoveCallback(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CountFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::FPSCounter obj = (global::FPSCounter)ToLua.CheckObject<global::FPSCounter>(L, 1);
			obj.CountFrame();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFPSCounter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// New builds a separate counter, not the one Instance returns, so frames counted
				// on it are not reported to Instance's subscribers.
				global::FPSCounter obj = new global::FPSCounter();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FPSCounter.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::FPSCounter obj = (global::FPSCounter)o;
			global::UnityEngine.Color ret = obj.TextColor;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TextColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::FPSCounter obj = (global::FPSCounter)o;
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.TextColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TextColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The getter reads the static property and takes nothing from the stack, so it needs
			// no receiver.
			ToLua.PushObject(L, global::FPSCounter.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
