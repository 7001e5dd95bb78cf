/*
 * Binds Scenario.ScenarioObjMgr to Lua, giving scripts its Instance accessor and its object calls:
 * create by path, create by resource id, delete by id, and clear all. No New is registered, so Lua
 * obtains the manager only through Instance() and then calls methods on it with a colon. Numeric
 * ids arrive as Lua numbers and are cast to uint or int before the C# call. Created GameObjects
 * are pushed back as return values, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.ScenarioObjMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_ScenarioObjMgrWrap
{
	public static void Register(LuaState L)
	{
		// The base type is object, so this class inherits no members from another scenario
		// binding.
		L.BeginClass(typeof(global::Scenario.ScenarioObjMgr), typeof(object), null);
		L.RegFunction("Instance", Instance);
		L.RegFunction("CreateObjByPath", CreateObjByPath);
		L.RegFunction("CreateObjByResId", CreateObjByResId);
		L.RegFunction("DeleteObj", DeleteObj);
		L.RegFunction("ClearAll", ClearAll);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Instance(IntPtr L)
	{
		try
		{
			// Instance takes zero arguments, so it must be called as ScenarioObjMgr.Instance(). A
			// colon call would push the class table and fail this count.
			ToLua.CheckArgsCount(L, 0);
			global::Scenario.ScenarioObjMgr o = global::Scenario.ScenarioObjMgr.Instance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateObjByPath(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Scenario.ScenarioObjMgr obj = (global::Scenario.ScenarioObjMgr)ToLua.CheckObject<global::Scenario.ScenarioObjMgr>(L, 1);
			// The Lua number is cast straight to uint, so a fractional id is truncated. For
			// example, 12.9 becomes 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			global::UnityEngine.GameObject o = obj.CreateObjByPath(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateObjByResId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Scenario.ScenarioObjMgr obj = (global::Scenario.ScenarioObjMgr)ToLua.CheckObject<global::Scenario.ScenarioObjMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The resource id is truncated to int the same way, so 7.5 becomes 7.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::UnityEngine.GameObject o = obj.CreateObjByResId(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteObj(IntPtr L)
	{
		try
		{
			// Expects exactly two values: the manager in slot 1 and the id in slot 2.
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.ScenarioObjMgr obj = (global::Scenario.ScenarioObjMgr)ToLua.CheckObject<global::Scenario.ScenarioObjMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.DeleteObj(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAll(IntPtr L)
	{
		try
		{
			// ClearAll takes only the receiver, so mgr:ClearAll() is the accepted form.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.ScenarioObjMgr obj = (global::Scenario.ScenarioObjMgr)ToLua.CheckObject<global::Scenario.ScenarioObjMgr>(L, 1);
			obj.ClearAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
