/*
 * Exposes Lua2csMessenger to Lua with a shared Instance property, a zero-argument New, and
 * Broadcast and BroadcastAsync. Both methods dispatch on the number of stack values to one of four
 * C# overloads. The instance is argument 1 and a string is argument 2, and up to three more values
 * pass through as untyped objects. Setting Instance from Lua replaces the static that C# code
 * reads as well.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Lua2csMessenger to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Lua2csMessengerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Lua2csMessenger), typeof(object), null);
		L.RegFunction("Broadcast", Broadcast);
		L.RegFunction("BroadcastAsync", BroadcastAsync);
		L.RegFunction("New", _CreateLua2csMessenger);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, set_Instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Broadcast(IntPtr L)
	{
		try
		{
			// The count includes the receiver: obj:Broadcast("evt", a, b) gives 4 and calls the
			// two-payload overload; 0, 1 or more than 5 values raise the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Broadcast(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Payload values are taken without a type check: any Lua value at this index is
				// accepted, and ToVarObject picks its C# form.
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.Broadcast(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.Broadcast(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.Broadcast(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Lua2csMessenger.Broadcast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int BroadcastAsync(IntPtr L)
	{
		try
		{
			// Same dispatch as Broadcast; only the C# method called differs, so what the Async
			// form changes lies in Lua2csMessenger itself.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.BroadcastAsync(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				obj.BroadcastAsync(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				obj.BroadcastAsync(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::Lua2csMessenger obj = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object arg1 = ToLua.ToVarObject(L, 3);
				object arg2 = ToLua.ToVarObject(L, 4);
				object arg3 = ToLua.ToVarObject(L, 5);
				obj.BroadcastAsync(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Lua2csMessenger.BroadcastAsync");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateLua2csMessenger(IntPtr L)
	{
		try
		{
			// Any argument at all is rejected, so New(x) raises the ctor error rather than
			// ignoring x.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Lua2csMessenger obj = new global::Lua2csMessenger();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Lua2csMessenger.New");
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
			// The getter ignores the stack, so Lua2csMessenger.Instance and obj.Instance push the
			// same static; a null static reaches Lua as nil.
			ToLua.PushObject(L, global::Lua2csMessenger.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// In a static assignment index 1 holds the class table, so the new instance is read
			// from index 2 and must be a Lua2csMessenger.
			global::Lua2csMessenger arg0 = (global::Lua2csMessenger)ToLua.CheckObject<global::Lua2csMessenger>(L, 2);
			global::Lua2csMessenger.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
