/*
 * Binds NS_AI.AISystem into a Lua state so that scripts can construct it, call its instance
 * methods, and read or assign its static tree name and path strings. Register opens the class
 * table, maps each Lua-side name to one of the static callbacks below, and closes the table again.
 * The callbacks do nothing until Lua invokes them. Each one reads its arguments off the Lua stack
 * with the AISystem instance at index 1, calls the matching C# member, pushes any result, and
 * returns how many values it pushed. Overloaded C# methods are chosen by stack height, and every
 * C# exception is turned into a Lua error inside the same callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_AI.AISystem to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_AI_AISystemWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call has to sit between BeginClass and EndClass, because each
	/// adds an entry to the table BeginClass opened. A member of AISystem that is not listed here
	/// has no entry in that table, so Lua cannot reach it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_AI.AISystem), typeof(object), null);
		L.RegFunction("AddDestinationData", AddDestinationData);
		L.RegFunction("GetDestDataIndexById", GetDestDataIndexById);
		L.RegFunction("GetDestDataxById", GetDestDataxById);
		L.RegFunction("DestDataContains", DestDataContains);
		L.RegFunction("RemoveDestinationData", RemoveDestinationData);
		L.RegFunction("CheckPosOverlap", CheckPosOverlap);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("PreHotAI", PreHotAI);
		L.RegFunction("CreateAI", CreateAI);
		L.RegFunction("CreatePlayerAI", CreatePlayerAI);
		L.RegFunction("ChangePlayerAIToFollowFight", ChangePlayerAIToFollowFight);
		L.RegFunction("CreatePlayerRobotAI", CreatePlayerRobotAI);
		L.RegFunction("CreatePVPRobotAI", CreatePVPRobotAI);
		L.RegFunction("CreateNormalRobotAI", CreateNormalRobotAI);
		L.RegFunction("CreateFenShenAI", CreateFenShenAI);
		L.RegFunction("StartAI", StartAI);
		L.RegFunction("StopAI", StopAI);
		L.RegFunction("PauseAI", PauseAI);
		L.RegFunction("ContinueAI", ContinueAI);
		L.RegFunction("IsBehaviorEnabled", IsBehaviorEnabled);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Resume", Resume);
		L.RegFunction("StartAIAll", StartAIAll);
		L.RegFunction("StopAIAll", StopAIAll);
		L.RegFunction("GetTargetEnemy", GetTargetEnemy);
		L.RegFunction("SetTestMode", SetTestMode);
		L.RegFunction("SetCurTest", SetCurTest);
		L.RegFunction("GetCurTarget", GetCurTarget);
		L.RegFunction("ClearTestMode", ClearTestMode);
		L.RegFunction("IsInTestMode", IsInTestMode);
		L.RegFunction("SetMonstersTarget", SetMonstersTarget);
		L.RegFunction("StopMonsterAI", StopMonsterAI);
		L.RegFunction("StartMonsterAI", StartMonsterAI);
		// "New" is the constructor Lua calls as a plain function. "__tostring" lets Lua's tostring
		// describe an instance through ToLua.op_ToString.
		L.RegFunction("New", _CreateNS_AI_AISystem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter over a static string of AISystem, so Lua reads
		// and assigns it like a field. An assignment from Lua replaces the C# static for every
		// user of the class in the process.
		L.RegVar("OUT_DOOR_PLAYER_AI_NAME", get_OUT_DOOR_PLAYER_AI_NAME, set_OUT_DOOR_PLAYER_AI_NAME);
		L.RegVar("OUT_DOOR_PLAYER_AI_PATH", get_OUT_DOOR_PLAYER_AI_PATH, set_OUT_DOOR_PLAYER_AI_PATH);
		L.RegVar("FOLLOW_FIGHT_PLAYER_AI_PATH", get_FOLLOW_FIGHT_PLAYER_AI_PATH, set_FOLLOW_FIGHT_PLAYER_AI_PATH);
		L.RegVar("FUBEN_PLAYER_AI_NAME", get_FUBEN_PLAYER_AI_NAME, set_FUBEN_PLAYER_AI_NAME);
		L.RegVar("FUBEN_PLAYER_AI_PATH", get_FUBEN_PLAYER_AI_PATH, set_FUBEN_PLAYER_AI_PATH);
		L.RegVar("ROBOT_AI_NAME", get_ROBOT_AI_NAME, set_ROBOT_AI_NAME);
		L.RegVar("ROBOT_AI_NAME_NEW", get_ROBOT_AI_NAME_NEW, set_ROBOT_AI_NAME_NEW);
		L.RegVar("ROBOT_AI_PATH", get_ROBOT_AI_PATH, set_ROBOT_AI_PATH);
		L.RegVar("ROBOT_AI_PATH_NEW", get_ROBOT_AI_PATH_NEW, set_ROBOT_AI_PATH_NEW);
		L.RegVar("ROBOT_RANDOM_TARGET_AI_NAME", get_ROBOT_RANDOM_TARGET_AI_NAME, set_ROBOT_RANDOM_TARGET_AI_NAME);
		L.RegVar("ROBOT_RANDOM_TARGET_AI_PATH", get_ROBOT_RANDOM_TARGET_AI_PATH, set_ROBOT_RANDOM_TARGET_AI_PATH);
		L.RegVar("ROBOT_PVP_AI_NAME", get_ROBOT_PVP_AI_NAME, set_ROBOT_PVP_AI_NAME);
		L.RegVar("ROBOT_PVP_AI_PATH", get_ROBOT_PVP_AI_PATH, set_ROBOT_PVP_AI_PATH);
		L.RegVar("ROBOT_NORMAL_AI_NAME", get_ROBOT_NORMAL_AI_NAME, set_ROBOT_NORMAL_AI_NAME);
		L.RegVar("ROBOT_NORMAL_AI_PATH", get_ROBOT_NORMAL_AI_PATH, set_ROBOT_NORMAL_AI_PATH);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the callback as callable from native code, which ahead-of-time builds
	/// such as IL2CPP need before a static method can be handed to Lua. This callback takes self, a
	/// 64-bit id, a Vector3 and a float, which is four stack slots in all.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDestinationData(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless the stack holds exactly four values, self
			// included. A call that leaves off the float therefore fails here rather than reading
			// a missing slot further down.
			ToLua.CheckArgsCount(L, 4);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			// The id is read through the 64-bit unsigned reader rather than luaL_checknumber, so
			// it never passes through a double on the way in.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			// luaL_checknumber yields a double, and the cast narrows it to float; 0.1 from Lua,
			// for example, arrives as the nearest float value.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.AddDestinationData(arg0, arg1, arg2);
			// Returning 0 tells Lua that the call yields no values, which matches the void C#
			// method.
			return 0;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error for the calling script, so a failure
			// inside AISystem ends the Lua call instead of leaving this callback as a managed
			// exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up the index stored for a 64-bit id and returns it to Lua as an integer. The callback
	/// pushes one value and reports 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDestDataIndexById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			int o = obj.GetDestDataIndexById(arg0);
			// lua_pushinteger hands back the int as a Lua integer, whatever value AISystem returns
			// for an id it does not know.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the AISystem.ActorDestData for an id as a Lua object. The C# call's name is used
	/// exactly as it is declared.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDestDataxById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_AI.AISystem.ActorDestData o = obj.GetDestDataxById(arg0);
			// PushObject wraps the class instance so that Lua can read it, and the count of 1
			// tells Lua there is a single result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reports whether destination data exists for a 64-bit id, returned to Lua as a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestDataContains(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.DestDataContains(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Removes the destination data for a 64-bit id. There is no result, so the callback returns 0.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveDestinationData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.RemoveDestinationData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckPosOverlap has two C# overloads that are told apart only by stack height. With 4 values
	/// it calls (ulong, Vector3, float), and with 5 it calls (ulong, ulong, Vector3, float). Any
	/// other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckPosOverlap(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, self included. For example,
			// obj:CheckPosOverlap(id, pos, 1.5) gives 4 and selects the first branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.CheckPosOverlap(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.CheckPosOverlap(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error whose message names the method, so a wrong
				// argument count is reported to the script.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AISystem.CheckPosOverlap");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Initialize and UnInitialize take only self, so any extra argument fails the count check of
	/// 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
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
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The actor at index 2 is checked as NS_Actor.IActor before PreHotAI runs, so a wrong type
	/// stops the call here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreHotAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.PreHotAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// With 3 values the two-argument form is called and the third C# parameter takes its declared
	/// default. With 4 values, the Lua boolean at index 4 is passed explicitly.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateAI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				// Casting the double to int truncates toward zero, so 12.9 becomes 12 and -1.5
				// becomes -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The non-generic CheckObject checks the value at index 3 against
				// typeof(GameObject), and the explicit cast then gives it the static type.
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				bool o = obj.CreateAI(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				// luaL_checkboolean requires a real boolean at index 4, so a number or string
				// passed for the flag raises an error.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CreateAI(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AISystem.CreateAI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CreatePlayerAI is void in both forms. With 2 values only the GameObject is passed, and with
	/// 3 a boolean follows it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePlayerAI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
				obj.CreatePlayerAI(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.CreatePlayerAI(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AISystem.CreatePlayerAI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ChangePlayerAIToFollowFight has a single form that takes the GameObject and a boolean, so
	/// exactly three values are required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangePlayerAIToFollowFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.ChangePlayerAIToFollowFight(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This dispatches the same way as CreateAI. The actor id is truncated to int, the GameObject
	/// comes next, and the boolean flag is optional. The boolean result is pushed back in both
	/// branches.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePlayerRobotAI(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				bool o = obj.CreatePlayerRobotAI(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.CreatePlayerRobotAI(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AISystem.CreatePlayerRobotAI");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only one arity is exposed, so the PVP robot call always takes exactly an id and a GameObject
	/// and returns a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreatePVPRobotAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
			bool o = obj.CreatePVPRobotAI(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This matches CreatePVPRobotAI: exactly three stack values, an int id truncated from the Lua
	/// number, and a boolean result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNormalRobotAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
			bool o = obj.CreateNormalRobotAI(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Here the GameObject comes first and a string second, the reverse of the id-first create
	/// calls above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateFenShenAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			string arg1 = ToLua.CheckString(L, 3);
			bool o = obj.CreateFenShenAI(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// StartAI, StopAI, PauseAI and ContinueAI share one shape: self and an IActor, checked to
	/// exactly two values, with no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.StartAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.StopAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PauseAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.PauseAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContinueAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.ContinueAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns to Lua, as a boolean, whether the actor's behaviour is enabled according to
	/// AISystem.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBehaviorEnabled(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			bool o = obj.IsBehaviorEnabled(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pause with only self calls the parameterless overload. With one more value, that value is
	/// truncated to int and passed on. Any other count is an error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				obj.Pause();
				return 0;
			}
			else if (count == 2)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Pause(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AISystem.Pause");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Resume is dispatched exactly as Pause is, so a script can pair Pause(n) with Resume(n) using
	/// the same int argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Resume(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				obj.Resume();
				return 0;
			}
			else if (count == 2)
			{
				global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Resume(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_AI.AISystem.Resume");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// StartAIAll and StopAIAll take no arguments beyond self.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartAIAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			obj.StartAIAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAIAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			obj.StopAIAll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns to Lua the IActor that AISystem gives as the target enemy of the actor at index 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTargetEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			global::NS_Actor.IActor o = obj.GetTargetEnemy(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string and a boolean and pushes back the boolean result of SetTestMode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTestMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			bool o = obj.SetTestMode(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurTest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.SetCurTest(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The boolean argument is passed through unchanged, and the string result is pushed with
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			string o = obj.GetCurTarget(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTestMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			obj.ClearTestMode();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a string and returns whether AISystem reports that name as being in test mode.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInTestMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsInTestMode(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetMonstersTarget takes two strings, read from indexes 2 and 3 in that order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMonstersTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetMonstersTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// StopMonsterAI and StartMonsterAI each take one string after self, and neither returns
	/// anything.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopMonsterAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.StopMonsterAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartMonsterAI(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_AI.AISystem obj = (global::NS_AI.AISystem)ToLua.CheckObject<global::NS_AI.AISystem>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.StartMonsterAI(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Only a call with no stack values at all is accepted. NS_AI.AISystem.New() gives a count of
	/// 0, but NS_AI.AISystem:New() puts the class table at index 1, gives a count of 1 and fails.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_AI_AISystem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_AI.AISystem obj = new global::NS_AI.AISystem();
				// The new instance is pushed as the single result, so Lua receives a usable object
				// in return.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_AI.AISystem.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getters read nothing from the stack and push the current string of the static field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OUT_DOOR_PLAYER_AI_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.OUT_DOOR_PLAYER_AI_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setters take the new value from index 2 and write it straight into the AISystem
	/// static.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OUT_DOOR_PLAYER_AI_NAME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.OUT_DOOR_PLAYER_AI_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OUT_DOOR_PLAYER_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.OUT_DOOR_PLAYER_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OUT_DOOR_PLAYER_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.OUT_DOOR_PLAYER_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FOLLOW_FIGHT_PLAYER_AI_PATH has a path accessor pair but no matching name pair registered.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FOLLOW_FIGHT_PLAYER_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.FOLLOW_FIGHT_PLAYER_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FOLLOW_FIGHT_PLAYER_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.FOLLOW_FIGHT_PLAYER_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FUBEN_PLAYER_AI_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.FUBEN_PLAYER_AI_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FUBEN_PLAYER_AI_NAME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.FUBEN_PLAYER_AI_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FUBEN_PLAYER_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.FUBEN_PLAYER_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FUBEN_PLAYER_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.FUBEN_PLAYER_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The ROBOT_AI_NAME and ROBOT_AI_PATH statics and their _NEW counterparts are separate fields,
	/// so assigning one leaves the other unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_AI_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_AI_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_AI_NAME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_AI_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_AI_NAME_NEW(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_AI_NAME_NEW);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_AI_NAME_NEW(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_AI_NAME_NEW = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_AI_PATH_NEW(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_AI_PATH_NEW);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_AI_PATH_NEW(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_AI_PATH_NEW = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The random-target robot name and path are exposed the same way, each as its own static
	/// string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_RANDOM_TARGET_AI_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_RANDOM_TARGET_AI_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_RANDOM_TARGET_AI_NAME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_RANDOM_TARGET_AI_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_RANDOM_TARGET_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_RANDOM_TARGET_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_RANDOM_TARGET_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_RANDOM_TARGET_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The PVP robot name and path accessors follow the same get and set pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_PVP_AI_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_PVP_AI_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_PVP_AI_NAME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_PVP_AI_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_PVP_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_PVP_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_PVP_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_PVP_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// These last accessor pairs cover the normal robot name and path, completing the list
	/// registered by RegVar.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_NORMAL_AI_NAME(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_NORMAL_AI_NAME);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_NORMAL_AI_NAME(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_NORMAL_AI_NAME = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ROBOT_NORMAL_AI_PATH(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushstring(L, global::NS_AI.AISystem.ROBOT_NORMAL_AI_PATH);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ROBOT_NORMAL_AI_PATH(IntPtr L)
	{
		try
		{
			string arg0 = ToLua.CheckString(L, 2);
			global::NS_AI.AISystem.ROBOT_NORMAL_AI_PATH = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
