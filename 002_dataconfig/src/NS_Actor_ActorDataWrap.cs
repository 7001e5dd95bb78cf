/*
 * Exposes NS_Actor.ActorData to Lua through the ToLua binding layer. Register builds the Lua class
 * table and maps each Lua name to one of the static callbacks below. Each callback reads its
 * arguments from the Lua stack, calls the matching ActorData member, pushes any result and returns
 * how many values it pushed. Method callbacks check the argument count and the receiver type in
 * slot 1 before use, while the property getters and setters fetch the receiver with an unchecked
 * ToObject and a cast. Every callback catches .NET exceptions and turns them into Lua errors
 * through toluaL_exception, so no exception unwinds through native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields, so every piece of state these callbacks read or change lives in the ActorData
/// instance passed in from Lua.
/// </summary>
public class NS_Actor_ActorDataWrap
{
	/// <summary>
	/// Must run before any Lua script touches ActorData, since the names registered here do not
	/// exist on the Lua side until it has run.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as its base. Every RegFunction and RegVar call
		// up to EndClass adds to that table, so the BeginClass, registrations, EndClass order
		// cannot be rearranged.
		L.BeginClass(typeof(NS_Actor.ActorData), typeof(System.Object));
		// Each string is the name Lua scripts use, and it is bound to the static callback of the
		// same name. Renaming only the C# side leaves the string unchanged, and renaming only the
		// string makes scripts that use the old name find nil.
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("UnInitialize", new LuaCSFunction(UnInitialize));
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("GetID", new LuaCSFunction(GetID));
		L.RegFunction("GetActorConfigAttr", new LuaCSFunction(GetActorConfigAttr));
		L.RegFunction("SetIntValue2AttrConfig", new LuaCSFunction(SetIntValue2AttrConfig));
		L.RegFunction("SetID", new LuaCSFunction(SetID));
		L.RegFunction("SetFollowFightTargetID", new LuaCSFunction(SetFollowFightTargetID));
		L.RegFunction("GetConfigID", new LuaCSFunction(GetConfigID));
		L.RegFunction("GetHurtOffset", new LuaCSFunction(GetHurtOffset));
		L.RegFunction("GetAttributeValue", new LuaCSFunction(GetAttributeValue));
		L.RegFunction("GetUlongValue", new LuaCSFunction(GetUlongValue));
		L.RegFunction("GetIntValue", new LuaCSFunction(GetIntValue));
		L.RegFunction("GetStringValue", new LuaCSFunction(GetStringValue));
		// GetUlongValueToLua and SetUlongValueToLua sit beside GetUlongValue and SetUlongValue.
		// The ToLua pair carries the value as the signed LuaInteger64, and the plain pair carries
		// it as UInt64.
		L.RegFunction("GetUlongValueToLua", new LuaCSFunction(GetUlongValueToLua));
		L.RegFunction("SetUlongValueToLua", new LuaCSFunction(SetUlongValueToLua));
		L.RegFunction("SetUlongValue", new LuaCSFunction(SetUlongValue));
		L.RegFunction("SetIntValue", new LuaCSFunction(SetIntValue));
		L.RegFunction("SetStringValue", new LuaCSFunction(SetStringValue));
		L.RegFunction("SetEquipTypeID", new LuaCSFunction(SetEquipTypeID));
		L.RegFunction("UseModelFindID", new LuaCSFunction(UseModelFindID));
		L.RegFunction("GetDefaultId", new LuaCSFunction(GetDefaultId));
		L.RegFunction("SetOutWardIdDict", new LuaCSFunction(SetOutWardIdDict));
		L.RegFunction("GetOutWardIdByType", new LuaCSFunction(GetOutWardIdByType));
		L.RegFunction("SetOutWardColorDict", new LuaCSFunction(SetOutWardColorDict));
		L.RegFunction("GetOutWardColorByType", new LuaCSFunction(GetOutWardColorByType));
		L.RegFunction("IsContainOutWardColor", new LuaCSFunction(IsContainOutWardColor));
		L.RegFunction("RemoveOutWardColor", new LuaCSFunction(RemoveOutWardColor));
		L.RegFunction("SetLevelZhuanWeaponData", new LuaCSFunction(SetLevelZhuanWeaponData));
		L.RegFunction("GetWeaponDataByLevelZhuan", new LuaCSFunction(GetWeaponDataByLevelZhuan));
		L.RegFunction("SetOutWardDyeIdDict", new LuaCSFunction(SetOutWardDyeIdDict));
		L.RegFunction("GetOutWardDyeIdByType", new LuaCSFunction(GetOutWardDyeIdByType));
		L.RegFunction("SetSelfServerID", new LuaCSFunction(SetSelfServerID));
		L.RegFunction("SetCurServerID", new LuaCSFunction(SetCurServerID));
		L.RegFunction("SetFactionIDToLua", new LuaCSFunction(SetFactionIDToLua));
		// "New" is the Lua-side constructor, ActorData.New(). It maps to
		// _CreateNS_Actor_ActorData, which accepts only a call with no arguments.
		L.RegFunction("New", new LuaCSFunction(_CreateNS_Actor_ActorData));
		// __tostring is a metamethod, so tostring(actor) in Lua is handled by ToLua.op_ToString
		// and is not a member of ActorData registered here.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter. Reading actor.m_FactionID calls get_m_FactionID,
		// and assigning actor.m_FactionID = x calls set_m_FactionID.
		L.RegVar("m_FactionID", new LuaCSFunction(get_m_FactionID), new LuaCSFunction(set_m_FactionID));
		L.RegVar("mPKMode", new LuaCSFunction(get_mPKMode), new LuaCSFunction(set_mPKMode));
		// A null setter makes IsHero read-only from Lua, so an assignment from a script fails
		// before it reaches ActorData. FactionID_Helper, IsMale and Radius are registered the same
		// way.
		L.RegVar("IsHero", new LuaCSFunction(get_IsHero), null);
		// FactionID and m_FactionID are separate registrations with their own callbacks, and both
		// carry UInt64. FactionID_Helper exposes a LuaInteger64 form for reading only.
		L.RegVar("FactionID", new LuaCSFunction(get_FactionID), new LuaCSFunction(set_FactionID));
		L.RegVar("FactionID_Helper", new LuaCSFunction(get_FactionID_Helper), null);
		L.RegVar("walkSpeed", new LuaCSFunction(get_walkSpeed), new LuaCSFunction(set_walkSpeed));
		L.RegVar("runSpeed", new LuaCSFunction(get_runSpeed), new LuaCSFunction(set_runSpeed));
		L.RegVar("Level", new LuaCSFunction(get_Level), new LuaCSFunction(set_Level));
		L.RegVar("PKMode", new LuaCSFunction(get_PKMode), new LuaCSFunction(set_PKMode));
		L.RegVar("GroupCampID", new LuaCSFunction(get_GroupCampID), new LuaCSFunction(set_GroupCampID));
		// Hp and HP differ only in case, and Lua keys are case-sensitive, so both stay reachable.
		// Hp moves as a plain long and HP as LuaInteger64. MaxHp and MaxHP split the same way.
		L.RegVar("Hp", new LuaCSFunction(get_Hp), new LuaCSFunction(set_Hp));
		L.RegVar("HP", new LuaCSFunction(get_HP), new LuaCSFunction(set_HP));
		L.RegVar("MaxHp", new LuaCSFunction(get_MaxHp), new LuaCSFunction(set_MaxHp));
		L.RegVar("MaxHP", new LuaCSFunction(get_MaxHP), new LuaCSFunction(set_MaxHP));
		L.RegVar("MP", new LuaCSFunction(get_MP), new LuaCSFunction(set_MP));
		L.RegVar("MaxMP", new LuaCSFunction(get_MaxMP), new LuaCSFunction(set_MaxMP));
		L.RegVar("ThreatValue", new LuaCSFunction(get_ThreatValue), new LuaCSFunction(set_ThreatValue));
		L.RegVar("HurtAbsorb", new LuaCSFunction(get_HurtAbsorb), new LuaCSFunction(set_HurtAbsorb));
		L.RegVar("FirstAttack", new LuaCSFunction(get_FirstAttack), new LuaCSFunction(set_FirstAttack));
		L.RegVar("AttackPriority", new LuaCSFunction(get_AttackPriority), new LuaCSFunction(set_AttackPriority));
		L.RegVar("UseSkill", new LuaCSFunction(get_UseSkill), new LuaCSFunction(set_UseSkill));
		L.RegVar("IsUseDrink", new LuaCSFunction(get_IsUseDrink), new LuaCSFunction(set_IsUseDrink));
		L.RegVar("IsAutoBeastSkill", new LuaCSFunction(get_IsAutoBeastSkill), new LuaCSFunction(set_IsAutoBeastSkill));
		L.RegVar("IsUseDrinkTip", new LuaCSFunction(get_IsUseDrinkTip), new LuaCSFunction(set_IsUseDrinkTip));
		L.RegVar("FollowFightTargetID", new LuaCSFunction(get_FollowFightTargetID), new LuaCSFunction(set_FollowFightTargetID));
		L.RegVar("FindEnemyRange", new LuaCSFunction(get_FindEnemyRange), new LuaCSFunction(set_FindEnemyRange));
		L.RegVar("IsMale", new LuaCSFunction(get_IsMale), null);
		L.RegVar("SelfServerID", new LuaCSFunction(get_SelfServerID), new LuaCSFunction(set_SelfServerID));
		L.RegVar("CurServerID", new LuaCSFunction(get_CurServerID), new LuaCSFunction(set_CurServerID));
		L.RegVar("Radius", new LuaCSFunction(get_Radius), null);
		L.RegVar("weaponID", new LuaCSFunction(get_weaponID), new LuaCSFunction(set_weaponID));
		L.RegVar("clothID", new LuaCSFunction(get_clothID), new LuaCSFunction(set_clothID));
		L.RegVar("wingID", new LuaCSFunction(get_wingID), new LuaCSFunction(set_wingID));
		L.RegVar("weaponType", new LuaCSFunction(get_weaponType), new LuaCSFunction(set_weaponType));
		L.RegVar("riderID", new LuaCSFunction(get_riderID), new LuaCSFunction(set_riderID));
		L.RegVar("IsWanted", new LuaCSFunction(get_IsWanted), new LuaCSFunction(set_IsWanted));
		// Closes the ActorData table. A registration placed after this line would not become part
		// of ActorData.
		L.EndClass();
	}

	/// <summary>
	/// Constructor bridge for ActorData.New. The attribute marks the static method as a native
	/// callback target, which ahead-of-time compiled platforms need before a managed function can
	/// be handed to Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_ActorData(IntPtr L)
	{
		try
		{
			// For a C callback, lua_gettop gives the number of arguments. ActorData.New() called
			// with a dot passes none, so count is 0. ActorData:New() called with a colon puts the
			// class table in slot 1, making count 1 and taking the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// The new object is pushed as userdata. Returning 1 tells Lua that one result is
				// on the stack.
				NS_Actor.ActorData obj = new NS_Actor.ActorData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any non-zero argument count is reported to Lua as an error, and no object is
				// created.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.ActorData.New");
			}
		}
		catch (Exception e)
		{
			// An exception thrown inside the ActorData constructor becomes a Lua error here
			// instead of escaping into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Dispatches ActorData.Initialize by argument count. The receiver plus two arguments, or the
	/// receiver plus three, are the only accepted shapes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// A count of 3 means obj:Initialize(id, cfg) with the trailing flag left out. The
			// wrapper passes false, so leaving the flag out gives the same call as passing false.
			if (count == 3)
			{
				NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
				// tolua_checkuint64 keeps all 64 bits of the id. An id such as 9007199254740993,
				// which is 2^53 + 1, cannot be held exactly by a Lua double, so it has to arrive
				// as a 64-bit integer object.
				System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
				// luaL_checknumber returns a double, and the cast to uint drops the fraction, so
				// 7.9 becomes 7. A non-number raises a Lua error before Initialize is reached.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.Initialize(arg0, arg1, false);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
				System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// The fourth argument is read with luaL_checkboolean. Only in this branch does the
				// caller choose the flag.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Initialize(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Calls with two, five or any other number of values end here. The object has not
				// been touched yet, so nothing is left half-initialised.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.ActorData.Initialize");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckArgsCount(L, 1) accepts only the receiver. obj:UnInitialize(x) is rejected with an
	/// error instead of silently dropping x.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is nil or not an ActorData. This also
			// catches obj.UnInitialize() written with a dot, which leaves slot 1 empty.
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as UnInitialize: exactly one value, the receiver, and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns 1 after pushing the id with tolua_pushuint64. Lua receives the same 64-bit form that
	/// SetID and Initialize accept, so an id read here can be passed back without rounding.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			System.UInt64 o = obj.GetID();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The returned component is pushed as userdata that refers to the C# object, and Lua then
	/// calls members on that object directly. A null result reaches Lua as nil.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActorConfigAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			NS_Actor.ActorAttrConfigDataComp o = obj.GetActorConfigAttr();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint key and an int value. A negative value such as -3 passes through to the int
	/// parameter unchanged. The key is truncated like every other uint here, so 4.6 becomes 4.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIntValue2AttrConfig(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// The id goes through tolua_checkuint64, the same reader Initialize uses, so Lua can pass a
	/// uint64 value built on the Lua side without precision loss.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.SetID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Unlike SetID, this target id is read as a signed 64-bit integer and wrapped in LuaInteger64
	/// before the call.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFollowFightTargetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetFollowFightTargetID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The uint result is pushed with lua_pushnumber. Every uint, up to 4294967295, is below 2^53,
	/// so Lua receives it exactly as a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint o = obj.GetConfigID();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Vector3 is a struct, so Lua receives a copy. Changing the x, y or z of the returned value in
	/// Lua does not change anything stored in ActorData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			UnityEngine.Vector3 o = obj.GetHurtOffset();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The result is typed object, so ToLua.Push chooses the Lua form from its runtime type at each
	/// call. The Lua caller has to handle whichever type comes back for the key it asked for.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAttributeValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Object o = obj.GetAttributeValue(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The key is truncated to uint. The result is pushed as a 64-bit unsigned integer object, not
	/// a double, so values above 2^53 keep every digit.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUlongValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt64 o = obj.GetUlongValue(arg0);
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uses lua_pushinteger for the int result, so Lua gets an integer value. The key is truncated
	/// like the other uint keys.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIntValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// The key selects the entry, and the string result is pushed with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStringValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// The value is converted to Int64 before tolua_pushint64, so Lua sees a signed 64-bit integer
	/// object. Compare GetUlongValue, which pushes an unsigned one for a key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUlongValueToLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaInteger64 o = obj.GetUlongValueToLua(arg0);
			LuaDLL.tolua_pushint64(L, (Int64)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value in slot 3 must be something tolua_checkint64 accepts. It is wrapped in
	/// LuaInteger64, the signed counterpart of the UInt64 that SetUlongValue reads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUlongValueToLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
			obj.SetUlongValueToLua(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three values are required: receiver, uint key and UInt64 value. A wrong count fails in
	/// CheckArgsCount before any value is read.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUlongValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt64 arg1 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 3);
			obj.SetUlongValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both numbers come through luaL_checknumber. The key is cast to uint and the value to int, so
	/// 5.9 is stored as 5 and -2.5 as -2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIntValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// The value in slot 3 is read through ToLua.CheckString and passed on with the uint key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetStringValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Both arguments are read as uint, so non-integral numbers lose their fraction before
	/// SetEquipTypeID sees them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEquipTypeID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Takes two uint arguments and pushes the uint result as a number. Returning 1 means exactly
	/// one value comes back to the Lua caller.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseModelFindID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint o = obj.UseModelFindID(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as UseModelFindID: two uint inputs and one uint output pushed with
	/// lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDefaultId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint o = obj.GetDefaultId(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint key in slot 2 and a uint id in slot 3. GetOutWardIdByType below reads by a uint
	/// key of the same kind.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutWardIdDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Pushes the uint returned for the given key. Lua always gets a number here, never nil,
	/// because the result type is uint.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOutWardIdByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetOutWardIdByType(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The key is a uint and the colour comes from slot 3 through ToLua.ToColor as a
	/// UnityEngine.Color.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutWardColorDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Color arg1 = ToLua.ToColor(L, 3);
			obj.SetOutWardColorDict(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Color is a struct, so the pushed value is a copy, and changing it in Lua does not change
	/// what ActorData holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOutWardColorByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Color o = obj.GetOutWardColorByType(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes a Lua boolean, so the result can be tested directly in an if statement in Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsContainOutWardColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Takes only the uint key and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveOutWardColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Two uint arguments: the first is the key that GetWeaponDataByLevelZhuan also takes, and the
	/// second is the value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLevelZhuanWeaponData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// One uint key in, one uint result out, pushed with lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWeaponDataByLevelZhuan(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetWeaponDataByLevelZhuan(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-uint shape as SetOutWardIdDict, passed to SetOutWardDyeIdDict.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOutWardDyeIdDict(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Reads by a uint key and pushes the uint result as a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOutWardDyeIdByType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetOutWardDyeIdByType(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Lua can also assign the SelfServerID property, which goes through set_SelfServerID. This
	/// method calls SetSelfServerID instead, so the two routes reach different ActorData members.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSelfServerID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// Like SetSelfServerID, this method route sits beside the CurServerID property registered with
	/// get_CurServerID and set_CurServerID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCurServerID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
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
	/// The faction id is read as a signed LuaInteger64. The FactionID and m_FactionID setters read
	/// UInt64, so each route expects a different 64-bit form from Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFactionIDToLua(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)ToLua.CheckObject<NS_Actor.ActorData>(L, 1);
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetFactionIDToLua(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Every get_ callback follows this pattern. ToObject fetches slot 1 without a type check, the
	/// cast throws if the value is something else, and the value is pushed with the push call that
	/// suits its C# type. o is declared outside try so the catch can pass it on.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			System.UInt64 ret = obj.m_FactionID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message go to toluaL_exception, so a property read on a
			// nil receiver is reported to Lua with this text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FactionID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mPKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// uint values are pushed as doubles. This is exact for the whole uint range.
			uint ret = obj.mPKMode;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPKMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The bool is pushed as a real Lua boolean, so Lua code can test it directly without
			// comparing to a number.
			bool ret = obj.IsHero;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Pushed as an unsigned 64-bit integer object, so a faction id above 2^53 reaches Lua
			// without rounding.
			System.UInt64 ret = obj.FactionID;
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FactionID_Helper(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Explicitly converted to Int64 for tolua_pushint64, so Lua sees a signed 64-bit
			// integer object. The FactionID getter above pushes an unsigned one.
			LuaInteger64 ret = obj.FactionID_Helper;
			LuaDLL.tolua_pushint64(L, (Int64)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionID_Helper on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_walkSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The float is widened to a double when pushed. 3.5f arrives as exactly 3.5, while
			// 0.1f arrives as 0.10000000149011612, so Lua equality tests against literals can
			// fail.
			float ret = obj.walkSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_runSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			float ret = obj.runSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Level is a uint, so Lua gets a non-negative integral double.
			uint ret = obj.Level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.PKMode;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PKMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GroupCampID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.GroupCampID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupCampID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Hp is a long and is pushed with tolua_pushint64, so very large values keep full
			// precision in Lua.
			long ret = obj.Hp;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// HP is a LuaInteger64 and is converted to Int64 before pushing. Lua receives the same
			// kind of value as from Hp, but through a separate ActorData member.
			LuaInteger64 ret = obj.HP;
			LuaDLL.tolua_pushint64(L, (Int64)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			long ret = obj.MaxHp;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			LuaInteger64 ret = obj.MaxHP;
			LuaDLL.tolua_pushint64(L, (Int64)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			long ret = obj.MP;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MaxMP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			long ret = obj.MaxMP;
			LuaDLL.tolua_pushint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxMP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ThreatValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Pushed as a number. ThreatValue and the uint properties that follow, up to
			// AttackPriority, all come back to Lua as plain doubles.
			uint ret = obj.ThreatValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThreatValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HurtAbsorb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.HurtAbsorb;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorb on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FirstAttack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.FirstAttack;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstAttack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttackPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.AttackPriority;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UseSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// UseSkill is a uint, so Lua gets a number even if scripts treat it as a switch.
			uint ret = obj.UseSkill;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUseDrink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// IsUseDrink is a uint, not a bool, so Lua receives a number. In Lua, 0 counts as
			// true, so code has to test actor.IsUseDrink ~= 0 instead of plain truthiness. The
			// same applies to IsAutoBeastSkill and IsUseDrinkTip.
			uint ret = obj.IsUseDrink;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrink on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsAutoBeastSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.IsAutoBeastSkill;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBeastSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsUseDrinkTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.IsUseDrinkTip;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrinkTip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FollowFightTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The value is converted to Int64 for pushing. This matches set_FollowFightTargetID
			// and SetFollowFightTargetID, which both read a signed 64-bit value.
			LuaInteger64 ret = obj.FollowFightTargetID;
			LuaDLL.tolua_pushint64(L, (Int64)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowFightTargetID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FindEnemyRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// FindEnemyRange is a uint here, so Lua receives a whole number, unlike the float
			// Radius below.
			uint ret = obj.FindEnemyRange;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FindEnemyRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Pushed as a Lua boolean. IsMale has no setter, so it can only be read from Lua.
			bool ret = obj.IsMale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SelfServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.SelfServerID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfServerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.CurServerID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurServerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Radius(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Radius is a float widened to a double, and it is read-only because its RegVar passes
			// null for the setter.
			float ret = obj.Radius;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Radius on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The equipment ids weaponID, clothID, wingID and riderID, and weaponType, are all
			// uint and all pushed as plain numbers.
			uint ret = obj.weaponID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clothID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.clothID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wingID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.wingID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.weaponType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_riderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint ret = obj.riderID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsWanted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// One of the three properties that carry a Lua boolean in both directions, as
			// IsWanted, IsHero and IsMale do. Only IsWanted of these has a setter.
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
	/// Every set_ callback follows this pattern: the receiver is in slot 1 and the assigned value
	/// in slot 2. Returning 0 means no value is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The assigned value must be something tolua_checkuint64 accepts, so ids beyond 2^53
			// can be stored without passing through a double.
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.m_FactionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_FactionID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mPKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// luaL_checknumber rejects non-numbers. The cast to uint then truncates, so assigning
			// 2.8 stores 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.mPKMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mPKMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FactionID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Reads UInt64 just as set_m_FactionID does, but writes the FactionID member instead.
			System.UInt64 arg0 = (System.UInt64)LuaDLL.tolua_checkuint64(L, 2);
			obj.FactionID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FactionID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_walkSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The Lua double is narrowed to float, so 0.1 is stored as the nearest float,
			// 0.100000001490116. Reading it back through get_walkSpeed does not return exactly
			// 0.1.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.walkSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index walkSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_runSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Same narrowing as walkSpeed: a Lua double becomes the nearest float before it is
			// stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.runSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index runSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Fractional levels are truncated before storing, so actor.Level = 12.7 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Level on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PKMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PKMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PKMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GroupCampID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.GroupCampID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GroupCampID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Hp takes its value through tolua_checkint64, so Lua has to pass a number or int64
			// that this reader accepts. The value is stored as a plain long.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.Hp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Hp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// The same reader as set_Hp, but the value is wrapped in LuaInteger64 and written to
			// the separate HP member.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.HP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// MaxHp, MP and MaxMP all take longs through tolua_checkint64, like Hp.
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.MaxHp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxHP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Writes MaxHP as LuaInteger64, separately from the long MaxHp.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.MaxHP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxHP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.MP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MaxMP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			long arg0 = (long)LuaDLL.tolua_checkint64(L, 2);
			obj.MaxMP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxMP on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ThreatValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// ThreatValue and the uint setters after it read a Lua number and truncate it toward
			// zero before storing.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ThreatValue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ThreatValue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HurtAbsorb(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.HurtAbsorb = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorb on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FirstAttack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.FirstAttack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FirstAttack on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttackPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AttackPriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttackPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UseSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.UseSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsUseDrink(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The value must be a Lua number. Assigning true or false fails in luaL_checknumber,
			// because a Lua boolean does not convert to a number, so scripts have to use 0 or 1.
			obj.IsUseDrink = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrink on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsAutoBeastSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.IsAutoBeastSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAutoBeastSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsUseDrinkTip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.IsUseDrinkTip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseDrinkTip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FollowFightTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// Reads a signed 64-bit value, the same form that SetFollowFightTargetID takes, so
			// both routes accept the same Lua value.
			LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.FollowFightTargetID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FollowFightTargetID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FindEnemyRange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.FindEnemyRange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FindEnemyRange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SelfServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The property route for SelfServerID writes the member directly, while the
			// SetSelfServerID method route calls the ActorData method.
			obj.SelfServerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SelfServerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurServerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CurServerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurServerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// weaponID, clothID, wingID, weaponType and riderID all follow the same uint read,
			// truncating any fraction.
			obj.weaponID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clothID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.clothID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wingID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.wingID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.weaponType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_riderID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.riderID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsWanted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.ActorData obj = (NS_Actor.ActorData)o;
			// luaL_checkboolean reads slot 2 as a Lua boolean. This setter is the only one here
			// that takes a boolean instead of a number.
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
