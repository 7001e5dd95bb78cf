/*
 * Exposes the SkillPreLoad class to Lua, with its methods and a read-only Instance property that
 * returns the object scripts call them on. Each method entry expects the SkillPreLoad object at
 * stack position 1, so Lua uses colon syntax such as SkillPreLoad.Instance:Update(). Arguments are
 * checked and converted, the call is forwarded, and the entry returns how many values it pushed: 1
 * for GetFreezeTex and Instance, 0 for the others. PreLoadSkill is the only overloaded entry and
 * chooses a C# overload from the argument count and types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

public class SkillPreLoadWrap
{
	/// <summary>
	/// BeginClass uses object as the base type; __tostring routes Lua's tostring through
	/// ToLua.op_ToString, and Instance gets a getter with a null setter, so scripts can read it but
	/// have no setter to assign through.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(SkillPreLoad), typeof(object), null);
		L.RegFunction("Initialize", new LuaCSFunction(SkillPreLoadWrap.Initialize));
		L.RegFunction("UnInitialize", new LuaCSFunction(SkillPreLoadWrap.UnInitialize));
		L.RegFunction("GetFreezeTex", new LuaCSFunction(SkillPreLoadWrap.GetFreezeTex));
		L.RegFunction("OnClearData", new LuaCSFunction(SkillPreLoadWrap.OnClearData));
		L.RegFunction("PreLoadRobotSkills", new LuaCSFunction(SkillPreLoadWrap.PreLoadRobotSkills));
		L.RegFunction("PreLoadSkill", new LuaCSFunction(SkillPreLoadWrap.PreLoadSkill));
		L.RegFunction("PreLoadSingleSkill", new LuaCSFunction(SkillPreLoadWrap.PreLoadSingleSkill));
		L.RegFunction("PreLoadTeammberSkill", new LuaCSFunction(SkillPreLoadWrap.PreLoadTeammberSkill));
		L.RegFunction("PreLoadHeroSkill", new LuaCSFunction(SkillPreLoadWrap.PreLoadHeroSkill));
		L.RegFunction("Update", new LuaCSFunction(SkillPreLoadWrap.Update));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Instance", new LuaCSFunction(SkillPreLoadWrap.get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			// Counts the object itself, so a call like Instance:Initialize() passes exactly one
			// argument.
			ToLua.CheckArgsCount(L, 1);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			obj.Initialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnInitialize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			obj.UnInitialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFreezeTex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			// The returned texture is pushed onto the stack and the 1 below tells Lua one value is
			// there.
			Texture o = obj.GetFreezeTex();
			ToLua.Push(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnClearData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			obj.OnClearData();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadRobotSkills(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			// CheckObject validates the second argument against List<uint> before the cast; any
			// other type raises a Lua error.
			List<uint> robotSkillIds = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.PreLoadRobotSkills(robotSkillIds);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Tries four shapes in order and takes the first whose types match from position 2: a uint id
	/// (load type MONSTER), a Dictionary&lt;int,int&gt; (needFrame true), a uint with an
	/// EnumEfType, or a dictionary with a bool. For example Instance:PreLoadSkill(1001) lands in
	/// the first branch with EnumEfType.MONSTER. Position 1 is checked only by CheckObject inside
	/// each branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadSkill(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
				// lua_tonumber returns a double and the cast drops the fraction, so 12.9 becomes
				// 12.
				uint skillId = (uint)LuaDLL.lua_tonumber(L, 2);
				obj.PreLoadSkill(skillId, EnumEfType.MONSTER);
				result = 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Dictionary<int, int>>(L, 2))
			{
				SkillPreLoad obj2 = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
				Dictionary<int, int> skillIdsDict = (Dictionary<int, int>)ToLua.ToObject(L, 2);
				obj2.PreLoadSkill(skillIdsDict, true);
				result = 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, EnumEfType>(L, 2))
			{
				SkillPreLoad obj3 = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
				uint skillId2 = (uint)LuaDLL.lua_tonumber(L, 2);
				EnumEfType loadType = (EnumEfType)ToLua.ToObject(L, 3);
				obj3.PreLoadSkill(skillId2, loadType);
				result = 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<Dictionary<int, int>, bool>(L, 2))
			{
				SkillPreLoad obj4 = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
				Dictionary<int, int> skillIdsDict2 = (Dictionary<int, int>)ToLua.ToObject(L, 2);
				// lua_toboolean follows Lua truthiness, where only nil and false give false.
				bool needFrame = LuaDLL.lua_toboolean(L, 3);
				obj4.PreLoadSkill(skillIdsDict2, needFrame);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: SkillPreLoad.PreLoadSkill");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadSingleSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			// The id is narrowed to int here rather than uint as in PreLoadSkill; a value like 7.5
			// becomes 7.
			int skillId = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PreLoadSingleSkill(skillId);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadTeammberSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			// Same check as PreLoadRobotSkills: the second argument must pass CheckObject as a
			// List<uint>.
			List<uint> teammberSkillIds = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.PreLoadTeammberSkill(teammberSkillIds);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreLoadHeroSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			obj.PreLoadHeroSkill();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			SkillPreLoad obj = (SkillPreLoad)ToLua.CheckObject<SkillPreLoad>(L, 1);
			obj.Update();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter behind the Instance property: reads no arguments, pushes SkillPreLoad.Instance with
	/// PushObject and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		int result;
		try
		{
			ToLua.PushObject(L, SkillPreLoad.Instance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
}
