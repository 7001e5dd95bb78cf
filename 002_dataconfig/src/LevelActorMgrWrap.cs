/*
 * Exposes LevelActorMgr to Lua through the tolua binding layer. Register builds a Lua class table
 * for LevelActorMgr that binds each Lua-visible name to a static callback defined here, and adds
 * two properties: HurtInfors and a read-only Instance. Each callback follows the same path. Lua
 * calls it with the arguments on the stack, with index 1 holding the manager instance. The
 * callback converts and checks those arguments, forwards them to the matching LevelActorMgr
 * method, pushes any result, and returns how many values it pushed. Overloaded names pick a C#
 * overload by argument count and by testing a stack slot's type in a fixed order, and any C#
 * exception is turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; all the data lives in the LevelActorMgr objects passed in from Lua or
/// in LevelActorMgr.Instance.
/// </summary>
public class LevelActorMgrWrap
{
	/// <summary>
	/// BeginClass opens the LevelActorMgr table with System.Object as its base, and every
	/// RegFunction and RegVar call adds to that open table. EndClass closes it, so any new binding
	/// must be registered between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(LevelActorMgr), typeof(System.Object));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("AddActor", AddActor);
		L.RegFunction("GetActorByConfigId", GetActorByConfigId);
		L.RegFunction("RemoveActor", RemoveActor);
		L.RegFunction("RemoveActorByHelperId", RemoveActorByHelperId);
		L.RegFunction("GetActorList", GetActorList);
		L.RegFunction("GetPlayerList", GetPlayerList);
		L.RegFunction("GetMonsterList", GetMonsterList);
		L.RegFunction("GetBeastList", GetBeastList);
		L.RegFunction("GetActorGrpForTestGM", GetActorGrpForTestGM);
		L.RegFunction("GetActor", GetActor);
		L.RegFunction("GetIMonster", GetIMonster);
		L.RegFunction("GetIPlayer", GetIPlayer);
		L.RegFunction("GetIBeast", GetIBeast);
		L.RegFunction("GetHero", GetHero);
		L.RegFunction("GetMonsterByMasterIDAndSummonSkillID", GetMonsterByMasterIDAndSummonSkillID);
		L.RegFunction("RemoveAllActor", RemoveAllActor);
		L.RegFunction("DestroyAllActors", DestroyAllActors);
		L.RegFunction("Update", Update);
		L.RegFunction("GetActorByAction", GetActorByAction);
		L.RegFunction("AddHurtActor2Lst", AddHurtActor2Lst);
		L.RegFunction("GetHurtActorLst", GetHurtActorLst);
		L.RegFunction("AddHurtMonster2Lst", AddHurtMonster2Lst);
		L.RegFunction("AddHurtBeast2Lst", AddHurtBeast2Lst);
		L.RegFunction("GetHurtMonsterLst", GetHurtMonsterLst);
		L.RegFunction("GetHurtBeastLst", GetHurtBeastLst);
		L.RegFunction("GetHurtInfors", GetHurtInfors);
		L.RegFunction("AddHurtInfor", AddHurtInfor);
		L.RegFunction("CallShowHurtInfor", CallShowHurtInfor);
		L.RegFunction("GetIMonsterByMonterType", GetIMonsterByMonterType);
		L.RegFunction("RreshRiderHighEffectVisible", RreshRiderHighEffectVisible);
		L.RegFunction("GetBelongActor", GetBelongActor);
		L.RegFunction("GetMasterActor", GetMasterActor);
		L.RegFunction("GetMasterActor2", GetMasterActor2);
		L.RegFunction("IsBelongPlayer", IsBelongPlayer);
		L.RegFunction("IsBelongHero", IsBelongHero);
		L.RegFunction("IsHeroOrBelongHero", IsHeroOrBelongHero);
		L.RegFunction("AddHallPlayer", AddHallPlayer);
		L.RegFunction("RemoveHallPlayer", RemoveHallPlayer);
		L.RegFunction("GetHallPlayer", GetHallPlayer);
		L.RegFunction("GetPlayer", GetPlayer);
		// Maps Lua's tostring on a manager to ToLua.op_ToString, so printing one from Lua shows
		// the C# object's string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// HurtInfors gets both a getter and a setter, so Lua can read the list and also replace it
		// with another list.
		L.RegVar("HurtInfors", get_HurtInfors, set_HurtInfors);
		// Passing null as the setter makes Instance read-only from Lua; an assignment to it has no
		// C# callback to reach.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction that native Lua code calls back into;
	/// ahead-of-time targets such as IL2CPP need it on each static callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Exactly one argument, the manager itself, is accepted; any other count raises a Lua
			// error before Initialize runs.
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			obj.Initialize();
			// Returning 0 tells Lua that the callback pushed no return values.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error carrying its message, so the failure
			// surfaces in the calling Lua code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddActor(IntPtr L)
	{
		try
		{
			// The argument count is read directly instead of through CheckArgsCount, because the
			// count is only one part of choosing an overload.
			int count = LuaDLL.lua_gettop(L);

			// Overloads are tried in order and the first passing test wins. A third argument that
			// passes the UInt64 check goes to the UInt64 overload, and only otherwise is it tested
			// as LuaInteger64.
			if (count == 3 && TypeChecker.CheckTypes<UInt64>(L, 3))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				// CheckObject raises a Lua error if slot 2 does not hold an IActor, so AddActor
				// never receives a value of another type.
				NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				UInt64 arg1 = LuaDLL.tolua_touint64(L, 3);
				obj.AddActor(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<LuaInteger64>(L, 3))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_toint64(L, 3);
				obj.AddActor(arg0, arg1);
				return 0;
			}
			// Reached when the count is not 3 or the id fits neither integer test; for example,
			// AddActor(mgr, actor) with only two arguments ends here with this message.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelActorMgr.AddActor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActorByConfigId(IntPtr L)
	{
		try
		{
			// Here the count is fixed, so CheckArgsCount rejects anything but the manager plus one
			// id.
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// luaL_checknumber returns a double and the int cast drops the fraction, so a config
			// id of 12.9 from Lua is looked up as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			NS_Actor.IActor o = obj.GetActorByConfigId(arg0);
			// PushObject hands the found actor to Lua; a null result arrives in Lua as nil.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveActor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The id test comes before the actor test, so a 64-bit id never reaches the IActor
			// overload.
			if (count == 2 && TypeChecker.CheckTypes<UInt64>(L, 2))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				UInt64 arg0 = LuaDLL.tolua_touint64(L, 2);
				obj.RemoveActor(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<NS_Actor.IActor>(L, 2))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				// ToObject needs no further check here, because CheckTypes has just confirmed that
				// slot 2 holds an IActor.
				NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.ToObject(L, 2);
				obj.RemoveActor(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelActorMgr.RemoveActor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveActorByHelperId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// tolua_checkint64 raises a Lua error when slot 2 cannot be read as a 64-bit integer,
			// so RemoveActorByHelperId is not called.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.RemoveActorByHelperId(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActorList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Actor.IActor> o = obj.GetActorList();
			// PushSealed pushes the result under its declared List type, so Lua gets a C# list
			// object rather than a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Player.IPlayer> o = obj.GetPlayerList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMonsterList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Monster.IMonster> o = obj.GetMonsterList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBeastList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Beast.IBeast> o = obj.GetBeastList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActorGrpForTestGM(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor[] o = obj.GetActorGrpForTestGM();
			// The array overload of ToLua.Push is used here because this method returns an IActor
			// array rather than a List.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Uses the same test order as AddActor: an id passing the UInt64 check takes the first
			// branch.
			if (count == 2 && TypeChecker.CheckTypes<UInt64>(L, 2))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				UInt64 arg0 = LuaDLL.tolua_touint64(L, 2);
				NS_Actor.IActor o = obj.GetActor(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<LuaInteger64>(L, 2))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_toint64(L, 2);
				NS_Actor.IActor o = obj.GetActor(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelActorMgr.GetActor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// The key is read as a signed 64-bit integer and wrapped as LuaInteger64 before the
			// lookup.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			NS_Monster.IMonster o = obj.GetIMonster(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			NS_Player.IPlayer o = obj.GetIPlayer(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIBeast(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			NS_Beast.IBeast o = obj.GetIBeast(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor o = obj.GetHero();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMonsterByMasterIDAndSummonSkillID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			// Both keys are required. The skill id is taken as a double and cast to uint, dropping
			// any fraction, so 2001.0 becomes 2001.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			NS_Monster.IMonster o = obj.GetMonsterByMasterIDAndSummonSkillID(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveAllActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			obj.RemoveAllActor();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DestroyAllActors(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			obj.DestroyAllActors();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetActorByAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A plain Lua function passes the first test and goes to the LuaFunction overload. The
			// Predicate branch only handles a C# Predicate<IActor> delegate that Lua already holds
			// as an object.
			if (count == 2 && TypeChecker.CheckTypes<LuaFunction>(L, 2))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				// ToLuaFunction wraps the function in slot 2 as a LuaFunction reference that the
				// C# side can invoke.
				LuaFunction arg0 = ToLua.ToLuaFunction(L, 2);
				System.Collections.Generic.List<NS_Actor.IActor> o = obj.GetActorByAction(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<System.Predicate<NS_Actor.IActor>>(L, 2))
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				// CheckTypes has already matched the delegate type, so a plain ToObject and cast
				// are enough.
				System.Predicate<NS_Actor.IActor> arg0 = (System.Predicate<NS_Actor.IActor>)ToLua.ToObject(L, 2);
				System.Collections.Generic.List<NS_Actor.IActor> o = obj.GetActorByAction(arg0);
				ToLua.PushSealed(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelActorMgr.GetActorByAction");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHurtActor2Lst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.AddHurtActor2Lst(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHurtActorLst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Actor.IActor> o = obj.GetHurtActorLst();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHurtMonster2Lst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// This takes an IActor rather than an IMonster, following the C# method's parameter
			// type, so any actor object passes the check.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.AddHurtMonster2Lst(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHurtBeast2Lst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// As with AddHurtMonster2Lst, any IActor passes the check; nothing here narrows the
			// type further.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.AddHurtBeast2Lst(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHurtMonsterLst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Actor.IActor> o = obj.GetHurtMonsterLst();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHurtBeastLst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			System.Collections.Generic.List<NS_Actor.IActor> o = obj.GetHurtBeastLst();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHurtInfors(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// Returns a list of the same type as the HurtInfors property exposed further down.
			System.Collections.Generic.List<NS_Actor.HurtInfor> o = obj.GetHurtInfors();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHurtInfor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// Slot 2 must hold a HurtInfor object; nil or any other type raises a Lua error before
			// the manager is touched.
			NS_Actor.HurtInfor arg0 = (NS_Actor.HurtInfor)ToLua.CheckObject<NS_Actor.HurtInfor>(L, 2);
			obj.AddHurtInfor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CallShowHurtInfor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			obj.CallShowHurtInfor();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetIMonsterByMonterType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// The monster type arrives as a double and is cast to uint, so its fractional part is
			// dropped.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			NS_Monster.IMonster o = obj.GetIMonsterByMonterType(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RreshRiderHighEffectVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// luaL_checkboolean requires an actual Lua boolean in slot 2 and raises a Lua error
			// otherwise.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.RreshRiderHighEffectVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetBelongActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// The argument must be a non-nil IActor; whatever GetBelongActor returns, including
			// null as nil, goes back to Lua.
			NS_Actor.IActor o = obj.GetBelongActor(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMasterActor(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Dispatch here depends on the count alone. Two arguments call the single-parameter
			// overload, and three call the overload that also takes a flag.
			if (count == 2)
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				NS_Actor.IActor o = obj.GetMasterActor(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				// The third argument must be a Lua boolean; a number or nil in slot 3 raises a Lua
				// error rather than falling back to the two-argument form.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				NS_Actor.IActor o = obj.GetMasterActor(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelActorMgr.GetMasterActor");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMasterActor2(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor o = obj.GetMasterActor2(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBelongPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Both actors are checked as IActor and passed on in the order Lua gave them.
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			bool o = obj.IsBelongPlayer(arg0, arg1);
			// The C# bool is pushed as a Lua boolean, and returning 1 reports that single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsBelongHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = obj.IsBelongHero(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsHeroOrBelongHero(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = obj.IsHeroOrBelongHero(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddHallPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.AddHallPlayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveHallPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			// The key is read as a signed 64-bit integer and wrapped as LuaInteger64.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.RemoveHallPlayer(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHallPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the manager on the stack, this returns the whole dictionary keyed by
			// UInt64; with one extra argument, it returns a single actor.
			if (count == 1)
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				System.Collections.Generic.Dictionary<UInt64, NS_Actor.IActor> o = obj.GetHallPlayer();
				ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
				// tolua_checkuint64 raises a Lua error if slot 2 cannot be read as an unsigned
				// 64-bit value.
				UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
				NS_Actor.IActor o = obj.GetHallPlayer(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			// Any count other than 1 or 2 ends here.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelActorMgr.GetHallPlayer");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelActorMgr obj = (LevelActorMgr)ToLua.CheckObject<LevelActorMgr>(L, 1);
			UInt64 arg0 = LuaDLL.tolua_checkuint64(L, 2);
			NS_Actor.IActor o = obj.GetPlayer(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HurtInfors(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to toluaL_exception, which
		// reports a nil self with the message given there.
		object o = null;

		try
		{
			// ToObject, unlike CheckObject, does not reject nil. A nil self gives a null o, and
			// the property access below throws, landing in the catch.
			o = ToLua.ToObject(L, 1);
			System.Collections.Generic.List<NS_Actor.HurtInfor> ret = ((LevelActorMgr)o).HurtInfors;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and the message lets the error read as an index on a nil value when self
			// was nil, instead of a bare C# exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtInfors on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads the static Instance and ignores whatever is on the stack, so it works however
			// Lua reaches the property.
			ToLua.PushObject(L, LevelActorMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HurtInfors(IntPtr L)
	{
		object o = null;

		try
		{
			// As in the getter, a nil self leaves o null, and the later assignment throws into the
			// catch below.
			o = ToLua.ToObject(L, 1);
			LevelActorMgr obj = (LevelActorMgr)o;
			// The value in slot 2 must pass a type check for List<HurtInfor>; otherwise a Lua
			// error is raised before the property changes.
			System.Collections.Generic.List<NS_Actor.HurtInfor> arg0 = (System.Collections.Generic.List<NS_Actor.HurtInfor>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_Actor.HurtInfor>));
			obj.HurtInfors = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Reports a nil self the same way as the getter, so reads and writes on a nil value
			// give the same message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtInfors on a nil value");
		}
	}
}
