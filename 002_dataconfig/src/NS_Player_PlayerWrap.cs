/// <summary>
/// Makes NS_Player.Player usable from Lua. Register builds a Lua class for Player that binds each
/// Lua-visible name to a static callback here, and adds a "New" constructor, a "__tostring"
/// metamethod and a read-only IsPlayer property. Each callback gets the raw Lua state pointer and
/// reads its arguments from the Lua stack, where instance methods expect the Player at index 1. It
/// converts those arguments to C# types, calls the matching Player member, pushes any result and
/// returns how many values it pushed. Where Player has overloads, the callback chooses one only
/// from the stack size reported by lua_gettop. Every callback catches exceptions and turns them
/// into Lua errors, so no managed exception reaches the native Lua side.
/// </summary>
public class NS_Player_PlayerWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script uses Player. Otherwise none of the names
	/// below exist on the Lua side.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the whole registration, so any new entry must go between
		// them. IPlayer is passed as the base type, which links this Lua class to the one
		// registered for IPlayer.
		L.BeginClass(typeof(NS_Player.Player), typeof(NS_Player.IPlayer));
		// Each RegFunction pairs the name Lua scripts call with a callback in this class. Renaming
		// the string changes the Lua API, while renaming the callback does not.
		L.RegFunction("GetPlayerData", GetPlayerData);
		L.RegFunction("SetObjectToLua", SetObjectToLua);
		L.RegFunction("SetObject", SetObject);
		L.RegFunction("ClearObject", ClearObject);
		L.RegFunction("Born", Born);
		L.RegFunction("SetDiedActionState", SetDiedActionState);
		L.RegFunction("GetActorData", GetActorData);
		L.RegFunction("CastHp", CastHp);
		L.RegFunction("CastMp", CastMp);
		L.RegFunction("Damage", Damage);
		L.RegFunction("LookAt", LookAt);
		L.RegFunction("ForceDeath", ForceDeath);
		L.RegFunction("Run", Run);
		L.RegFunction("Walk", Walk);
		L.RegFunction("Stand", Stand);
		L.RegFunction("Sit", Sit);
		L.RegFunction("HaveARest", HaveARest);
		L.RegFunction("RestEnd", RestEnd);
		L.RegFunction("TrainStart", TrainStart);
		L.RegFunction("Training", Training);
		L.RegFunction("AcceptTrain", AcceptTrain);
		L.RegFunction("NoTransitionStand", NoTransitionStand);
		L.RegFunction("RecordSkillHit", RecordSkillHit);
		L.RegFunction("GetMoveSkill", GetMoveSkill);
		L.RegFunction("GetStopMoveSkill", GetStopMoveSkill);
		L.RegFunction("RefreshExterior", RefreshExterior);
		L.RegFunction("RefreshModelByLod", RefreshModelByLod);
		L.RegFunction("RefreshAnimator", RefreshAnimator);
		L.RegFunction("RefreshClothSync", RefreshClothSync);
		L.RegFunction("RefreshHair", RefreshHair);
		L.RegFunction("RefreshHairByValue", RefreshHairByValue);
		L.RegFunction("RefreshFace", RefreshFace);
		L.RegFunction("RefreshFaceByValue", RefreshFaceByValue);
		L.RegFunction("RefreshUIWeaponExterior", RefreshUIWeaponExterior);
		L.RegFunction("TryOnExterior", TryOnExterior);
		L.RegFunction("GetOffExterior", GetOffExterior);
		L.RegFunction("AddRobotSkill2SkillCtrl", AddRobotSkill2SkillCtrl);
		L.RegFunction("AddBeast", AddBeast);
		L.RegFunction("RemoveBeast", RemoveBeast);
		L.RegFunction("SyncBeastPosition", SyncBeastPosition);
		L.RegFunction("PauseBeastAI", PauseBeastAI);
		L.RegFunction("ResumeBeastAI", ResumeBeastAI);
		L.RegFunction("Realive", Realive);
		L.RegFunction("SetFightState", SetFightState);
		L.RegFunction("GetOnRide", GetOnRide);
		L.RegFunction("GetOffRide", GetOffRide);
		L.RegFunction("StartDance", StartDance);
		L.RegFunction("EndDance", EndDance);
		L.RegFunction("ResetByBodyChange", ResetByBodyChange);
		// Get and Recovery sit in the same table as the instance methods, but their callbacks
		// never read a Player as self. Lua calls them through the class, for example Player.Get().
		L.RegFunction("Get", Get);
		L.RegFunction("Recovery", Recovery);
		L.RegFunction("ChangePlayerMat", ChangePlayerMat);
		L.RegFunction("ReplaceMat", ReplaceMat);
		L.RegFunction("Uninitialize", Uninitialize);
		// "New" is the Lua-side constructor. It accepts only an empty argument list, as checked in
		// _CreateNS_Player_Player.
		L.RegFunction("New", _CreateNS_Player_Player);
		// Lets Lua's tostring() turn a Player userdata into text through the shared ToLua helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The setter slot is null, so Lua can read player.IsPlayer but has no setter to assign
		// through.
		L.RegVar("IsPlayer", get_IsPlayer, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method so ahead-of-time compiled runtimes can call it from
	/// native Lua code, and every callback in this class carries it. This one backs Player.New()
	/// and builds a Player with its parameterless constructor.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Player_Player(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the values the caller passed. Player.New() gives 0, while
			// Player:New() passes the class table as self, gives 1 and lands in the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Player.Player obj = new NS_Player.Player();
				// Wraps the new instance as Lua userdata. Returning 1 tells Lua that one result is
				// on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message instead of returning a
				// result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Player.Player.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns any managed exception from the body into a Lua error. The same catch closes
			// every callback, so exceptions never unwind through native frames.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called as player:GetPlayerData(), so the stack must hold exactly the player. The player's
	/// IPlayerData is pushed back as the single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlayerData(System.IntPtr L)
	{
		try
		{
			// Raises a Lua error unless exactly one value was passed. This runs before anything is
			// read, so player:GetPlayerData(x) fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Checks that index 1 holds a Player and raises a Lua error otherwise. The cast that
			// follows is therefore always to an already-checked type.
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			NS_Player.IPlayerData o = obj.GetPlayerData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects five stack values: the player, a signed 64-bit id, a GameObject, a number and an
	/// ActorData. The GameObject returned by Player.SetObjectToLua comes back as the one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetObjectToLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			// Reads index 2 as a signed 64-bit integer and wraps it as LuaInteger64, the type the
			// Player method takes.
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			// Index 3 must be a UnityEngine.GameObject, otherwise a Lua error is raised.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// luaL_checknumber yields a double, and the uint cast drops any fraction, so 12.9
			// becomes 12.
			uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObjectToLua(arg0, arg1, arg2, arg3);
			// PushSealed hands the returned GameObject to Lua as the single result.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same stack layout as SetObjectToLua. The difference is that index 2 is read as an unsigned
	/// 64-bit value and passed on as System.UInt64.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the player and returns 0, so the Lua call yields no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.ClearObject();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:Born() with no arguments beyond self and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Born(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Born();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:SetDiedActionState() and pushes no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDiedActionState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.SetDiedActionState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the ActorData that Player.GetActorData returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetActorData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			NS_Actor.ActorData o = obj.GetActorData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects six stack values: player, int, 64-bit integer, an IActor, then two booleans. The
	/// bool returned by Player.CastHp is pushed as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastHp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			// The cast from double to int truncates toward zero, so 7.9 becomes 7 and -7.9 becomes
			// -7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// tolua_checkint64 keeps the full 64-bit range. A plain double holds integers exactly
			// only up to 2^53.
			long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			// Index 4 must hold an object usable as NS_Actor.IActor, or a Lua error is raised.
			NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
			// The last two parameters are read with luaL_checkboolean in stack order. Swapping
			// them in a Lua call swaps their meaning silently.
			bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			bool o = obj.CastHp(arg0, arg1, arg2, arg3, arg4);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects three stack values: the player, an int and a 64-bit integer. Player.CastMp's bool
	/// result goes back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastMp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			bool o = obj.CastMp(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among three Damage overloads by stack size. The count includes self, so 7 values
	/// mean six arguments, 8 add a SkillPassthroughInfo and 9 add a final bool. For example,
	/// player:Damage(a, b, actor, c, true, false, info) gives lua_gettop 8 and runs the middle
	/// branch.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Damage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// All three branches read indexes 1 to 7 the same way. Only the trailing parameters
			// differ, so any change to the shared leading reads must be made in each branch.
			if (count == 7)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// Index 8 must be an NS_SkillSys.SkillPassthroughInfo. This branch passes it as
				// the seventh argument.
				NS_SkillSys.SkillPassthroughInfo arg6 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 8);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				NS_SkillSys.SkillPassthroughInfo arg6 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 8);
				bool arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			// Reached for any count other than 7, 8 or 9, for example when only 6 values are
			// passed.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.Damage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the player plus a position. ToLua.ToVector3 reads index 2 as a UnityEngine.Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int LookAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.LookAt(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts 3 to 6 stack values and always calls the same five-parameter Player.ForceDeath. Int
	/// parameters that Lua leaves off receive 0. For example, player:ForceDeath(true, id, 5) gives
	/// count 4 and calls ForceDeath(true, id, 5, 0, 0).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForceDeath(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// The 64-bit value at index 3 is wrapped as LuaInteger64 in every branch.
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				// With count 3, all three trailing ints are passed as 0.
				obj.ForceDeath(arg0, arg1, 0, 0, 0);
				return 0;
			}
			else if (count == 4)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.ForceDeath(arg0, arg1, arg2, 0, 0);
				return 0;
			}
			else if (count == 5)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// With count 5, only the last int is passed as 0.
				obj.ForceDeath(arg0, arg1, arg2, arg3, 0);
				return 0;
			}
			else if (count == 6)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.ForceDeath(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			// Any count outside 3 to 6 raises this error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.ForceDeath");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Run and the callbacks up to NoTransitionStand share one shape: exactly the player on the
	/// stack, one parameterless Player call and no value returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Run(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Run();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:Walk() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Walk(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Walk();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:Stand() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Stand(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Stand();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:Sit() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Sit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Sit();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:HaveARest() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HaveARest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.HaveARest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:RestEnd() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RestEnd(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.RestEnd();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:TrainStart() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TrainStart(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.TrainStart();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:Training() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Training(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Training();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:AcceptTrain() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AcceptTrain(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.AcceptTrain();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:NoTransitionStand() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NoTransitionStand(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.NoTransitionStand();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the player and one number, truncated to int as in the other callbacks. Nothing is
	/// returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RecordSkillHit(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RecordSkillHit(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the NS_SkillSys.SkillInfo returned by Player.GetMoveSkill as the one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMoveSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			NS_SkillSys.SkillInfo o = obj.GetMoveSkill();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like GetMoveSkill, but pushes the SkillInfo from Player.GetStopMoveSkill.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetStopMoveSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			NS_SkillSys.SkillInfo o = obj.GetStopMoveSkill();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses an overload by stack size. Three values pass two booleans, and a fourth value adds a
	/// Lua function as a completion callback.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshExterior(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshExterior(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				// CheckDelegate converts the Lua function at index 4 into an Action<bool>, which
				// Player can invoke with a bool. A value that is not a function raises a Lua
				// error.
				System.Action<bool> arg2 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 4);
				obj.RefreshExterior(arg0, arg1, arg2);
				return 0;
			}

			// Reached for any count other than 3 or 4.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.RefreshExterior");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the player and forwards to Player.RefreshModelByLod. No value is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshModelByLod(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.RefreshModelByLod();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same stack layout and overload choice as RefreshExterior, but forwards to
	/// Player.RefreshAnimator.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshAnimator(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshAnimator(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				System.Action<bool> arg2 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 4);
				obj.RefreshAnimator(arg0, arg1, arg2);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.RefreshAnimator");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:RefreshClothSync() and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshClothSync(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.RefreshClothSync();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One value calls the parameterless RefreshHair. A second value is read as a bool and chooses
	/// the one-parameter overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshHair(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				obj.RefreshHair();
				return 0;
			}
			else if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshHair(arg0);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.RefreshHair");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two values pass a uint. A third value adds a bool, which chooses the two-parameter overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshHairByValue(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshHairByValue(arg0);
				return 0;
			}
			else if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshHairByValue(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.RefreshHairByValue");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:RefreshFace() with no extra arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshFace(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.RefreshFace();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike RefreshHairByValue, this has a single form. Exactly the player and one number must be
	/// passed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshFaceByValue(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshFaceByValue(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among three overloads by stack size: 2 passes a uint, 3 adds a bool, and 4 adds a
	/// second uint. For example, player:RefreshUIWeaponExterior(10, true) gives count 3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshUIWeaponExterior(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.RefreshUIWeaponExterior(arg0);
				return 0;
			}
			else if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.RefreshUIWeaponExterior(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshUIWeaponExterior(arg0, arg1, arg2);
				return 0;
			}

			// Any count other than 2, 3 or 4 raises this error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.RefreshUIWeaponExterior");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects three numbers and a Lua function. An optional sixth value is read as a uint.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int TryOnExterior(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The callback sits at index 5 in both forms, so the optional uint always comes
				// after the function, never before it.
				System.Action<bool> arg3 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				obj.TryOnExterior(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Action<bool> arg3 = (System.Action<bool>)LuaInterface.ToLua.CheckDelegate<System.Action<bool>>(L, 5);
				// Only in the six-value form is index 6 read and passed as the fifth argument.
				uint arg4 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.TryOnExterior(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.TryOnExterior");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly the player and two numbers, each truncated to uint. Nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetOffExterior(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.GetOffExterior(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:AddRobotSkill2SkillCtrl() with no other arguments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddRobotSkill2SkillCtrl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.AddRobotSkill2SkillCtrl();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Index 2 must hold an object usable as NS_Beast.IBeast. It is passed unchanged to
	/// Player.AddBeast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddBeast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			NS_Beast.IBeast arg0 = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 2);
			obj.AddBeast(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors AddBeast in argument checks and forwards to Player.RemoveBeast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveBeast(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			NS_Beast.IBeast arg0 = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 2);
			obj.RemoveBeast(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One value calls the parameterless overload. A second value is read as a Vector3 and passed
	/// to the one-parameter overload.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SyncBeastPosition(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				obj.SyncBeastPosition();
				return 0;
			}
			else if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				obj.SyncBeastPosition(arg0);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.SyncBeastPosition");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:PauseBeastAI() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PauseBeastAI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.PauseBeastAI();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:ResumeBeastAI() and yields nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResumeBeastAI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.ResumeBeastAI();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:Realive() with no arguments beyond self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Realive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Realive();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the player and one boolean, which is passed straight to Player.SetFightState.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetFightState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetFightState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among three overloads by stack size: 2 passes a uint, and 3 and 4 add one or two
	/// booleans. Every branch pushes Player.GetOnRide's bool result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetOnRide(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.GetOnRide(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.GetOnRide(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.GetOnRide(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			// Any count other than 2, 3 or 4 raises this error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.GetOnRide");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One value calls the parameterless overload, and two values add a boolean. Either way, the
	/// returned bool is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetOffRide(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool o = obj.GetOffRide();
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.GetOffRide(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.GetOffRide");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two values pass a uint, and a third adds a boolean. Player.StartDance's bool result is
	/// returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartDance(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.StartDance(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.StartDance(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.StartDance");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One value calls the parameterless EndDance, and two add a boolean. The bool result is pushed
	/// in both cases.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EndDance(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool o = obj.EndDance();
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
				bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.EndDance(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.Player.EndDance");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards player:ResetByBodyChange() and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ResetByBodyChange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.ResetByBodyChange();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the static Player.Get and pushes what it returns. The count must be 0, so it works as
	/// Player.Get(). Player:Get() passes the class table as a value and fails the count check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Get(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			NS_Player.Player o = NS_Player.Player.Get();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls the static Player.Recovery with the IPlayer found at index 1. Both Player.Recovery(p)
	/// and p:Recovery() leave that object at index 1, so both forms pass the checks.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Recovery(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.IPlayer arg0 = (NS_Player.IPlayer)LuaInterface.ToLua.CheckObject<NS_Player.IPlayer>(L, 1);
			NS_Player.Player.Recovery(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the player, a UnityEngine.Material and a colour, which ToLua.ToColor reads from
	/// index 3. Nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangePlayerMat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			UnityEngine.Material arg0 = (UnityEngine.Material)LuaInterface.ToLua.CheckObject<UnityEngine.Material>(L, 2);
			UnityEngine.Color arg1 = LuaInterface.ToLua.ToColor(L, 3);
			obj.ChangePlayerMat(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObjectArray converts the value at index 2 into a Material array before it is passed to
	/// Player.ReplaceMat.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReplaceMat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			UnityEngine.Material[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Material>(L, 2);
			obj.ReplaceMat(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the player and forwards to Player.Uninitialize. No value is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninitialize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Player.Player obj = (NS_Player.Player)LuaInterface.ToLua.CheckObject<NS_Player.Player>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the IsPlayer property registered by RegVar. It reads index 1 with ToObject,
	/// without a type check, and pushes the bool.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPlayer(System.IntPtr L)
	{
		// Declared outside the try so the catch can still see the value that was read.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A non-Player value makes this cast throw InvalidCastException. A nil value gives a
			// null reference, and reading IsPlayer on it then throws NullReferenceException.
			NS_Player.Player obj = (NS_Player.Player)o;
			bool ret = obj.IsPlayer;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This overload of toluaL_exception also receives the object read and a message about
			// indexing IsPlayer on nil, so the Lua error can refer to the property.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayer on a nil value");
		}
	}
}
