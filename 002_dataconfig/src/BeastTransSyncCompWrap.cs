/*
 * Binds BeastTransSyncComp into a tolua LuaState so Lua scripts can construct it and call its six
 * methods. Register opens the class with HeroTransSyncComp as its base, so Lua lookups of members
 * not listed here fall through to the base class's registration. It then maps each Lua name to a
 * static callback. Every callback reads its arguments from the Lua stack, with the component
 * itself at index 1, calls the C# method, and returns how many values it pushed. Each callback
 * catches exceptions and turns them into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BeastTransSyncComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BeastTransSyncCompWrap
{
	public static void Register(LuaState L)
	{
		// Entries added between BeginClass and EndClass attach to this class. Passing null as the
		// name lets tolua take the Lua name from the type.
		L.BeginClass(typeof(global::BeastTransSyncComp), typeof(global::HeroTransSyncComp), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Update", Update);
		L.RegFunction("ReqPosReport", ReqPosReport);
		L.RegFunction("New", _CreateBeastTransSyncComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// This attribute lets AOT targets such as IL2CPP hand the static method to native Lua as a
	/// LuaCSFunction. Every callback here carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Expects exactly the component and one actor, as in obj:Initialize(actor).
			// CheckObject raises a Lua error when a slot holds the wrong type.
			ToLua.CheckArgsCount(L, 2);
			global::BeastTransSyncComp obj = (global::BeastTransSyncComp)ToLua.CheckObject<global::BeastTransSyncComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BeastTransSyncComp obj = (global::BeastTransSyncComp)ToLua.CheckObject<global::BeastTransSyncComp>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BeastTransSyncComp obj = (global::BeastTransSyncComp)ToLua.CheckObject<global::BeastTransSyncComp>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BeastTransSyncComp obj = (global::BeastTransSyncComp)ToLua.CheckObject<global::BeastTransSyncComp>(L, 1);
			obj.Reset();
			return 0;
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
			// Takes four slots: the component, a Lua number narrowed from double to float, and two
			// Vector3 values. For example, obj:Update(0.5, a, b) gives arg0 = 0.5f.
			ToLua.CheckArgsCount(L, 4);
			global::BeastTransSyncComp obj = (global::BeastTransSyncComp)ToLua.CheckObject<global::BeastTransSyncComp>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
			obj.Update(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReqPosReport(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BeastTransSyncComp obj = (global::BeastTransSyncComp)ToLua.CheckObject<global::BeastTransSyncComp>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.ReqPosReport(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBeastTransSyncComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() is accepted; New(1) makes gettop 1 and raises the error below. On
			// success, the one new object is the single result.
			if (count == 0)
			{
				global::BeastTransSyncComp obj = new global::BeastTransSyncComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BeastTransSyncComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
