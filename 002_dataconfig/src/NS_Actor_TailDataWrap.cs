/*
 * Lets Lua create NS_Actor.TailData objects and call their members. Register binds each wrapper
 * under the member's own name, plus New for construction and __tostring for printing. Each
 * instance wrapper checks the exact argument count, receiver included, takes the TailData from
 * slot 1, converts the remaining slots, calls the member and pushes at most one result. Any
 * exception is returned to Lua as an error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Actor.TailData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Actor_TailDataWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the binding for TailData with object as its base type. The RegFunction
		// calls that follow, up to EndClass, attach to that binding.
		L.BeginClass(typeof(global::NS_Actor.TailData), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("UnInit", UnInit);
		L.RegFunction("AddAnimatorToRuntime", AddAnimatorToRuntime);
		L.RegFunction("RemoveAnimatorToRuntime", RemoveAnimatorToRuntime);
		L.RegFunction("SetVisible", SetVisible);
		L.RegFunction("SetRenderVisible", SetRenderVisible);
		L.RegFunction("SetVisibleForParent", SetVisibleForParent);
		L.RegFunction("IsVisible", IsVisible);
		L.RegFunction("GetPrefab", GetPrefab);
		L.RegFunction("GetModuleID", GetModuleID);
		L.RegFunction("New", _CreateNS_Actor_TailData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The count of 3 includes the receiver, so Lua calls tail:Init(id, actor). A count of
			// 2 or 4 fails here, before any argument is read.
			ToLua.CheckArgsCount(L, 3);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			// The Lua double is truncated to uint, so 7.5 becomes 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			obj.UnInit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddAnimatorToRuntime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The third slot must hold a GameObject; CheckObject is given the type explicitly, and
			// its result is cast.
			global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
			obj.AddAnimatorToRuntime(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAnimatorToRuntime(IntPtr L)
	{
		try
		{
			// The receiver plus one numeric slot; the cast to uint truncates as in Init.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveAnimatorToRuntime(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRenderVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetRenderVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVisibleForParent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetVisibleForParent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			bool o = obj.IsVisible();
			// The member's bool goes back as a Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPrefab(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			global::UnityEngine.GameObject o = obj.GetPrefab();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetModuleID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.TailData obj = (global::NS_Actor.TailData)ToLua.CheckObject<global::NS_Actor.TailData>(L, 1);
			uint o = obj.GetModuleID();
			// The uint result is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_TailData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments, so Lua must call it with a dot, as TailData.New(). A colon
			// call passes the class table as an extra value and lands in the else branch.
			if (count == 0)
			{
				global::NS_Actor.TailData obj = new global::NS_Actor.TailData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.TailData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
