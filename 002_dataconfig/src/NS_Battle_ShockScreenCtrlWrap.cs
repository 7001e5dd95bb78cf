/*
 * Lets Lua create a ShockScreenCtrl, add and remove shocks on it, run its Update, and read
 * CameraObject, PrefabsPath and the static Instance. Unlike the component wraps here, the class
 * has object as base, so Lua constructs it with New rather than getting it from a scene object.
 * AddShock has two overloads, chosen by how many values are on the stack, and calls with any other
 * count raise a Lua error naming the method.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Battle.ShockScreenCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Battle_ShockScreenCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Base type object gives this class table no Unity base, and no __eq is registered for it.
		L.BeginClass(typeof(global::NS_Battle.ShockScreenCtrl), typeof(object), null);
		L.RegFunction("RemoveShock", RemoveShock);
		L.RegFunction("AddShock", AddShock);
		L.RegFunction("Update", Update);
		L.RegFunction("New", _CreateNS_Battle_ShockScreenCtrl);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// CameraObject, PrefabsPath and Instance have no setters, so Lua can read them but not
		// assign them.
		L.RegVar("CameraObject", get_CameraObject, null);
		L.RegVar("PrefabsPath", get_PrefabsPath, null);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveShock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Battle.ShockScreenCtrl obj = (global::NS_Battle.ShockScreenCtrl)ToLua.CheckObject<global::NS_Battle.ShockScreenCtrl>(L, 1);
			// The Lua number is cast to uint, truncating toward zero, so 7.9 becomes 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveShock(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddShock(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value including the instance, so shock:AddShock(5, 2) gives
			// 3 and shock:AddShock(5, 2, 0.5) gives 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Battle.ShockScreenCtrl obj = (global::NS_Battle.ShockScreenCtrl)ToLua.CheckObject<global::NS_Battle.ShockScreenCtrl>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// The cast to int truncates toward zero, so -1.5 becomes -1.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.AddShock(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Battle.ShockScreenCtrl obj = (global::NS_Battle.ShockScreenCtrl)ToLua.CheckObject<global::NS_Battle.ShockScreenCtrl>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.AddShock(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a call with only the instance, raises a Lua error
				// naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.ShockScreenCtrl.AddShock");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Exactly one value, the instance, is allowed, since Update takes no arguments.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Battle.ShockScreenCtrl obj = (global::NS_Battle.ShockScreenCtrl)ToLua.CheckObject<global::NS_Battle.ShockScreenCtrl>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Battle_ShockScreenCtrl(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments: ShockScreenCtrl.New() gives count 0, while
			// ShockScreenCtrl:New() puts the class table in slot 1 and fails with the ctor error.
			if (count == 0)
			{
				global::NS_Battle.ShockScreenCtrl obj = new global::NS_Battle.ShockScreenCtrl();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Battle.ShockScreenCtrl.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.ShockScreenCtrl obj = (global::NS_Battle.ShockScreenCtrl)o;
			global::UnityEngine.GameObject ret = obj.CameraObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PrefabsPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Battle.ShockScreenCtrl obj = (global::NS_Battle.ShockScreenCtrl)o;
			string ret = obj.PrefabsPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PrefabsPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so nothing is read from the stack and it does not depend on any
			// object made with New.
			ToLua.PushObject(L, global::NS_Battle.ShockScreenCtrl.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
