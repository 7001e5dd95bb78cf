/*
 * Exposes the static CmdTable command registry to Lua as a library named CmdTable. Register must
 * run against a LuaState before scripts can call these names. Each entry then reads its arguments
 * from the Lua stack, forwards them to the matching CmdTable member, and returns how many results
 * it pushed. A Lua function reaches the registry in one of two ways: it is wrapped into a
 * CmdTable.Command delegate through Command and then passed to RegisterCommand or
 * UnRegisterCommand, or it is handed straight to RegisterLuaCmd.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class CmdTableWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("CmdTable");
		L.RegFunction("RegisterCommand", new LuaCSFunction(CmdTableWrap.RegisterCommand));
		L.RegFunction("GetCommand", new LuaCSFunction(CmdTableWrap.GetCommand));
		L.RegFunction("UnRegisterCommand", new LuaCSFunction(CmdTableWrap.UnRegisterCommand));
		L.RegFunction("Destroy", new LuaCSFunction(CmdTableWrap.Destroy));
		L.RegFunction("RegisterLuaCmd", new LuaCSFunction(CmdTableWrap.RegisterLuaCmd));
		// cmdTable is registered with both a getter and a setter, so Lua can replace the whole
		// event-to-handlers dictionary, not only add entries to it.
		L.RegVar("cmdTable", new LuaCSFunction(CmdTableWrap.get_cmdTable), new LuaCSFunction(CmdTableWrap.set_cmdTable));
		L.RegFunction("Command", new LuaCSFunction(CmdTableWrap.CmdTable_Command));
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterCommand(IntPtr L)
	{
		int result;
		// Every wrapper in this class catches any exception and hands it to toluaL_exception,
		// which turns it into a Lua error so it does not cross the native boundary; the int
		// returned is the count of values left on the Lua stack for the caller.
		try
		{
			// Exactly two arguments are required: the event name string and a Command delegate.
			// Any other count raises a Lua error before the registry is touched.
			ToLua.CheckArgsCount(L, 2);
			string cmdEvent = ToLua.CheckString(L, 1);
			CmdTable.Command op = (CmdTable.Command)ToLua.CheckDelegate<CmdTable.Command>(L, 2);
			CmdTable.RegisterCommand(cmdEvent, op);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCommand(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string cmdEvent = ToLua.CheckString(L, 1);
			List<CmdTable.Command> o = CmdTable.GetCommand(cmdEvent);
			ToLua.PushSealed(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnRegisterCommand(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string cmdEvent = ToLua.CheckString(L, 1);
			// Removal goes by delegate, so Lua should pass the same delegate object it registered,
			// such as one kept from the Command constructor.
			CmdTable.Command op = (CmdTable.Command)ToLua.CheckDelegate<CmdTable.Command>(L, 2);
			CmdTable.UnRegisterCommand(cmdEvent, op);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Destroy(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			CmdTable.Destroy();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterLuaCmd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string cmdEvent = ToLua.CheckString(L, 1);
			// Unlike RegisterCommand, the Lua function is passed on as is, without first being
			// wrapped into a Command delegate.
			LuaFunction op = ToLua.CheckLuaFunction(L, 2);
			CmdTable.RegisterLuaCmd(cmdEvent, op);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_cmdTable(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushSealed(L, CmdTable.cmdTable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_cmdTable(IntPtr L)
	{
		int result;
		try
		{
			// The new dictionary is read from stack slot 2 and must be a pushed Dictionary<string,
			// List<CmdTable.Command>>; a value of any other type fails the check and raises a Lua
			// error.
			CmdTable.cmdTable = (Dictionary<string, List<CmdTable.Command>>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, List<CmdTable.Command>>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CmdTable_Command(IntPtr L)
	{
		int result;
		try
		{
			// The argument count picks the delegate form. One argument (a function) gives a plain
			// delegate; two or more require a table in slot 2, which is bound as self. For
			// example, CmdTable.Command(f, obj) binds obj to the calls of f.
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<CmdTable.Command>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<CmdTable.Command>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
