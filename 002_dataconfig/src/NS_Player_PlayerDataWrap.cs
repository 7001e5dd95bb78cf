/*
 * Exposes NS_Player.PlayerData to Lua scripts through the ToLua binding layer. Register builds a
 * Lua class table for the type that inherits from the ActorData binding, and maps each Lua-visible
 * name to one of the static callbacks below, with properties and fields registered as
 * getter/setter pairs. Every callback follows the same protocol: read arguments from the Lua stack
 * by position (slot 1 holds the PlayerData instance for instance members), call the C# member,
 * push any result, and return how many values were pushed. Any exception thrown along the way is
 * caught and turned into a Lua error by toluaL_exception instead of escaping the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static, so the same callbacks serve every PlayerData
/// object that Lua touches.
/// </summary>
public class NS_Player_PlayerDataWrap
{
	/// <summary>
	/// All registrations must sit between BeginClass and EndClass, because they are added to
	/// whichever class table BeginClass opened; a call placed after EndClass would not land on
	/// PlayerData.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing ActorData as the base type links this class table to the ActorData binding, so
		// Lua lookups that no name below matches can fall through to the inherited ActorData
		// members.
		L.BeginClass(typeof(NS_Player.PlayerData), typeof(NS_Actor.ActorData), null);
		L.RegFunction("SetFactionIDToLua", new LuaCSFunction(NS_Player_PlayerDataWrap.SetFactionIDToLua));
		L.RegFunction("InitializeToLua", new LuaCSFunction(NS_Player_PlayerDataWrap.InitializeToLua));
		L.RegFunction("Initialize", new LuaCSFunction(NS_Player_PlayerDataWrap.Initialize));
		L.RegFunction("UnInitialize", new LuaCSFunction(NS_Player_PlayerDataWrap.UnInitialize));
		L.RegFunction("GenerateTestPlayerData", new LuaCSFunction(NS_Player_PlayerDataWrap.GenerateTestPlayerData));
		L.RegFunction("SetPrioSkillInfo", new LuaCSFunction(NS_Player_PlayerDataWrap.SetPrioSkillInfo));
		L.RegFunction("GetPrioSkillInfo", new LuaCSFunction(NS_Player_PlayerDataWrap.GetPrioSkillInfo));
		L.RegFunction("ClearPrioSkillInfo", new LuaCSFunction(NS_Player_PlayerDataWrap.ClearPrioSkillInfo));
		L.RegFunction("GetNormalSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.GetNormalSkillGroup));
		L.RegFunction("GetPassiveSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.GetPassiveSkillGroup));
		L.RegFunction("GetActiveSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.GetActiveSkillGroup));
		L.RegFunction("GetAngerSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.GetAngerSkillGroup));
		L.RegFunction("GetDodgeSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.GetDodgeSkillGroup));
		L.RegFunction("AddSkillConfigInfo", new LuaCSFunction(NS_Player_PlayerDataWrap.AddSkillConfigInfo));
		L.RegFunction("ClearSkillInfo", new LuaCSFunction(NS_Player_PlayerDataWrap.ClearSkillInfo));
		L.RegFunction("ClearActiveSkillInfoByBtnIndex", new LuaCSFunction(NS_Player_PlayerDataWrap.ClearActiveSkillInfoByBtnIndex));
		L.RegFunction("SetFristInitFlag", new LuaCSFunction(NS_Player_PlayerDataWrap.SetFristInitFlag));
		L.RegFunction("InstallSkillInfo", new LuaCSFunction(NS_Player_PlayerDataWrap.InstallSkillInfo));
		L.RegFunction("UpdateRoleBaseDataByLevel", new LuaCSFunction(NS_Player_PlayerDataWrap.UpdateRoleBaseDataByLevel));
		L.RegFunction("IsFirstInited", new LuaCSFunction(NS_Player_PlayerDataWrap.IsFirstInited));
		L.RegFunction("Get", new LuaCSFunction(NS_Player_PlayerDataWrap.Get));
		L.RegFunction("Recovery", new LuaCSFunction(NS_Player_PlayerDataWrap.Recovery));
		// Lua builds new instances through PlayerData.New(), which routes to the zero-argument
		// constructor wrapper below.
		L.RegFunction("New", new LuaCSFunction(NS_Player_PlayerDataWrap._CreateNS_Player_PlayerData));
		// Routing __tostring to ToLua.op_ToString makes tostring() on a PlayerData userdata
		// produce the C# ToString result.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading or assigning this name on an
		// instance from Lua runs the matching get_ or set_ callback below.
		L.RegVar("m_DictNormalSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_DictNormalSkillGroup), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_DictNormalSkillGroup));
		L.RegVar("m_DictPassiveSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_DictPassiveSkillGroup), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_DictPassiveSkillGroup));
		L.RegVar("m_DictActiveSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_DictActiveSkillGroup), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_DictActiveSkillGroup));
		L.RegVar("m_DictAngerSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_DictAngerSkillGroup), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_DictAngerSkillGroup));
		L.RegVar("m_DictDodgeSkillGroup", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_DictDodgeSkillGroup), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_DictDodgeSkillGroup));
		L.RegVar("m_SkillPool", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_SkillPool), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_SkillPool));
		L.RegVar("m_skillList", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_skillList), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_skillList));
		L.RegVar("m_prioSkillList", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_prioSkillList), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_prioSkillList));
		L.RegVar("m_bIsInSafeArea", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_bIsInSafeArea), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_bIsInSafeArea));
		L.RegVar("m_IsInPracticeArea", new LuaCSFunction(NS_Player_PlayerDataWrap.get_m_IsInPracticeArea), new LuaCSFunction(NS_Player_PlayerDataWrap.set_m_IsInPracticeArea));
		L.RegVar("IsInSafeArea", new LuaCSFunction(NS_Player_PlayerDataWrap.get_IsInSafeArea), new LuaCSFunction(NS_Player_PlayerDataWrap.set_IsInSafeArea));
		L.RegVar("IsInPracticeArea", new LuaCSFunction(NS_Player_PlayerDataWrap.get_IsInPracticeArea), new LuaCSFunction(NS_Player_PlayerDataWrap.set_IsInPracticeArea));
		L.RegVar("IsAbsoluteCamp", new LuaCSFunction(NS_Player_PlayerDataWrap.get_IsAbsoluteCamp), new LuaCSFunction(NS_Player_PlayerDataWrap.set_IsAbsoluteCamp));
		L.RegVar("FactionName", new LuaCSFunction(NS_Player_PlayerDataWrap.get_FactionName), new LuaCSFunction(NS_Player_PlayerDataWrap.set_FactionName));
		// Radius is registered with a null setter, so Lua gets read access only and no callback
		// exists for assigning it.
		L.RegVar("Radius", new LuaCSFunction(NS_Player_PlayerDataWrap.get_Radius), null);
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets the AOT-compiled runtime hand this static method to
	/// native Lua as a C function pointer; every callback in this class carries it for the same
	/// reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNS_Player_PlayerData(IntPtr L)
	{
		int result;
		try
		{
			// Only an empty argument list is accepted. PlayerData.New() passes zero values and
			// succeeds; PlayerData:New() passes the class table as slot 1, so the count is 1 and
			// the else branch raises the "invalid arguments" error.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				NS_Player.PlayerData o = new NS_Player.PlayerData();
				// The new object is pushed onto the Lua stack, and returning 1 tells Lua that one
				// value is the result.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Player.PlayerData.New");
			}
		}
		catch (Exception e)
		{
			// Catching here keeps a C# exception from unwinding through the native Lua frames;
			// toluaL_exception reports it as a Lua error instead.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFactionIDToLua(IntPtr L)
	{
		int result;
		try
		{
            // Two slots are required: the instance in slot 1 (supplied automatically by colon
            // syntax, playerData:SetFactionIDToLua(id)) and the faction ID in slot 2. Any other
            // count raises an error before the object is touched.
            ToLua.CheckArgsCount(L, 2);
            NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
            // The ID is read with the 64-bit integer checker, then cast to LuaInteger64 to match
            // the parameter of PlayerData.SetFactionIDToLua.
            LuaInteger64 iFactionID = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
            playerData.SetFactionIDToLua(iFactionID);
			// A void method pushes nothing, so the callback returns 0 values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitializeToLua(IntPtr L)
	{
		int result;
		try
		{
			// Three slots: instance, player ID, faction ID.
			ToLua.CheckArgsCount(L, 3);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The player ID goes through the 64-bit integer path, and the faction ID goes through
			// the plain Lua-number path.
			LuaInteger64 iPlayerID = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			// Lua numbers arrive as doubles and the cast to uint drops any fractional part; for
			// example 3.7 becomes 3.
			uint iFactionID = (uint)LuaDLL.luaL_checknumber(L, 3);
			playerData.InitializeToLua(iPlayerID, iFactionID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			// Initialize is overloaded by argument count. Three slots (instance, ID, faction) call
			// Initialize with bInitThisLife false. Four slots pass the caller's boolean through.
			// Any other count, including calling without self, raises the "invalid arguments"
			// error.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
				// Unlike InitializeToLua, this reads the player ID as an unsigned 64-bit value
				// (ulong), which is the parameter type PlayerData.Initialize takes.
				ulong iPlayerID = LuaDLL.tolua_checkuint64(L, 2);
				uint iFactionID = (uint)LuaDLL.luaL_checknumber(L, 3);
				// The missing fourth argument is filled in with false, so
				// playerData:Initialize(id, faction) behaves like playerData:Initialize(id,
				// faction, false).
				playerData.Initialize(iPlayerID, iFactionID, false);
				result = 0;
			}
			else if (count == 4)
			{
				NS_Player.PlayerData playerData2 = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
				ulong iPlayerID2 = LuaDLL.tolua_checkuint64(L, 2);
				uint iFactionID2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// The fourth slot is read through luaL_checkboolean and passed straight through as
				// bInitThisLife.
				bool bInitThisLife = LuaDLL.luaL_checkboolean(L, 4);
				playerData2.Initialize(iPlayerID2, iFactionID2, bInitThisLife);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.PlayerData.Initialize");
			}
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
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			playerData.UnInitialize();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GenerateTestPlayerData(IntPtr L)
	{
		int result;
		try
		{
			// Same count-based overload scheme as Initialize: with only the instance,
			// alwaysUpgradeToMax defaults to false; with one extra slot, that slot is read as the
			// flag.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
				playerData.GenerateTestPlayerData(false);
				result = 0;
			}
			else if (count == 2)
			{
				NS_Player.PlayerData playerData2 = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
				// Slot 2 is checked as a boolean; a two-slot call therefore sets the flag
				// explicitly, e.g. playerData:GenerateTestPlayerData(true).
				bool alwaysUpgradeToMax = LuaDLL.luaL_checkboolean(L, 2);
				playerData2.GenerateTestPlayerData(alwaysUpgradeToMax);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Player.PlayerData.GenerateTestPlayerData");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPrioSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// CheckObject<PrioSkillInfo> requires slot 2 to hold a PrioSkillInfo object; anything
			// else raises a Lua error before SetPrioSkillInfo is called.
			NS_Player.PrioSkillInfo skillInfo = (NS_Player.PrioSkillInfo)ToLua.CheckObject<NS_Player.PrioSkillInfo>(L, 2);
			playerData.SetPrioSkillInfo(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPrioSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The list returned by GetPrioSkillInfo is pushed as one value of the sealed generic
			// List type, and the callback returns 1 for that value.
			System.Collections.Generic.List<NS_Player.PrioSkillInfo> o = playerData.GetPrioSkillInfo();
			ToLua.PushSealed<System.Collections.Generic.List<NS_Player.PrioSkillInfo>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearPrioSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Only the instance is needed; the call returns nothing to Lua.
			playerData.ClearPrioSkillInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNormalSkillGroup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The five group getters below (normal, passive, active, anger, dodge) share this
			// shape: they take only the instance and push one Dictionary keyed by int with
			// stSkillGroup values.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> o = playerData.GetNormalSkillGroup();
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPassiveSkillGroup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Same pattern as GetNormalSkillGroup, calling the passive-group accessor.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> o = playerData.GetPassiveSkillGroup();
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActiveSkillGroup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Same pattern, calling the active-group accessor.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> o = playerData.GetActiveSkillGroup();
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAngerSkillGroup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Same pattern, calling the anger-group accessor.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> o = playerData.GetAngerSkillGroup();
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDodgeSkillGroup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Same pattern, calling the dodge-group accessor.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> o = playerData.GetDodgeSkillGroup();
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSkillConfigInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Slot 2 must hold a ConfigSkillInfo object; CheckObject raises an error for any other
			// type.
			NS_Player.ConfigSkillInfo skillInfo = (NS_Player.ConfigSkillInfo)ToLua.CheckObject<NS_Player.ConfigSkillInfo>(L, 2);
			playerData.AddSkillConfigInfo(skillInfo);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Takes only the instance and pushes nothing back.
			playerData.ClearSkillInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearActiveSkillInfoByBtnIndex(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The button index arrives as a Lua number and is truncated toward zero by the int
			// cast; for example 2.9 becomes 2.
			int btnIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			playerData.ClearActiveSkillInfoByBtnIndex(btnIndex);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFristInitFlag(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The flag is read from slot 2 as a boolean and handed to SetFristInitFlag unchanged.
			bool flag = LuaDLL.luaL_checkboolean(L, 2);
			playerData.SetFristInitFlag(flag);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InstallSkillInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Takes only the instance; any result of the install step stays on the C# side.
			playerData.InstallSkillInfo();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateRoleBaseDataByLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// Both numeric arguments come from Lua doubles. The config ID is cast to uint and the
			// level to int, so fractional inputs are truncated (for example level 10.5 becomes
			// 10).
			uint iRoleConfigID = (uint)LuaDLL.luaL_checknumber(L, 2);
			int uiLevel = (int)LuaDLL.luaL_checknumber(L, 3);
			playerData.UpdateRoleBaseDataByLevel(iRoleConfigID, uiLevel);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsFirstInited(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The boolean result is pushed with lua_pushboolean, so Lua receives true or false,
			// and the callback reports one return value.
			bool b = playerData.IsFirstInited();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Get(IntPtr L)
	{
		int result;
		try
		{
			// Get is static and takes no arguments, so it must be called as PlayerData.Get().
			// PlayerData:Get() would push the class table, making the count 1 and failing this
			// check.
			ToLua.CheckArgsCount(L, 0);
			NS_Player.PlayerData o = NS_Player.PlayerData.Get();
			// Whatever PlayerData.Get returns is pushed back as one value.
			ToLua.PushObject(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Recovery(IntPtr L)
	{
		int result;
		try
		{
			// Recovery is a static C# method that takes the instance as its only argument. Both
			// PlayerData.Recovery(p) and p:Recovery() put p in slot 1, so both satisfy this
			// one-argument check.
			ToLua.CheckArgsCount(L, 1);
			NS_Player.PlayerData pData = (NS_Player.PlayerData)ToLua.CheckObject<NS_Player.PlayerData>(L, 1);
			// The object is passed to the static Recovery method.
			NS_Player.PlayerData.Recovery(pData);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DictNormalSkillGroup(IntPtr L)
	{
		// obj is declared before the try so that the catch block can still hand it, together with
		// a nil-index message, to toluaL_exception. If slot 1 held nil, obj is null and the field
		// access below throws.
		object obj = null;
		int result;
		try
		{
            // The getters use ToObject rather than CheckObject, so there is no up-front type
            // check. A value of the wrong type fails at the PlayerData cast instead, and that
            // failure is caught below like any other.
            obj = ToLua.ToObject(L, 1);
            System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> m_DictNormalSkillGroup = ((NS_Player.PlayerData)obj).m_DictNormalSkillGroup;
			// The field's current Dictionary is pushed as one value.
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, m_DictNormalSkillGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictNormalSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DictPassiveSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
            obj = ToLua.ToObject(L, 1);
            // Same getter pattern, reading the passive-group dictionary field.
            System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> m_DictPassiveSkillGroup = ((NS_Player.PlayerData)obj).m_DictPassiveSkillGroup;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, m_DictPassiveSkillGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictPassiveSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DictActiveSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
            // Same getter pattern, reading the active-group dictionary field.
            System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> m_DictActiveSkillGroup = ((NS_Player.PlayerData)obj).m_DictActiveSkillGroup;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, m_DictActiveSkillGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictActiveSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DictAngerSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same getter pattern, reading the anger-group dictionary field.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> m_DictAngerSkillGroup = ((NS_Player.PlayerData)obj).m_DictAngerSkillGroup;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, m_DictAngerSkillGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictAngerSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_DictDodgeSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same getter pattern, reading the dodge-group dictionary field.
			System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup> m_DictDodgeSkillGroup = ((NS_Player.PlayerData)obj).m_DictDodgeSkillGroup;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>>(L, m_DictDodgeSkillGroup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictDodgeSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_SkillPool(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The pool is keyed by uint and holds NS_SkillSys.SkillInfo values, unlike the
			// int-keyed group dictionaries above.
			System.Collections.Generic.Dictionary<uint, NS_SkillSys.SkillInfo> m_SkillPool = ((NS_Player.PlayerData)obj).m_SkillPool;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<uint, NS_SkillSys.SkillInfo>>(L, m_SkillPool);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_SkillPool on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_skillList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Pushes the field's List<uint> as one value.
			System.Collections.Generic.List<uint> m_skillList = ((NS_Player.PlayerData)obj).m_skillList;
			ToLua.PushSealed<System.Collections.Generic.List<uint>>(L, m_skillList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_skillList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_prioSkillList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the field directly, the same list type that GetPrioSkillInfo returns through
			// its method call.
			System.Collections.Generic.List<NS_Player.PrioSkillInfo> m_prioSkillList = ((NS_Player.PlayerData)obj).m_prioSkillList;
			ToLua.PushSealed<System.Collections.Generic.List<NS_Player.PrioSkillInfo>>(L, m_prioSkillList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_prioSkillList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_bIsInSafeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the raw field; IsInSafeArea further down is registered separately and goes
			// through the property instead.
			bool m_bIsInSafeArea = ((NS_Player.PlayerData)obj).m_bIsInSafeArea;
			LuaDLL.lua_pushboolean(L, m_bIsInSafeArea);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_bIsInSafeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_m_IsInPracticeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the raw field; IsInPracticeArea further down is registered separately and goes
			// through the property.
			bool m_IsInPracticeArea = ((NS_Player.PlayerData)obj).m_IsInPracticeArea;
			LuaDLL.lua_pushboolean(L, m_IsInPracticeArea);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_IsInPracticeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInSafeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// This goes through the IsInSafeArea property, not the m_bIsInSafeArea field. Whatever
			// the property getter does runs on every Lua read.
			bool isInSafeArea = ((NS_Player.PlayerData)obj).IsInSafeArea;
			LuaDLL.lua_pushboolean(L, isInSafeArea);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInSafeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInPracticeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads the IsInPracticeArea property, separate from the m_IsInPracticeArea field
			// getter above.
			bool isInPracticeArea = ((NS_Player.PlayerData)obj).IsInPracticeArea;
			LuaDLL.lua_pushboolean(L, isInPracticeArea);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInPracticeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsAbsoluteCamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Reads IsAbsoluteCamp and pushes it as a Lua boolean.
			bool isAbsoluteCamp = ((NS_Player.PlayerData)obj).IsAbsoluteCamp;
			LuaDLL.lua_pushboolean(L, isAbsoluteCamp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAbsoluteCamp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FactionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
            obj = ToLua.ToObject(L, 1);
            NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
            string factionName = playerData.FactionName;
            // The property's string is pushed as a Lua string.
            LuaDLL.lua_pushstring(L, factionName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FactionName on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Radius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float radius = ((NS_Player.PlayerData)obj).Radius;
			// Lua numbers are doubles, so the float is widened before pushing. The widening keeps
			// the float's exact binary value; for example 0.1f arrives in Lua as about
			// 0.10000000149011612.
			LuaDLL.lua_pushnumber(L, (double)radius);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Radius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DictNormalSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// The setters take the instance from slot 1 and the new value from slot 2. CheckObject
			// with an explicit type rejects a slot-2 value that is not this Dictionary type. The
			// field then refers to the dictionary from slot 2; nothing is merged into the previous
			// one.
			playerData.m_DictNormalSkillGroup = (System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>));
			// Assignments return no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictNormalSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DictPassiveSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Same setter pattern for the passive-group dictionary field.
			playerData.m_DictPassiveSkillGroup = (System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictPassiveSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DictActiveSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Same setter pattern for the active-group dictionary field.
			playerData.m_DictActiveSkillGroup = (System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictActiveSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DictAngerSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Same setter pattern for the anger-group dictionary field.
			playerData.m_DictAngerSkillGroup = (System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictAngerSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_DictDodgeSkillGroup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Same setter pattern for the dodge-group dictionary field.
			playerData.m_DictDodgeSkillGroup = (System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int, NS_Player.stSkillGroup>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_DictDodgeSkillGroup on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_SkillPool(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Slot 2 must be a Dictionary<uint, NS_SkillSys.SkillInfo>; the pool field then refers
			// to that object from Lua's side.
			playerData.m_SkillPool = (System.Collections.Generic.Dictionary<uint, NS_SkillSys.SkillInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<uint, NS_SkillSys.SkillInfo>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_SkillPool on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_skillList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Replaces the field with the List<uint> taken from slot 2.
			playerData.m_skillList = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_skillList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_prioSkillList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// Replaces the field with the list from slot 2, which bypasses the SetPrioSkillInfo
			// and ClearPrioSkillInfo methods.
			playerData.m_prioSkillList = (System.Collections.Generic.List<NS_Player.PrioSkillInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_Player.PrioSkillInfo>));
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_prioSkillList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_bIsInSafeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
            // Slot 2 is read with luaL_checkboolean before the field is written; if that read
            // throws, the catch below reports it and the field is not assigned.
            bool isInSafeArea = LuaDLL.luaL_checkboolean(L, 2);
            playerData.m_bIsInSafeArea = isInSafeArea;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_bIsInSafeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_m_IsInPracticeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
            // Same boolean read from slot 2, written to the raw practice-area field.
            bool isInPracticeArea = LuaDLL.luaL_checkboolean(L, 2);
            playerData.m_IsInPracticeArea = isInPracticeArea;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_IsInPracticeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsInSafeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
            // Assigns through the IsInSafeArea property setter, not directly to m_bIsInSafeArea,
            // so any logic in the property setter runs.
            bool isInSafeArea = LuaDLL.luaL_checkboolean(L, 2);
            playerData.IsInSafeArea = isInSafeArea;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInSafeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsInPracticeArea(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
            // Assigns through the IsInPracticeArea property setter rather than the
            // m_IsInPracticeArea field.
            bool isInPracticeArea = LuaDLL.luaL_checkboolean(L, 2);
            playerData.IsInPracticeArea = isInPracticeArea;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsInPracticeArea on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsAbsoluteCamp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
            // Slot 2 is read as a boolean and assigned to the IsAbsoluteCamp property.
            bool isAbsoluteCamp = LuaDLL.luaL_checkboolean(L, 2);
            playerData.IsAbsoluteCamp = isAbsoluteCamp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsAbsoluteCamp on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FactionName(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Player.PlayerData playerData = (NS_Player.PlayerData)obj;
			// CheckString reads slot 2 as a string before the FactionName property is assigned.
			string factionName = ToLua.CheckString(L, 2);
			playerData.FactionName = factionName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FactionName on a nil value");
		}
		return result;
	}
}
