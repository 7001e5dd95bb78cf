/*
 * Binds NS_Follower.FollowerData into a tolua Lua state so that Lua scripts can create a
 * follower's data, fetch it, call its methods, and read or write its members. Register maps each
 * Lua-visible name to one static callback, and it does so between BeginClass and EndClass. Each
 * callback reads its arguments from the Lua stack, calls the matching C# member, pushes any
 * result, and returns how many values it pushed. Instance callbacks expect the FollowerData itself
 * at stack index 1, so Lua calls them with colon syntax; Get, Recovery and New are called with dot
 * syntax. A C# exception thrown inside a callback is caught and passed to toluaL_exception, which
 * reports it to Lua as an error instead of letting it cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Follower.FollowerData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Follower_FollowerDataWrap
{
	/// <summary>
	/// Runs against one LuaState so that scripts in that state can reach FollowerData. Every
	/// RegFunction and RegVar call must stay between the BeginClass and EndClass calls, because
	/// those two calls open and close the class they are added to.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class for FollowerData and names IFollowerData as its base type.
		L.BeginClass(typeof(global::NS_Follower.FollowerData), typeof(global::NS_Follower.IFollowerData), null);
		L.RegFunction("InitializeToLua", InitializeToLua);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("IsFirstInited", IsFirstInited);
		L.RegFunction("Get", Get);
		L.RegFunction("Recovery", Recovery);
		L.RegFunction("Reset", Reset);
		L.RegFunction("GetID", GetID);
		L.RegFunction("GetActorConfigAttr", GetActorConfigAttr);
		L.RegFunction("SetIntValue2AttrConfig", SetIntValue2AttrConfig);
		L.RegFunction("SetID", SetID);
		L.RegFunction("SetFollowFightTargetID", SetFollowFightTargetID);
		L.RegFunction("GetConfigID", GetConfigID);
		L.RegFunction("GetHurtOffset", GetHurtOffset);
		L.RegFunction("GetAttributeValue", GetAttributeValue);
		L.RegFunction("GetUlongValue", GetUlongValue);
		L.RegFunction("GetIntValue", GetIntValue);
		L.RegFunction("GetStringValue", GetStringValue);
		L.RegFunction("GetUlongValueToLua", GetUlongValueToLua);
		L.RegFunction("SetUlongValueToLua", SetUlongValueToLua);
		L.RegFunction("SetUlongValue", SetUlongValue);
		L.RegFunction("SetIntValue", SetIntValue);
		L.RegFunction("SetStringValue", SetStringValue);
		L.RegFunction("SetEquipTypeID", SetEquipTypeID);
		L.RegFunction("UseModelFindID", UseModelFindID);
		L.RegFunction("GetDefaultId", GetDefaultId);
		L.RegFunction("SetOutWardIdDict", SetOutWardIdDict);
		L.RegFunction("GetOutWardIdByType", GetOutWardIdByType);
		L.RegFunction("SetOutWardColorDict", SetOutWardColorDict);
		L.RegFunction("GetOutWardColorByType", GetOutWardColorByType);
		L.RegFunction("IsContainOutWardColor", IsContainOutWardColor);
		L.RegFunction("RemoveOutWardColor", RemoveOutWardColor);
		L.RegFunction("SetLevelZhuanWeaponData", SetLevelZhuanWeaponData);
		L.RegFunction("GetWeaponDataByLevelZhuan", GetWeaponDataByLevelZhuan);
		L.RegFunction("SetOutWardDyeIdDict", SetOutWardDyeIdDict);
		L.RegFunction("GetOutWardDyeIdByType", GetOutWardDyeIdByType);
		L.RegFunction("SetSelfServerID", SetSelfServerID);
		L.RegFunction("SetCurServerID", SetCurServerID);
		L.RegFunction("SetFactionIDToLua", SetFactionIDToLua);
		// Lua's New maps to the constructor callback below, which accepts no arguments at all.
		L.RegFunction("New", _CreateNS_Follower_FollowerData);
		// The __tostring metamethod lets tostring(follower) in Lua go through ToLua.op_ToString to
		// the object's C# ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// From here on, each RegVar pairs a getter callback with a setter callback so that Lua
		// reads and assigns the member like a field. m_FactionID, FactionID and FactionID_Helper
		// are three separate bindings, with their own C# types: ulong, ulong and LuaInteger64.
		L.RegVar("m_FactionID", get_m_FactionID, set_m_FactionID);
		L.RegVar("mPKMode", get_mPKMode, set_mPKMode);
		// A null setter means no write callback is bound. This holds for IsHero, FactionID_Helper,
		// IsMale and Radius.
		L.RegVar("IsHero", get_IsHero, null);
		L.RegVar("FactionID", get_FactionID, set_FactionID);
		L.RegVar("FactionID_Helper", get_FactionID_Helper, null);
		L.RegVar("walkSpeed", get_walkSpeed, set_walkSpeed);
		L.RegVar("runSpeed", get_runSpeed, set_runSpeed);
		L.RegVar("Level", get_Level, set_Level);
		L.RegVar("PKMode", get_PKMode, set_PKMode);
		L.RegVar("GroupCampID", get_GroupCampID, set_GroupCampID);
		// Hp and MaxHp are bound as long, while HP and MaxHP are bound as LuaInteger64. Each of
		// the four has its own getter and setter. This binding does not link one pair to the
		// other.
		L.RegVar("Hp", get_Hp, set_Hp);
		L.RegVar("HP", get_HP, set_HP);
		L.RegVar("MaxHp", get_MaxHp, set_MaxHp);
		L.RegVar("MaxHP", get_MaxHP, set_MaxHP);
		L.RegVar("MP", get_MP, set_MP);
		L.RegVar("MaxMP", get_MaxMP, set_MaxMP);
		L.RegVar("ThreatValue", get_ThreatValue, set_ThreatValue);
		L.RegVar("HurtAbsorb", get_HurtAbsorb, set_HurtAbsorb);
		L.RegVar("FirstAttack", get_FirstAttack, set_FirstAttack);
		L.RegVar("AttackPriority", get_AttackPriority, set_AttackPriority);
		L.RegVar("UseSkill", get_UseSkill, set_UseSkill);
		L.RegVar("IsUseDrink", get_IsUseDrink, set_IsUseDrink);
		L.RegVar("IsAutoBeastSkill", get_IsAutoBeastSkill, set_IsAutoBeastSkill);
		L.RegVar("IsUseDrinkTip", get_IsUseDrinkTip, set_IsUseDrinkTip);
		L.RegVar("FollowFightTargetID", get_FollowFightTargetID, set_FollowFightTargetID);
		L.RegVar("FindEnemyRange", get_FindEnemyRange, set_FindEnemyRange);
		L.RegVar("IsMale", get_IsMale, null);
		L.RegVar("SelfServerID", get_SelfServerID, set_SelfServerID);
		L.RegVar("CurServerID", get_CurServerID, set_CurServerID);
		L.RegVar("Radius", get_Radius, null);
		L.RegVar("weaponID", get_weaponID, set_weaponID);
		L.RegVar("clothID", get_clothID, set_clothID);
		L.RegVar("wingID", get_wingID, set_wingID);
		L.RegVar("weaponType", get_weaponType, set_weaponType);
		L.RegVar("riderID", get_riderID, set_riderID);
		L.RegVar("IsWanted", get_IsWanted, set_IsWanted);
		// Closes the class opened by BeginClass, after all the function and variable registrations
		// above.
		L.EndClass();
	}

	/// <summary>
	/// InitializeToLua needs exactly three stack values: the follower, a signed 64-bit integer and
	/// a number. It pushes nothing back. Unlike Initialize, it reads its first real argument as a
	/// LuaInteger64 through tolua_checkint64, so Lua passes tolua's int64 value here, not uint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitializeToLua(IntPtr L)
	{
		try
		{
			// The count includes self at index 1, so 3 means two real arguments. For example,
			// f:InitializeToLua(id, 2) puts the follower, id and 2 on the stack.
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			// luaL_checknumber returns a double, and the uint cast drops any fraction toward zero,
			// so 7.9 arrives as 7.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.InitializeToLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua has no overloading, so the C# overloads of Initialize are chosen by stack size. Three
	/// values call Initialize(ulong, uint), and four call Initialize(ulong, uint, bool). For
	/// example, f:Initialize(id, 12) gives a count of 3, and f:Initialize(id, 12, true) gives 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, self included, and this count
			// picks the branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
				// The id is read as tolua's uint64, the same unsigned reading that SetID uses and
				// that GetID pushes back.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.Initialize(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// An explicit nil in fourth place still makes the count 4, so the nil reaches this
				// boolean check.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Initialize(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as 2 or 5, raises a Lua error whose message names the
				// method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.FollowerData.Initialize");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UnInitialize takes only the follower and forwards the call. It returns 0, so the Lua call
	/// yields no values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsFirstInited converts the C# bool to a Lua boolean with lua_pushboolean. It returns 1, the
	/// number of results pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsFirstInited(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			bool o = obj.IsFirstInited();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Get is static and expects no stack arguments, so Lua calls FollowerData.Get() with dot
	/// syntax. A colon call would add a self value and fail the zero-count check. The returned
	/// instance is pushed as an object for Lua to hold. DataCenter.Initialize in this document uses
	/// the same Get/Recovery pair on PlayerData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Follower.FollowerData o = global::NS_Follower.FollowerData.Get();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Recovery is static, so the follower arrives as its only argument at index 1 instead of as a
	/// self. Lua calls it as FollowerData.Recovery(f). This mirrors how DataCenter.UnInitialize
	/// passes the PlayerData it took from Get to PlayerData.Recovery.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recovery(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData arg0 = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			global::NS_Follower.FollowerData.Recovery(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reset takes only the follower and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetID pushes the ulong with tolua_pushuint64, so Lua gets tolua's uint64 value and not a
	/// double. Ids above 2^53 therefore stay exact.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			ulong o = obj.GetID();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetActorConfigAttr pushes the returned ActorAttrConfigDataComp with ToLua.PushObject and
	/// reports one result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActorConfigAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			global::NS_Actor.ActorAttrConfigDataComp o = obj.GetActorConfigAttr();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetIntValue2AttrConfig takes two numbers after self, a uint key and an int value, and both
	/// are cast from Lua doubles. For example, the arguments (3, -5.5) arrive as 3u and -5, because
	/// the int cast drops the fraction toward zero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIntValue2AttrConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetIntValue2AttrConfig(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetID reads the id as an unsigned 64-bit value, the same type that Initialize reads and
	/// GetID returns.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.SetID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetFollowFightTargetID reads a signed int64 into a LuaInteger64. This matches the type that
	/// the FollowFightTargetID getter pushes back through a long cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFollowFightTargetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetFollowFightTargetID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetConfigID pushes the uint with lua_pushinteger, so Lua receives an ordinary integer, not
	/// an int64 value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint o = obj.GetConfigID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetHurtOffset pushes the Vector3 through ToLua.Push's Vector3 overload, so Lua receives
	/// tolua's Vector3 value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			global::UnityEngine.Vector3 o = obj.GetHurtOffset();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetAttributeValue returns object, so ToLua.Push(object) decides how to push the value from
	/// its runtime type. What Lua receives can differ from one attribute key to another.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttributeValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			object o = obj.GetAttributeValue(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetUlongValue takes one uint key and pushes the ulong result as tolua's uint64. Compare it
	/// with GetUlongValueToLua, which pushes a signed int64 for the same kind of key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUlongValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ulong o = obj.GetUlongValue(arg0);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetIntValue takes a uint key and pushes the int result as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIntValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetIntValue(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetStringValue takes a uint key and pushes the string result with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStringValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetStringValue(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetUlongValueToLua takes the same key shape as GetUlongValue, but the C# result is a
	/// LuaInteger64 pushed as signed int64 through a long cast. Lua therefore sees int64 here and
	/// uint64 from GetUlongValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUlongValueToLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::LuaInterface.LuaInteger64 o = obj.GetUlongValueToLua(arg0);
			// The long cast turns the LuaInteger64 into a long so that tolua_pushint64 can push
			// it.
			LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetUlongValueToLua reads the value as signed int64 into a LuaInteger64, the input-side twin
	/// of GetUlongValueToLua. SetUlongValue, below, reads it as unsigned instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUlongValueToLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
			obj.SetUlongValueToLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetUlongValue reads a uint key and an unsigned 64-bit value, which is tolua's uint64 or a
	/// number that tolua_checkuint64 accepts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUlongValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			obj.SetUlongValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetIntValue casts both numbers from doubles. For example, SetIntValue(4, 250) passes 4u and
	/// 250, and 250.6 would arrive as 250.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIntValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetIntValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetStringValue reads the value at index 3 through ToLua.CheckString after the uint key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStringValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetStringValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetEquipTypeID takes two uint arguments after self, each cast from a Lua number, and pushes
	/// no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEquipTypeID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetEquipTypeID(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UseModelFindID takes two uint arguments and pushes one uint result as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseModelFindID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint o = obj.UseModelFindID(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetDefaultId has the same shape as UseModelFindID: two uints in, one uint out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDefaultId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint o = obj.GetDefaultId(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetOutWardIdDict takes two uints after self and pushes no result. GetOutWardIdByType, below,
	/// reads back with a single uint argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutWardIdDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetOutWardIdDict(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetOutWardIdByType takes one uint and pushes a uint result as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOutWardIdByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetOutWardIdByType(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetOutWardColorDict reads a uint key, then converts stack index 3 to a UnityEngine.Color
	/// with ToLua.ToColor, so Lua passes tolua's Color value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutWardColorDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The Color is read with ToLua.ToColor, unlike the numeric arguments, which go through
			// luaL_checknumber.
			global::UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
			obj.SetOutWardColorDict(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetOutWardColorByType pushes the Color result through ToLua.Push's Color overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOutWardColorByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Color o = obj.GetOutWardColorByType(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsContainOutWardColor takes one uint key and pushes the bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsContainOutWardColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsContainOutWardColor(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveOutWardColor takes one uint key and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOutWardColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveOutWardColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetLevelZhuanWeaponData takes two uints after self. GetWeaponDataByLevelZhuan, below, reads
	/// back with a single uint argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLevelZhuanWeaponData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLevelZhuanWeaponData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetWeaponDataByLevelZhuan takes one uint and pushes a uint result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWeaponDataByLevelZhuan(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetWeaponDataByLevelZhuan(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetOutWardDyeIdDict takes two uints after self and pushes no result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutWardDyeIdDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetOutWardDyeIdDict(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetOutWardDyeIdByType takes one uint and pushes a uint result as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOutWardDyeIdByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetOutWardDyeIdByType(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetSelfServerID is bound as a method, while SelfServerID is bound separately as a read/write
	/// RegVar. This binding does not show whether the two touch the same state.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSelfServerID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetSelfServerID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetCurServerID is a method binding, separate from the CurServerID RegVar registered above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurServerID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SetCurServerID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetFactionIDToLua reads a signed int64 into a LuaInteger64, while the FactionID and
	/// m_FactionID setters read unsigned values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFactionIDToLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)ToLua.CheckObject<global::NS_Follower.FollowerData>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetFactionIDToLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The constructor callback is called as FollowerData.New() with dot syntax. It accepts only a
	/// zero count, so any argument at all makes it raise a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Follower_FollowerData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// This builds a fresh instance directly with new, without going through the static
				// Get that Lua can also call.
				global::NS_Follower.FollowerData obj = new global::NS_Follower.FollowerData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// A non-zero count, such as FollowerData.New(1), reports this error naming the
				// ctor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Follower.FollowerData.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The property getters below share one pattern. o is declared before the try so that the catch
	/// can pass it to toluaL_exception along with a message naming the member. When self at index 1
	/// is nil, o stays null and the error reads "attempt to index m_FactionID on a nil value".
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			// ToLua.ToObject does no type check. A wrong type fails at the cast on the next line,
			// and a null self fails when the member is read, with both failures caught below.
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			ulong ret = obj.m_FactionID;
			// m_FactionID is a ulong, so it is pushed as tolua's uint64 value and keeps all 64
			// bits.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FactionID on a nil value");
		}
	}

	/// <summary>
	/// The setters use the same pattern as the getters: self comes from index 1 and the new value
	/// from index 2. They return 0 because an assignment yields nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			// tolua_checkuint64 reads the assigned value as unsigned 64-bit.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.m_FactionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FactionID on a nil value");
		}
	}

	/// <summary>
	/// mPKMode is bound as its own uint member, separate from the PKMode property below.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.mPKMode;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPKMode on a nil value");
		}
	}

	/// <summary>
	/// The mPKMode setter casts the Lua number to uint, so 2.0 assigns 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.mPKMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPKMode on a nil value");
		}
	}

	/// <summary>
	/// IsHero has only this getter, which pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			bool ret = obj.IsHero;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHero on a nil value");
		}
	}

	/// <summary>
	/// FactionID is read as a ulong and pushed as uint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			ulong ret = obj.FactionID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionID on a nil value");
		}
	}

	/// <summary>
	/// The FactionID setter reads tolua's uint64 and assigns it to FactionID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.FactionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionID on a nil value");
		}
	}

	/// <summary>
	/// FactionID_Helper is read-only from Lua. Its LuaInteger64 value is cast to long and pushed as
	/// a signed int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionID_Helper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 ret = obj.FactionID_Helper;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionID_Helper on a nil value");
		}
	}

	/// <summary>
	/// walkSpeed is a float and is pushed with lua_pushnumber, so Lua sees an ordinary number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_walkSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			float ret = obj.walkSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkSpeed on a nil value");
		}
	}

	/// <summary>
	/// The walkSpeed setter narrows the double from Lua to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_walkSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.walkSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkSpeed on a nil value");
		}
	}

	/// <summary>
	/// runSpeed is a float, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			float ret = obj.runSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeed on a nil value");
		}
	}

	/// <summary>
	/// The runSpeed setter narrows a Lua double to float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.runSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeed on a nil value");
		}
	}

	/// <summary>
	/// Level is a uint and is pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.Level;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// The Level setter casts the Lua number to uint, so 10.5 assigns 10.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	/// <summary>
	/// PKMode is a uint, registered separately from the mPKMode member above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.PKMode;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PKMode on a nil value");
		}
	}

	/// <summary>
	/// The PKMode setter takes a Lua number cast to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PKMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PKMode on a nil value");
		}
	}

	/// <summary>
	/// GroupCampID is a uint and is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupCampID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.GroupCampID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupCampID on a nil value");
		}
	}

	/// <summary>
	/// The GroupCampID setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GroupCampID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.GroupCampID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupCampID on a nil value");
		}
	}

	/// <summary>
	/// Hp is a long and is pushed as tolua's int64, so Lua arithmetic on it goes through the int64
	/// type, not plain numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long ret = obj.Hp;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hp on a nil value");
		}
	}

	/// <summary>
	/// The Hp setter reads a signed 64-bit value with tolua_checkint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.Hp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hp on a nil value");
		}
	}

	/// <summary>
	/// HP is a LuaInteger64, cast to long and pushed as int64, which is the same Lua-side type that
	/// Hp produces.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 ret = obj.HP;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	/// <summary>
	/// The HP setter wraps the int64 read from Lua in a LuaInteger64 before assigning it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.HP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	/// <summary>
	/// MaxHp is a long, pushed as int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long ret = obj.MaxHp;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHp on a nil value");
		}
	}

	/// <summary>
	/// The MaxHp setter reads a signed 64-bit value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.MaxHp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHp on a nil value");
		}
	}

	/// <summary>
	/// MaxHP is a LuaInteger64, pushed through a long cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 ret = obj.MaxHP;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHP on a nil value");
		}
	}

	/// <summary>
	/// The MaxHP setter converts the int64 from Lua to a LuaInteger64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.MaxHP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHP on a nil value");
		}
	}

	/// <summary>
	/// MP is a long, pushed as int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long ret = obj.MP;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MP on a nil value");
		}
	}

	/// <summary>
	/// The MP setter reads a signed 64-bit value with tolua_checkint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.MP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MP on a nil value");
		}
	}

	/// <summary>
	/// MaxMP is a long, pushed as int64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxMP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long ret = obj.MaxMP;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxMP on a nil value");
		}
	}

	/// <summary>
	/// The MaxMP setter reads a signed 64-bit value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxMP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.MaxMP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxMP on a nil value");
		}
	}

	/// <summary>
	/// ThreatValue is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ThreatValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.ThreatValue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThreatValue on a nil value");
		}
	}

	/// <summary>
	/// The ThreatValue setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ThreatValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ThreatValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThreatValue on a nil value");
		}
	}

	/// <summary>
	/// HurtAbsorb is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HurtAbsorb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.HurtAbsorb;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorb on a nil value");
		}
	}

	/// <summary>
	/// The HurtAbsorb setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HurtAbsorb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.HurtAbsorb = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorb on a nil value");
		}
	}

	/// <summary>
	/// FirstAttack is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirstAttack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.FirstAttack;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstAttack on a nil value");
		}
	}

	/// <summary>
	/// The FirstAttack setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FirstAttack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.FirstAttack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstAttack on a nil value");
		}
	}

	/// <summary>
	/// AttackPriority is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.AttackPriority;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackPriority on a nil value");
		}
	}

	/// <summary>
	/// The AttackPriority setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AttackPriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackPriority on a nil value");
		}
	}

	/// <summary>
	/// UseSkill is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.UseSkill;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseSkill on a nil value");
		}
	}

	/// <summary>
	/// The UseSkill setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.UseSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseSkill on a nil value");
		}
	}

	/// <summary>
	/// IsUseDrink is a uint despite its name, so Lua gets a number here, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUseDrink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.IsUseDrink;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrink on a nil value");
		}
	}

	/// <summary>
	/// The IsUseDrink setter takes a Lua number, and a Lua boolean would not pass luaL_checknumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsUseDrink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.IsUseDrink = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrink on a nil value");
		}
	}

	/// <summary>
	/// IsAutoBeastSkill is a uint, pushed as a Lua integer, not a boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAutoBeastSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.IsAutoBeastSkill;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBeastSkill on a nil value");
		}
	}

	/// <summary>
	/// The IsAutoBeastSkill setter takes a Lua number cast to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsAutoBeastSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.IsAutoBeastSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBeastSkill on a nil value");
		}
	}

	/// <summary>
	/// IsUseDrinkTip is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUseDrinkTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.IsUseDrinkTip;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrinkTip on a nil value");
		}
	}

	/// <summary>
	/// The IsUseDrinkTip setter takes a Lua number cast to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsUseDrinkTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.IsUseDrinkTip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrinkTip on a nil value");
		}
	}

	/// <summary>
	/// FollowFightTargetID is a LuaInteger64, pushed as a signed int64 through a long cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FollowFightTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 ret = obj.FollowFightTargetID;
			LuaDLL.tolua_pushint64(L, (long)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowFightTargetID on a nil value");
		}
	}

	/// <summary>
	/// The FollowFightTargetID setter reads an int64 into a LuaInteger64, the same type that the
	/// SetFollowFightTargetID method takes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FollowFightTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.FollowFightTargetID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowFightTargetID on a nil value");
		}
	}

	/// <summary>
	/// FindEnemyRange is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FindEnemyRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.FindEnemyRange;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FindEnemyRange on a nil value");
		}
	}

	/// <summary>
	/// The FindEnemyRange setter casts a Lua number to uint, so 12.9 assigns 12.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FindEnemyRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.FindEnemyRange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FindEnemyRange on a nil value");
		}
	}

	/// <summary>
	/// IsMale has only this getter, which pushes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			bool ret = obj.IsMale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
	}

	/// <summary>
	/// SelfServerID is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SelfServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.SelfServerID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfServerID on a nil value");
		}
	}

	/// <summary>
	/// The SelfServerID setter assigns the property directly, without going through
	/// SetSelfServerID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SelfServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.SelfServerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfServerID on a nil value");
		}
	}

	/// <summary>
	/// CurServerID is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.CurServerID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurServerID on a nil value");
		}
	}

	/// <summary>
	/// The CurServerID setter assigns the property directly, without going through SetCurServerID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CurServerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurServerID on a nil value");
		}
	}

	/// <summary>
	/// Radius is a float with only this getter, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			float ret = obj.Radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	/// <summary>
	/// weaponID is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.weaponID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponID on a nil value");
		}
	}

	/// <summary>
	/// The weaponID setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.weaponID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponID on a nil value");
		}
	}

	/// <summary>
	/// clothID is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clothID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.clothID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothID on a nil value");
		}
	}

	/// <summary>
	/// The clothID setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clothID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.clothID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothID on a nil value");
		}
	}

	/// <summary>
	/// wingID is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wingID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.wingID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingID on a nil value");
		}
	}

	/// <summary>
	/// The wingID setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wingID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.wingID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingID on a nil value");
		}
	}

	/// <summary>
	/// weaponType is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.weaponType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponType on a nil value");
		}
	}

	/// <summary>
	/// The weaponType setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.weaponType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponType on a nil value");
		}
	}

	/// <summary>
	/// riderID is a uint, pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_riderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint ret = obj.riderID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderID on a nil value");
		}
	}

	/// <summary>
	/// The riderID setter casts a Lua number to uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_riderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.riderID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderID on a nil value");
		}
	}

	/// <summary>
	/// IsWanted is a real bool, pushed as a Lua boolean, unlike the uint flags above.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsWanted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			bool ret = obj.IsWanted;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWanted on a nil value");
		}
	}

	/// <summary>
	/// The IsWanted setter reads index 2 with luaL_checkboolean, so it takes a boolean, not a
	/// number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsWanted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.FollowerData obj = (global::NS_Follower.FollowerData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsWanted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsWanted on a nil value");
		}
	}
}
