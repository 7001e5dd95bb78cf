/*
 * Exposes NS_Actor.PassMapActiveSkillComp to Lua scripts through ToLua. Register binds each Lua
 * name to a static callback. Each callback reads the component and its arguments from the Lua
 * stack, calls the matching component method and pushes any result back. Every callback returns
 * the number of values it pushed, and any C# exception is turned into a Lua error rather than
 * passing into native code. Register must run while a LuaState is building class tables, so that
 * each binding falls between BeginClass and EndClass.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using NS_Actor;

public class NS_Actor_PassMapActiveSkillCompWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseComponent as the base type makes Lua treat this class as derived from
		// BaseComponent.
		L.BeginClass(typeof(NS_Actor.PassMapActiveSkillComp), typeof(BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("GetPassiveSkillListByActiveID", GetPassiveSkillListByActiveID);
		L.RegFunction("RefreshSkillRelationData", RefreshSkillRelationData);
		L.RegFunction("Debug", Debug);
		L.RegFunction("New", _CreateNS_Actor_PassMapActiveSkillComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets native Lua call this static method when the code is
	/// compiled ahead of time. New takes no arguments, and any argument raises a Lua error instead
	/// of being ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_PassMapActiveSkillComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.PassMapActiveSkillComp obj = new NS_Actor.PassMapActiveSkillComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.PassMapActiveSkillComp.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.PassMapActiveSkillComp obj = (NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<NS_Actor.PassMapActiveSkillComp>(L, 1);
			// Stack slot 1 holds the component itself from a colon call, and slot 2 holds the
			// actor. CheckObject raises a Lua error if either value has the wrong type.
			NS_Actor.IActor a1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Initialize(a1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.PassMapActiveSkillComp obj = (NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<NS_Actor.PassMapActiveSkillComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPassiveSkillListByActiveID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.PassMapActiveSkillComp obj = (NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<NS_Actor.PassMapActiveSkillComp>(L, 1);
			// Lua numbers arrive as double and are cast to uint, so a fractional ID such as 12.7
			// becomes 12.
			uint a1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			List<NS_SkillSys.SkillInfo> o = obj.GetPassiveSkillListByActiveID(a1);
			// The list returned by the component is pushed as a single Lua value, which matches
			// the one result reported below.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshSkillRelationData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.PassMapActiveSkillComp obj = (NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<NS_Actor.PassMapActiveSkillComp>(L, 1);
			obj.RefreshSkillRelationData();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.PassMapActiveSkillComp obj = (NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<NS_Actor.PassMapActiveSkillComp>(L, 1);
			obj.Debug();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
