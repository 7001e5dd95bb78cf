/*
 * Maps Lua calls on a LevelSys object onto its C# members. Register gives tolua a table of names
 * and static callbacks for the class. At run time each callback takes the object from Lua stack
 * slot 1 and its arguments from slot 2 on, calls the matching member, pushes any result and
 * returns how many values it pushed. Methods with two forms pick one by counting stack slots. Any
 * C# exception is caught and handed back to the calling script as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelSys to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelSysWrap
{
	/// <summary>
	/// Call this once per LuaState before any script touches LevelSys. BeginClass opens the class
	/// with object as its base and EndClass closes it, so every RegFunction and RegVar has to sit
	/// between the two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.LevelSys), typeof(object), null);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("IsActive", IsActive);
		L.RegFunction("SetMonstersTarget", SetMonstersTarget);
		L.RegFunction("GetMonstersTarget", GetMonstersTarget);
		L.RegFunction("SetCDMonsterInfo", SetCDMonsterInfo);
		L.RegFunction("CreateMonster", CreateMonster);
		L.RegFunction("Enter", Enter);
		L.RegFunction("Exit", Exit);
		L.RegFunction("GetAllMonsterItemDropIdx", GetAllMonsterItemDropIdx);
		L.RegFunction("IsAllBatchOver", IsAllBatchOver);
		L.RegFunction("ReadyOver", ReadyOver);
		L.RegFunction("AllMonsterDie", AllMonsterDie);
		L.RegFunction("AllMonsterStand", AllMonsterStand);
		L.RegFunction("CreateBeast", CreateBeast);
		L.RegFunction("CreateOtherPlayer", CreateOtherPlayer);
		L.RegFunction("RemoveOtherPlayer", RemoveOtherPlayer);
		L.RegFunction("RemoveAllPlayer", RemoveAllPlayer);
		L.RegFunction("GetHurtData", GetHurtData);
		L.RegFunction("GetHurtByID", GetHurtByID);
		L.RegFunction("GetHero", GetHero);
		L.RegFunction("IsAllMonsterDied", IsAllMonsterDied);
		L.RegFunction("GetAllAliveMonster", GetAllAliveMonster);
		L.RegFunction("FindAliveActor", FindAliveActor);
		L.RegFunction("GetCurLevelID", GetCurLevelID);
		L.RegFunction("IsPkScene", IsPkScene);
		L.RegFunction("IsCtrlResistanceMap", IsCtrlResistanceMap);
		L.RegFunction("GetMapType", GetMapType);
		L.RegFunction("GetlevelMajorization", GetlevelMajorization);
		L.RegFunction("GetLevelType", GetLevelType);
		L.RegFunction("GetLevelBatchMgr", GetLevelBatchMgr);
		L.RegFunction("GetLevelBatchDataCenter", GetLevelBatchDataCenter);
		L.RegFunction("CheckSkillKilled", CheckSkillKilled);
		L.RegFunction("Update", Update);
		L.RegFunction("FindAliveMonsterByConfigID", FindAliveMonsterByConfigID);
		L.RegFunction("OnReceiveSkill", OnReceiveSkill);
		L.RegFunction("ReceiveHitSkill", ReceiveHitSkill);
		L.RegFunction("Debug", Debug);
		// "New" maps to the constructor callback, so scripts build an instance with
		// LevelSys.New(). "__tostring" lets tostring(obj) print through the object's ToString.
		L.RegFunction("New", _CreateNS_Level_LevelSys);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Turns NeedCountHurt into a Lua property: reading obj.NeedCountHurt runs the getter
		// callback, and assigning to it runs the setter callback.
		L.RegVar("NeedCountHurt", get_NeedCountHurt, set_NeedCountHurt);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback so the Lua runtime can call it on
	/// ahead-of-time compiled builds. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			// The count includes self, so a method call written obj:SetActive(true) gives 2, and
			// any other count raises a Lua error. CheckObject raises an argument error unless slot
			// 1 holds a LevelSys.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Slot 2 must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActive(arg0);
			// Returns 0 because nothing was pushed, so the Lua call yields no values.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the exception into a Lua error in the calling script instead of letting it
			// unwind through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			bool o = obj.IsActive();
			// One boolean is pushed, which is why the callback returns 1.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMonstersTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Slot 2 must hold an IActor. The IActor that SetMonstersTarget returns is pushed back
			// as the single result.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			global::NS_Actor.IActor o = obj.SetMonstersTarget(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonstersTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Takes no arguments beyond self and pushes the current target object.
			global::NS_Actor.IActor o = obj.GetMonstersTarget();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCDMonsterInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Lua numbers arrive as doubles, and the cast drops any fraction, so 12.9 becomes 12.
			// Both ids are read this way.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetCDMonsterInfo(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateMonster(IntPtr L)
	{
		try
		{
			// lua_gettop counts every slot, self included, and that count alone decides which
			// CreateMonster form runs.
			int count = LuaDLL.lua_gettop(L);

			// Three slots means self, an int id and a position. ToVector3 reads slot 3 as a
			// Vector3.
			if (count == 3)
			{
				global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				global::NS_Monster.IMonster o = obj.CreateMonster(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				global::NS_Monster.IMonster o = obj.CreateMonster(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count raises a Lua error that names the method, for example a call
				// that leaves out the position.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelSys.CreateMonster");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The level id is read as a number and cast to uint before Enter runs.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Enter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.Exit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllMonsterItemDropIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			global::System.Collections.Generic.Dictionary<int, int> o = obj.GetAllMonsterItemDropIdx();
			// PushSealed hands Lua the Dictionary object itself rather than a copy in a Lua table,
			// so scripts read it through the C# dictionary's members.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAllBatchOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Pushes whether IsAllBatchOver reports true, as a Lua boolean.
			bool o = obj.IsAllBatchOver();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReadyOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.ReadyOver();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllMonsterDie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.AllMonsterDie();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllMonsterStand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.AllMonsterStand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBeast(IntPtr L)
	{
		try
		{
			// CreateBeast accepts 8 or 9 slots. The ninth slot adds a callback, and the other
			// eight are read identically in both branches.
			int count = LuaDLL.lua_gettop(L);

			if (count == 8)
			{
				global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
				// The id is read as a 64-bit integer, so ids above 2^53, which a Lua double cannot
				// hold exactly, keep every digit.
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 must hold an IActor. Slots 5 and 6 are positions and slots 7 and 8 are
				// booleans.
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				global::UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				global::UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				global::NS_Beast.IBeast o = obj.CreateBeast(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				global::UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				global::UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				// CheckLuaFunction requires a Lua function in slot 9 and wraps it as a
				// LuaFunction, passed as the eighth argument.
				global::LuaInterface.LuaFunction arg7 = ToLua.CheckLuaFunction(L, 9);
				global::NS_Beast.IBeast o = obj.CreateBeast(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any count other than 8 or 9 ends here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelSys.CreateBeast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateOtherPlayer(IntPtr L)
	{
		try
		{
			// Three slots call the two-argument form of CreateOtherPlayer. A fourth slot selects
			// the form that takes an Action<bool>.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				global::NS_Player.IPlayer o = obj.CreateOtherPlayer(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				// CheckDelegate turns the Lua value in slot 4 into an Action<bool>, so a script
				// function can be passed where C# expects that delegate.
				global::System.Action<bool> arg2 = (global::System.Action<bool>)ToLua.CheckDelegate<global::System.Action<bool>>(L, 4);
				global::NS_Player.IPlayer o = obj.CreateOtherPlayer(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelSys.CreateOtherPlayer");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOtherPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The player to remove is named by a signed 64-bit id, read like the ids in
			// CreateBeast.
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.RemoveOtherPlayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.RemoveAllPlayer();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The hurt table is keyed by LuaInteger64 ids and holds long totals. It goes to Lua as
			// the C# dictionary itself, not converted.
			global::System.Collections.Generic.Dictionary<global::LuaInterface.LuaInteger64, long> o = obj.GetHurtData();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			long o = obj.GetHurtByID(arg0);
			// The long total is pushed as a 64-bit integer, so a value above 2^53 is not rounded
			// the way a Lua double would be.
			LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Pushes the IPlayer that GetHero returns as the single result.
			global::NS_Player.IPlayer o = obj.GetHero();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAllMonsterDied(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			bool o = obj.IsAllMonsterDied();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllAliveMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The list of alive monsters reaches Lua as the C# List object, the same way as the
			// dictionaries above.
			global::System.Collections.Generic.List<global::NS_Monster.IMonster> o = obj.GetAllAliveMonster();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindAliveActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Slot 2 is read as an unsigned 64-bit id. The player-related callbacks above use the
			// signed LuaInteger64 instead.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Actor.IActor o = obj.FindAliveActor(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurLevelID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The uint level id is pushed as a Lua integer.
			uint o = obj.GetCurLevelID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPkScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			bool o = obj.IsPkScene();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCtrlResistanceMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			bool o = obj.IsCtrlResistanceMap();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The map type comes back as a plain int and is pushed as an integer.
			int o = obj.GetMapType();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetlevelMajorization(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			bool o = obj.GetlevelMajorization();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLevelType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The cs.LevelType value is pushed through ToLua.Push rather than as a number or
			// boolean.
			global::cs.LevelType o = obj.GetLevelType();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLevelBatchMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Returns the level's batch manager object itself, so scripts can call its own
			// registered members on it.
			global::NS_Level.LevelBatchMgr o = obj.GetLevelBatchMgr();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLevelBatchDataCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			global::NS_Level.LevelBatchDataCenter o = obj.GetLevelBatchDataCenter();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSkillKilled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The skill id is cast from a Lua number to int, dropping any fraction.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CheckSkillKilled(arg0);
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
			// Only self is accepted, so a script calls obj:Update() with no arguments.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int FindAliveMonsterByConfigID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// The config id is read as an unsigned 64-bit value, like the actor id in
			// FindAliveActor.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Monster.IMonster o = obj.FindAliveMonsterByConfigID(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnReceiveSkill(IntPtr L)
	{
		try
		{
			// Needs five slots: self, a uint, a CMsgResult, and two MemoryStreams in slots 4 and
			// 5.
			ToLua.CheckArgsCount(L, 5);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Unlike the other slots, CMsgResult is checked with the non-generic CheckObject
			// against its runtime Type.
			global::Network.CMsgResult arg1 = (global::Network.CMsgResult)ToLua.CheckObject(L, 3, typeof(global::Network.CMsgResult));
			global::System.IO.MemoryStream arg2 = (global::System.IO.MemoryStream)ToLua.CheckObject<global::System.IO.MemoryStream>(L, 4);
			global::System.IO.MemoryStream arg3 = (global::System.IO.MemoryStream)ToLua.CheckObject<global::System.IO.MemoryStream>(L, 5);
			obj.OnReceiveSkill(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReceiveHitSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			// Slot 2 must hold a cs.CSSkillEffectNotify, which ReceiveHitSkill receives unchanged.
			global::cs.CSSkillEffectNotify arg0 = (global::cs.CSSkillEffectNotify)ToLua.CheckObject<global::cs.CSSkillEffectNotify>(L, 2);
			obj.ReceiveHitSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			// Takes only self. Debug returns nothing, so no values are pushed.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)ToLua.CheckObject<global::NS_Level.LevelSys>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelSys(IntPtr L)
	{
		try
		{
			// New is called with a dot, as LevelSys.New(), so there is no self slot and zero is
			// the only accepted count. LevelSys.New(x) raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_Level.LevelSys obj = new global::NS_Level.LevelSys();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelSys.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_NeedCountHurt(IntPtr L)
	{
		// o is declared before the try so the catch can still see it. The exception call gets o
		// together with the nil-index message, so the error can point at a missing object when
		// slot 1 was nil.
		object o = null;

		try
		{
			// ToObject does no type check: a nil slot gives null and the property read throws,
			// while an object of another type fails at the cast. The catch reports both cases.
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)o;
			bool ret = obj.NeedCountHurt;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedCountHurt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_NeedCountHurt(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads self the same unchecked way as the getter.
			o = ToLua.ToObject(L, 1);
			global::NS_Level.LevelSys obj = (global::NS_Level.LevelSys)o;
			// The new value comes from slot 2 and must be a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.NeedCountHurt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NeedCountHurt on a nil value");
		}
	}
}
