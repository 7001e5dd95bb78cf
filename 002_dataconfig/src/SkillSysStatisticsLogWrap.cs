/*
 * Registers SkillSysStatisticsLog with tolua: nine instance methods, a constructor and a read-only
 * static Instance. Every method callback checks the exact stack size, with self counted at index
 * 1, and converts each Lua argument to its C# type. It then calls the method, pushes a result only
 * for GetSkillUseLog, and maps any exception to a Lua error. Lua must therefore call the methods
 * with a colon on an instance, usually the one read from Instance.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SkillSysStatisticsLog to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SkillSysStatisticsLogWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SkillSysStatisticsLog), typeof(object), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("ToSrv", ToSrv);
		L.RegFunction("StatisticsSkill", StatisticsSkill);
		L.RegFunction("RecoverHp", RecoverHp);
		L.RegFunction("Relive", Relive);
		L.RegFunction("StatictisHP", StatictisHP);
		L.RegFunction("GetSkillUseLog", GetSkillUseLog);
		L.RegFunction("New", _CreateSkillSysStatisticsLog);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// A count of 1 means self is the only argument, so a dot call without the instance
			// fails here.
			ToLua.CheckArgsCount(L, 1);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			obj.UnInitialize();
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
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ToSrv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			// The three strings are read from stack slots 2 to 4 and passed to ToSrv in that same
			// order.
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.ToSrv(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StatisticsSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			// The skill number comes in as a double, and the uint cast drops any fraction. The
			// actor at index 3 must be an IActor, or CheckObject raises a Lua error.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			obj.StatisticsSkill(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecoverHp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			// The cast to int truncates toward zero, so 12.9 is passed as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RecoverHp(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Relive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			// Relive takes one actor, checked as IActor at index 2.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Relive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StatictisHP(IntPtr L)
	{
		try
		{
			// The stack needs seven values: self, an actor, a flag, two numbers narrowed to uint
			// and two 64-bit integers, passed in that order.
			ToLua.CheckArgsCount(L, 7);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			// The last two values are read with tolua_checkint64 into long, not through
			// luaL_checknumber like the two before them.
			long arg4 = LuaDLL.tolua_checkint64(L, 6);
			long arg5 = LuaDLL.tolua_checkint64(L, 7);
			obj.StatictisHP(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillUseLog(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::SkillSysStatisticsLog obj = (global::SkillSysStatisticsLog)ToLua.CheckObject<global::SkillSysStatisticsLog>(L, 1);
			// The returned SkillUseLog is pushed as the single result, so the callback returns 1.
			global::SkillUseLog o = obj.GetSkillUseLog();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSkillSysStatisticsLog(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts only an empty call, and any argument raises a Lua error naming the
			// constructor.
			if (count == 0)
			{
				global::SkillSysStatisticsLog obj = new global::SkillSysStatisticsLog();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SkillSysStatisticsLog.New");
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
			// Instance is static, so no self is read, and the shared object is pushed as the
			// result.
			ToLua.PushObject(L, global::SkillSysStatisticsLog.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
