/*
 * Exposes LevelSysMulti to Lua scripts through the LuaInterface binding layer. Register declares
 * the class in a LuaState, maps each Lua-visible name to a static callback here, and adds three
 * read/write properties; it must run before Lua code can call LevelSysMulti.New or any method.
 * Each callback reads arguments from the Lua stack with the instance at slot 1, converts them to
 * C# types, calls the same-named method on that instance, pushes any result and returns how many
 * values it pushed. Exceptions raised while checking arguments or inside the call are caught and
 * passed to toluaL_exception, so Lua receives them as errors.
 */
using System;
using LuaInterface;

public class LevelSysMultiWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar between BeginClass and EndClass becomes a member of the
		// LevelSysMulti class table in Lua, with System.Object given as the base type.
		L.BeginClass(typeof(LevelSysMulti), typeof(System.Object), null);
		L.RegFunction("SetActive", new LuaCSFunction(SetActive));
		L.RegFunction("IsActive", new LuaCSFunction(IsActive));
		L.RegFunction("IsPkScene", new LuaCSFunction(IsPkScene));
		L.RegFunction("GetMapType", new LuaCSFunction(GetMapType));
		L.RegFunction("GetlevelMajorization", new LuaCSFunction(GetlevelMajorization));
		L.RegFunction("IsOutDoorScene", new LuaCSFunction(IsOutDoorScene));
		L.RegFunction("GetCurLevelID", new LuaCSFunction(GetCurLevelID));
		L.RegFunction("Enter", new LuaCSFunction(Enter));
		L.RegFunction("CreateOtherPlayer", new LuaCSFunction(CreateOtherPlayer));
		L.RegFunction("AddPlayer2Lst", new LuaCSFunction(AddPlayer2Lst));
		L.RegFunction("RemoveOtherPlayer", new LuaCSFunction(RemoveOtherPlayer));
		L.RegFunction("CreateMonster", new LuaCSFunction(CreateMonster));
		L.RegFunction("CreateBeast", new LuaCSFunction(CreateBeast));
		L.RegFunction("NewCreateBeast", new LuaCSFunction(NewCreateBeast));
		L.RegFunction("AddMonster2LevelActorMgr", new LuaCSFunction(AddMonster2LevelActorMgr));
		L.RegFunction("RemoveMonsterFromLevelActorMgr", new LuaCSFunction(RemoveMonsterFromLevelActorMgr));
		L.RegFunction("RegisterEvents", new LuaCSFunction(RegisterEvents));
		L.RegFunction("UnRegisterEvents", new LuaCSFunction(UnRegisterEvents));
		L.RegFunction("Exit", new LuaCSFunction(Exit));
		L.RegFunction("GetLevelBatchDataCenter", new LuaCSFunction(GetLevelBatchDataCenter));
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("IsShowHurtTips", new LuaCSFunction(IsShowHurtTips));
		L.RegFunction("NotifyActorMovePathFromLua", new LuaCSFunction(NotifyActorMovePathFromLua));
		L.RegFunction("AllMonsterDie", new LuaCSFunction(AllMonsterDie));
		L.RegFunction("ClearAllMosnters", new LuaCSFunction(ClearAllMosnters));
		L.RegFunction("GetAllAliveMonster", new LuaCSFunction(GetAllAliveMonster));
		// Lua's New is not a method of LevelSysMulti; it maps to the constructor callback below.
		L.RegFunction("New", new LuaCSFunction(_CreateLevelSysMulti));
		// Lua's tostring on an instance is routed through ToLua.op_ToString instead of a callback
		// in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter callback so Lua reads and assigns obj.isOpenLimit
		// like a plain field rather than calling a method.
		L.RegVar("isOpenLimit", new LuaCSFunction(get_isOpenLimit), new LuaCSFunction(set_isOpenLimit));
		L.RegVar("shouldAddMovePathHandler", new LuaCSFunction(get_shouldAddMovePathHandler), new LuaCSFunction(set_shouldAddMovePathHandler));
		L.RegVar("pathListForLua", new LuaCSFunction(get_pathListForLua), new LuaCSFunction(set_pathListForLua));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateLevelSysMulti(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LevelSysMulti obj = new LevelSysMulti();
				// Returns 1 because exactly one value, the new instance, is left on the stack for
				// the caller.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: LevelSysMulti.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			// Two slots are required: the instance that Lua's colon syntax places in slot 1, and
			// the flag. obj:SetActive(true) gives a count of 2, while a dot call without the
			// instance fails here.
			ToLua.CheckArgsCount(L, 2);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActive(arg0);
			// Returning 0 tells Lua that no value was pushed, so the call yields nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Boolean o = obj.IsActive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsPkScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Boolean o = obj.IsPkScene();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetMapType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Int32 o = obj.GetMapType();
			// The int map type is pushed as a Lua integer, while GetCurLevelID below pushes its
			// uint through lua_pushnumber.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetlevelMajorization(IntPtr L)
	{
		try
		{
			// Like the other getters, this checks for exactly one slot, the instance, and pushes a
			// single boolean.
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Boolean o = obj.GetlevelMajorization();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsOutDoorScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Boolean o = obj.IsOutDoorScene();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurLevelID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.UInt32 o = obj.GetCurLevelID();
			// The uint result is pushed as a Lua number; any uint fits exactly in a double, so no
			// ID is rounded.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Enter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			// luaL_checknumber returns a double that the cast truncates, so a Lua value of 12.7
			// enters level 12.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Enter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateOtherPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is chosen by stack size: 4 slots (instance, id, int, position) pass
			// true for the last parameter, while 5 slots take the flag from Lua.
			// obj:CreateOtherPlayer(id, 3, pos) gives 4.
			if (count == 4)
			{
				LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
				// The id is read with tolua_checkint64 as a 64-bit integer instead of through
				// luaL_checknumber, which would return a double.
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				NS_Player.IPlayer o = obj.CreateOtherPlayer(arg0, arg1, arg2, true);
				// The created player is pushed as one object, so both overloads return 1.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				System.Boolean arg3 = LuaDLL.luaL_checkboolean(L, 5);
				NS_Player.IPlayer o = obj.CreateOtherPlayer(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 3 or 6, raises a Lua error naming this method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelSysMulti.CreateOtherPlayer");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddPlayer2Lst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.AddPlayer2Lst(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveOtherPlayer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two slots (instance, id) call RemoveOtherPlayer with true for the flag; three slots
			// take the flag from Lua. Both push the boolean result.
			if (count == 2)
			{
				LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				System.Boolean o = obj.RemoveOtherPlayer(arg0, true);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				System.Boolean o = obj.RemoveOtherPlayer(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelSysMulti.RemoveOtherPlayer");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateMonster(IntPtr L)
	{
		try
		{
			// Exactly seven slots are needed, in order: instance, 64-bit id, int, a second 64-bit
			// value, then three Vector3 values in slots 5 to 7.
			ToLua.CheckArgsCount(L, 7);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			LuaInteger64 arg2 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 4);
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
			UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 7);
			NS_Monster.IMonster o = obj.CreateMonster(arg0, arg1, arg2, arg3, arg4, arg5);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CreateBeast(IntPtr L)
	{
		try
		{
			// Exactly nine slots: instance, 64-bit id, int, an IActor in slot 4, two Vector3
			// values, two booleans, and a Lua function in slot 9.
			ToLua.CheckArgsCount(L, 9);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
			UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
			UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
			System.Boolean arg5 = LuaDLL.luaL_checkboolean(L, 7);
			System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 8);
			// CheckLuaFunction requires slot 9 to hold a Lua function and wraps it as a
			// LuaFunction so C# can call back into Lua.
			LuaFunction arg7 = ToLua.CheckLuaFunction(L, 9);
			NS_Beast.IBeast o = obj.CreateBeast(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NewCreateBeast(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Takes the same nine slots as CreateBeast; with only nine, true is passed as the
			// final parameter.
			if (count == 9)
			{
				LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
				System.Boolean arg5 = LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 8);
				LuaFunction arg7 = ToLua.CheckLuaFunction(L, 9);
				NS_Beast.IBeast o = obj.NewCreateBeast(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, true);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
				LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				UnityEngine.Vector3 arg3 = ToLua.ToVector3(L, 5);
				UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
				System.Boolean arg5 = LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg6 = LuaDLL.luaL_checkboolean(L, 8);
				LuaFunction arg7 = ToLua.CheckLuaFunction(L, 9);
				System.Boolean arg8 = LuaDLL.luaL_checkboolean(L, 10);
				NS_Beast.IBeast o = obj.NewCreateBeast(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Counts other than 9 or 10 raise a Lua error instead of calling the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: LevelSysMulti.NewCreateBeast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMonster2LevelActorMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			// CheckObject requires slot 2 to hold an object usable as NS_Actor.IActor; anything
			// else raises an error before the method runs.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.AddMonster2LevelActorMgr(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveMonsterFromLevelActorMgr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			// Takes the same two slots as AddMonster2LevelActorMgr and passes the actor in slot 2
			// to the removal method.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.RemoveMonsterFromLevelActorMgr(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterEvents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			// Takes only the instance and forwards the call with no arguments or result, as do
			// UnRegisterEvents, Exit, Update, AllMonsterDie and ClearAllMosnters below.
			obj.RegisterEvents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnRegisterEvents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			obj.UnRegisterEvents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			obj.Exit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLevelBatchDataCenter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			NS_Level.LevelBatchDataCenter o = obj.GetLevelBatchDataCenter();
			// The returned data center is pushed as one object value for Lua to call methods on.
			ToLua.PushObject(L, o);
			return 1;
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
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsShowHurtTips(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			// Slots 2 and 3 must both hold IActor objects; they are passed in stack order as the
			// method's first and second arguments.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			System.Boolean o = obj.IsShowHurtTips(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int NotifyActorMovePathFromLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			// The id is truncated from a Lua double to uint in the same way as in Enter.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// CheckByteBuffer reads slot 3 as bytes, and the result is wrapped in a LuaByteBuffer
			// before being passed on.
			LuaByteBuffer arg1 = new LuaByteBuffer(ToLua.CheckByteBuffer(L, 3));
			obj.NotifyActorMovePathFromLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AllMonsterDie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			obj.AllMonsterDie();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearAllMosnters(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			obj.ClearAllMosnters();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllAliveMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			LevelSysMulti obj = (LevelSysMulti)ToLua.CheckObject<LevelSysMulti>(L, 1);
			System.Collections.Generic.List<NS_Monster.IMonster> o = obj.GetAllAliveMonster();
			// The list of alive monsters is pushed with PushSealed as one object value, not built
			// into a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isOpenLimit(IntPtr L)
	{
		// o is declared outside the try so the catch can give toluaL_exception the object read
		// from slot 1; when that is nil, the error uses the "attempt to index isOpenLimit on a nil
		// value" message.
		object o = null;

		try
		{
			// ToObject does not check the type; the cast on the next line throws if slot 1 holds
			// something else, and the catch turns that into a Lua error.
			o = ToLua.ToObject(L, 1);
			LevelSysMulti obj = (LevelSysMulti)o;
			System.Boolean ret = obj.isOpenLimit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shouldAddMovePathHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LevelSysMulti obj = (LevelSysMulti)o;
			// Read the same way as isOpenLimit, and pushed as a boolean.
			System.Boolean ret = obj.shouldAddMovePathHandler;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shouldAddMovePathHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pathListForLua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LevelSysMulti obj = (LevelSysMulti)o;
			System.Collections.Generic.List<UnityEngine.Vector3> ret = obj.pathListForLua;
			// The list is pushed with PushSealed, the same way as in GetAllAliveMonster.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathListForLua on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isOpenLimit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LevelSysMulti obj = (LevelSysMulti)o;
			// The value in slot 2 must be a boolean; a number or string makes luaL_checkboolean
			// raise an error before the field changes.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isOpenLimit = arg0;
			// Returning 0 tells Lua the setter pushed nothing.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isOpenLimit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shouldAddMovePathHandler(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LevelSysMulti obj = (LevelSysMulti)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Stored the same way as isOpenLimit, after luaL_checkboolean has checked slot 2.
			obj.shouldAddMovePathHandler = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shouldAddMovePathHandler on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pathListForLua(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LevelSysMulti obj = (LevelSysMulti)o;
			// Slot 2 must hold a List of Vector3, checked against that exact type by CheckObject
			// before it is assigned.
			System.Collections.Generic.List<UnityEngine.Vector3> arg0 = (System.Collections.Generic.List<UnityEngine.Vector3>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.pathListForLua = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pathListForLua on a nil value");
		}
	}
}
