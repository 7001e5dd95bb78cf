/*
 * Exposes TimeCostLog's methods and its static Instance to Lua through the tolua binding layer.
 * Register must run against a LuaState to declare the class, with MonoBehaviour as its base, and
 * map each Lua-visible name to a static callback. Each callback reads its arguments from the Lua
 * stack, checks their types, calls the matching C# method and returns how many values it pushed
 * back. Any C# exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class TimeCostLogWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every entry between them becomes a
		// member of the Lua-side TimeCostLog class.
		L.BeginClass(typeof(TimeCostLog), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("Record", Record);
		L.RegFunction("WriteLog", WriteLog);
		L.RegFunction("WiriteLog", WiriteLog);
		L.RegFunction("WriteLogToFile", WriteLogToFile);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// No setter is passed, so Instance is read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Record(IntPtr L)
	{
		try
		{
			// Stack slot 1 holds the object itself, so a count of two means the object plus one
			// boolean.
			ToLua.CheckArgsCount(L, 2);
			TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Record(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteLog(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count including the object: 2 passes a string, 3
			// passes a number and an eTimeCost, and 4 adds a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.WriteLog(arg0);
				return 0;
			}
			else if (count == 3)
			{
				TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
				// Lua numbers arrive as doubles, so the cast to uint drops any fraction.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				eTimeCost arg1 = (eTimeCost)ToLua.CheckObject(L, 3, typeof(eTimeCost));
				obj.WriteLog(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				eTimeCost arg1 = (eTimeCost)ToLua.CheckObject(L, 3, typeof(eTimeCost));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.WriteLog(arg0, arg1, arg2);
				return 0;
			}

			// Any other count, such as 1 or 5, ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: TimeCostLog.WriteLog");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WiriteLog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 2 is the object and an eTimeCost, and count 3 adds a boolean.
			if (count == 2)
			{
				TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
				eTimeCost arg0 = (eTimeCost)ToLua.CheckObject(L, 2, typeof(eTimeCost));
				obj.WiriteLog(arg0);
				return 0;
			}
			else if (count == 3)
			{
				TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
				eTimeCost arg0 = (eTimeCost)ToLua.CheckObject(L, 2, typeof(eTimeCost));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.WiriteLog(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: TimeCostLog.WiriteLog");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int WriteLogToFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TimeCostLog obj = (TimeCostLog)ToLua.CheckObject<TimeCostLog>(L, 1);
			obj.WriteLogToFile();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == decides
			// equality.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua one value, the boolean, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.Push(L, TimeCostLog.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
