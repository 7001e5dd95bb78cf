/*
 * Exposes NS_SkillSys.SkillInfo to Lua through ToLua. Register opens a class table for the type,
 * binds each Lua-visible method name to a static callback in this class, binds field and property
 * names to getter and setter callbacks, and then closes the table. Each callback follows the Lua
 * C-function contract: it reads self (index 1 for colon calls) and any arguments from the Lua
 * stack, forwards to the matching SkillInfo member, pushes any result and returns how many values
 * it pushed. Every callback body runs inside a try whose catch hands the C# exception to
 * toluaL_exception, so managed exceptions become Lua errors instead of unwinding into the native
 * caller. No state is kept here; all state lives on the SkillInfo instances.
 */
using System;

/// <summary>
/// Holds only static members and no fields. Lua code can reach the callbacks below only after
/// Register has run against the LuaState it uses.
/// </summary>
public class NS_SkillSys_SkillInfoWrap {
	/// <summary>
	/// Builds the Lua class table for SkillInfo in three phases: BeginClass opens it, the
	/// RegFunction and RegVar calls fill it, and EndClass closes it. Any binding added outside that
	/// bracket would not attach to this class, so new entries belong between the first and last
	/// calls.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Declares System.Object as the base type, so Lua sees no inherited bindings beyond what
		// that base provides. The third argument is passed as null. Every registration that
		// follows attaches to this class until EndClass.
		L.BeginClass(typeof(NS_SkillSys.SkillInfo), typeof(System.Object), null);
		// The string is the exact name Lua code uses, and the delegate is the static callback that
		// runs for it. Lua calls it as info:GetID(), which places info at stack index 1.
		L.RegFunction("GetID", new LuaInterface.LuaCSFunction(GetID));
		L.RegFunction("GetSkillExtraCtrl", new LuaInterface.LuaCSFunction(GetSkillExtraCtrl));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("IsSkillType", new LuaInterface.LuaCSFunction(IsSkillType));
		L.RegFunction("IsNormalAttack", new LuaInterface.LuaCSFunction(IsNormalAttack));
		L.RegFunction("IsSkillCategory", new LuaInterface.LuaCSFunction(IsSkillCategory));
		L.RegFunction("IsAllDamageCrit", new LuaInterface.LuaCSFunction(IsAllDamageCrit));
		L.RegFunction("IsParallelSkill", new LuaInterface.LuaCSFunction(IsParallelSkill));
		L.RegFunction("IsActiveSkill", new LuaInterface.LuaCSFunction(IsActiveSkill));
		L.RegFunction("ResetCD", new LuaInterface.LuaCSFunction(ResetCD));
		L.RegFunction("IsInCD", new LuaInterface.LuaCSFunction(IsInCD));
		L.RegFunction("GetCD", new LuaInterface.LuaCSFunction(GetCD));
		L.RegFunction("SetLeftCD", new LuaInterface.LuaCSFunction(SetLeftCD));
		L.RegFunction("ReduceSkillCD", new LuaInterface.LuaCSFunction(ReduceSkillCD));
		L.RegFunction("GetShortCD", new LuaInterface.LuaCSFunction(GetShortCD));
		// Lua-side names are spelled exactly like the C# members they forward to, so renaming a
		// SkillInfo member means changing the string here, the callback body and every Lua caller
		// together.
		L.RegFunction("IsInExcute", new LuaInterface.LuaCSFunction(IsInExcute));
		L.RegFunction("IsCanCastByChangeTime", new LuaInterface.LuaCSFunction(IsCanCastByChangeTime));
		L.RegFunction("GetChangeTime", new LuaInterface.LuaCSFunction(GetChangeTime));
		L.RegFunction("IsCanCastByInputBreak", new LuaInterface.LuaCSFunction(IsCanCastByInputBreak));
		L.RegFunction("IsInputEndTime", new LuaInterface.LuaCSFunction(IsInputEndTime));
		L.RegFunction("GetInputEndTime", new LuaInterface.LuaCSFunction(GetInputEndTime));
		L.RegFunction("IsOutTime", new LuaInterface.LuaCSFunction(IsOutTime));
		L.RegFunction("IsDisplacementSkill", new LuaInterface.LuaCSFunction(IsDisplacementSkill));
		L.RegFunction("GetMaxAttackDistance", new LuaInterface.LuaCSFunction(GetMaxAttackDistance));
		L.RegFunction("GetMinAttackDistance", new LuaInterface.LuaCSFunction(GetMinAttackDistance));
		L.RegFunction("HasAttackBaseProperty", new LuaInterface.LuaCSFunction(HasAttackBaseProperty));
		L.RegFunction("SendMessage", new LuaInterface.LuaCSFunction(SendMessage));
		L.RegFunction("NewUpdate", new LuaInterface.LuaCSFunction(NewUpdate));
		L.RegFunction("RefreshActor", new LuaInterface.LuaCSFunction(RefreshActor));
		L.RegFunction("SetSkillData", new LuaInterface.LuaCSFunction(SetSkillData));
		L.RegFunction("SetPassiveData", new LuaInterface.LuaCSFunction(SetPassiveData));
		L.RegFunction("SetSrvData", new LuaInterface.LuaCSFunction(SetSrvData));
		L.RegFunction("GetSrvData", new LuaInterface.LuaCSFunction(GetSrvData));
		L.RegFunction("GetSkillLevel", new LuaInterface.LuaCSFunction(GetSkillLevel));
		L.RegFunction("SetActor", new LuaInterface.LuaCSFunction(SetActor));
		L.RegFunction("Exit", new LuaInterface.LuaCSFunction(Exit));
		L.RegFunction("Enter", new LuaInterface.LuaCSFunction(Enter));
		L.RegFunction("GetPropertyByOrder", new LuaInterface.LuaCSFunction(GetPropertyByOrder));
		L.RegFunction("StopPropertyByType", new LuaInterface.LuaCSFunction(StopPropertyByType));
		// Registered once, although the callback accepts two argument counts; the overload is
		// chosen inside the callback by counting stack slots, not by separate registrations.
		L.RegFunction("GetPropertyHitSkillID", new LuaInterface.LuaCSFunction(GetPropertyHitSkillID));
		L.RegFunction("GetPropertySkillPassthroughInfo", new LuaInterface.LuaCSFunction(GetPropertySkillPassthroughInfo));
		L.RegFunction("GetPropertyChainID", new LuaInterface.LuaCSFunction(GetPropertyChainID));
		L.RegFunction("IsActionCanMove", new LuaInterface.LuaCSFunction(IsActionCanMove));
		L.RegFunction("Recovery", new LuaInterface.LuaCSFunction(Recovery));
		L.RegFunction("GetConsumeStep", new LuaInterface.LuaCSFunction(GetConsumeStep));
		L.RegFunction("GetComsumeVal", new LuaInterface.LuaCSFunction(GetComsumeVal));
		L.RegFunction("IsNeedSynchronousPos", new LuaInterface.LuaCSFunction(IsNeedSynchronousPos));
		L.RegFunction("PreInSideFinish", new LuaInterface.LuaCSFunction(PreInSideFinish));
		L.RegFunction("GetShowSkillTime", new LuaInterface.LuaCSFunction(GetShowSkillTime));
		L.RegFunction("GetNextSkillID", new LuaInterface.LuaCSFunction(GetNextSkillID));
		L.RegFunction("IsHurtSkill", new LuaInterface.LuaCSFunction(IsHurtSkill));
		// Lua creates instances through SkillInfo.New(), which routes to the constructor callback
		// instead of a method with the same name.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_SkillSys_SkillInfo));
		// Binds the __tostring metamethod to ToLua's generic string conversion, so Lua's
		// tostring(info) works on SkillInfo values without a dedicated callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter; Lua field reads such as info.m_fActionLength run
		// the getter, and assignments run the setter with the object at index 1 and the new value
		// at index 2.
		L.RegVar("m_fActionLength", new LuaInterface.LuaCSFunction(get_m_fActionLength), new LuaInterface.LuaCSFunction(set_m_fActionLength));
		L.RegVar("m_xlsData", new LuaInterface.LuaCSFunction(get_m_xlsData), new LuaInterface.LuaCSFunction(set_m_xlsData));
		L.RegVar("m_xlsExtendData", new LuaInterface.LuaCSFunction(get_m_xlsExtendData), new LuaInterface.LuaCSFunction(set_m_xlsExtendData));
		L.RegVar("m_extraData", new LuaInterface.LuaCSFunction(get_m_extraData), new LuaInterface.LuaCSFunction(set_m_extraData));
		L.RegVar("m_srvData", new LuaInterface.LuaCSFunction(get_m_srvData), new LuaInterface.LuaCSFunction(set_m_srvData));
		L.RegVar("PassthroughInfo", new LuaInterface.LuaCSFunction(get_PassthroughInfo), new LuaInterface.LuaCSFunction(set_PassthroughInfo));
		L.RegVar("PosWhenCastSkill", new LuaInterface.LuaCSFunction(get_PosWhenCastSkill), new LuaInterface.LuaCSFunction(set_PosWhenCastSkill));
		L.RegVar("MaxCDCount", new LuaInterface.LuaCSFunction(get_MaxCDCount), new LuaInterface.LuaCSFunction(set_MaxCDCount));
		L.RegVar("pvpNotMoveFromSrv", new LuaInterface.LuaCSFunction(get_pvpNotMoveFromSrv), new LuaInterface.LuaCSFunction(set_pvpNotMoveFromSrv));
		L.RegVar("m_oriSkillID", new LuaInterface.LuaCSFunction(get_m_oriSkillID), new LuaInterface.LuaCSFunction(set_m_oriSkillID));
		L.RegVar("curOrder", new LuaInterface.LuaCSFunction(get_curOrder), new LuaInterface.LuaCSFunction(set_curOrder));
		// A null setter makes the member read-only from Lua, so assigning info.StartTime from Lua
		// has no setter to run. The same holds for Owner, HadResetCD and the other entries
		// registered with null.
		L.RegVar("StartTime", new LuaInterface.LuaCSFunction(get_StartTime), null);
		L.RegVar("Owner", new LuaInterface.LuaCSFunction(get_Owner), null);
		// Although these names start with Get, they are registered as variables, so Lua reads them
		// as fields (info.GetPriority) and does not call them; writing info:GetPriority() would
		// try to call the returned number.
		L.RegVar("GetPriority", new LuaInterface.LuaCSFunction(get_GetPriority), null);
		L.RegVar("IsSpecialStateCD", new LuaInterface.LuaCSFunction(get_IsSpecialStateCD), new LuaInterface.LuaCSFunction(set_IsSpecialStateCD));
		L.RegVar("GetAutoFightPriority", new LuaInterface.LuaCSFunction(get_GetAutoFightPriority), null);
		L.RegVar("GetAutoFightWeight", new LuaInterface.LuaCSFunction(get_GetAutoFightWeight), null);
		L.RegVar("GetIsLockTarget", new LuaInterface.LuaCSFunction(get_GetIsLockTarget), null);
		L.RegVar("GetLockAngle", new LuaInterface.LuaCSFunction(get_GetLockAngle), null);
		L.RegVar("GetLockOutDist", new LuaInterface.LuaCSFunction(get_GetLockOutDist), null);
		L.RegVar("GetLockInnerDist", new LuaInterface.LuaCSFunction(get_GetLockInnerDist), null);
		L.RegVar("GetShowScop", new LuaInterface.LuaCSFunction(get_GetShowScop), null);
		L.RegVar("IsTrueSkill", new LuaInterface.LuaCSFunction(get_IsTrueSkill), new LuaInterface.LuaCSFunction(set_IsTrueSkill));
		L.RegVar("GetConfigData", new LuaInterface.LuaCSFunction(get_GetConfigData), null);
		L.RegVar("MsgNeedSendSrv", new LuaInterface.LuaCSFunction(get_MsgNeedSendSrv), new LuaInterface.LuaCSFunction(set_MsgNeedSendSrv));
		L.RegVar("IsNeedSelectTarget", new LuaInterface.LuaCSFunction(get_IsNeedSelectTarget), new LuaInterface.LuaCSFunction(set_IsNeedSelectTarget));
		L.RegVar("SkillIng", new LuaInterface.LuaCSFunction(get_SkillIng), new LuaInterface.LuaCSFunction(set_SkillIng));
		L.RegVar("HadResetCD", new LuaInterface.LuaCSFunction(get_HadResetCD), null);
		L.RegVar("TotalCDCount", new LuaInterface.LuaCSFunction(get_TotalCDCount), new LuaInterface.LuaCSFunction(set_TotalCDCount));
		L.RegVar("ResetCDTime", new LuaInterface.LuaCSFunction(get_ResetCDTime), new LuaInterface.LuaCSFunction(set_ResetCDTime));
		L.RegVar("IsEnterCD", new LuaInterface.LuaCSFunction(get_IsEnterCD), new LuaInterface.LuaCSFunction(set_IsEnterCD));
		// Closes the class table opened by BeginClass; bindings registered after this point would
		// not be part of the SkillInfo table.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback target, which ahead-of-time platforms such as
	/// IL2CPP need before a managed static method can be handed to native Lua as a C function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_SkillSys_SkillInfo(System.IntPtr L) {
		try {
			// lua_gettop returns how many values are on the stack, which here is the number of
			// arguments Lua passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed. SkillInfo.New() called with a dot
			// passes nothing, so count is 0 and this branch runs.
			if (count == 0) {
				NS_SkillSys.SkillInfo obj = new NS_SkillSys.SkillInfo();
				// Pushes the new instance as Lua userdata and returns 1, so the Lua caller
				// receives exactly one value.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				// Any other count raises a Lua error with this message. For example
				// SkillInfo:New() with a colon passes the class table as a hidden first argument,
				// making count 1 and landing here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_SkillSys.SkillInfo.New");
			}
		}
		catch(System.Exception e) {
			// Converts a C# exception from the constructor or the push into a Lua error, so Lua
			// sees a normal error instead of the process crashing across the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetID(System.IntPtr L) {
		try {
			// Requires exactly one stack value, the SkillInfo itself; calling with a dot and no
			// receiver, or passing extra arguments, fails here before any member is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that index 1 holds a SkillInfo and raises an error otherwise,
			// so the cast that follows only sees the checked type.
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			UInt32 o = obj.GetID();
			// lua_pushnumber takes a double, and every UInt32 fits in a double exactly, so an ID
			// such as 4294967295 reaches Lua unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSkillExtraCtrl(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			NS_SkillSys.SkillExtraData o = obj.GetSkillExtraCtrl();
			// The result is pushed as an object reference, so Lua code that changes the returned
			// extra-data object is working on whatever instance GetSkillExtraCtrl returned, not on
			// a copy made here.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			obj.Clear();
			// Returning 0 means no values were pushed, so the Lua expression info:Clear()
			// evaluates to nothing.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSkillType(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// Enum arguments are read with the non-generic CheckObject overload that takes a
			// System.Type, then cast to the enum; a value of another type at index 2 raises an
			// error before IsSkillType runs.
			cs.EnumSpellType arg0 = (cs.EnumSpellType)LuaInterface.ToLua.CheckObject(L, 2, typeof(cs.EnumSpellType));
			bool o = obj.IsSkillType(arg0);
			// The bool becomes a Lua boolean, so Lua can test the result directly in an if without
			// comparing it to a number.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsNormalAttack(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsNormalAttack();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSkillCategory(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// luaL_checknumber errors unless index 2 is a number and returns a double; the cast to
			// UInt32 drops any fractional part, so passing 3.9 from Lua checks category 3.
			UInt32 arg0 = (UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsSkillCategory(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsAllDamageCrit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsAllDamageCrit();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsParallelSkill(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsParallelSkill();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsActiveSkill(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsActiveSkill();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetCD(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// Runs ResetCD on the instance; it pushes nothing back, so Lua must read HadResetCD or
			// IsInCD afterwards if it needs to observe the effect.
			obj.ResetCD();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsInCD(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsInCD();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetCD(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// A float widens to double without loss before it is pushed, so Lua sees the same
			// value GetCD returned.
			float o = obj.GetCD();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLeftCD(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The Lua number arrives as a double and is narrowed to float, so values are rounded
			// to float precision; 0.1 from Lua reaches SetLeftCD as the nearest float, not exactly
			// 0.1.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetLeftCD(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReduceSkillCD(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// Same narrowing as SetLeftCD: the amount passed to ReduceSkillCD is the Lua number
			// rounded to float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ReduceSkillCD(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetShortCD(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float o = obj.GetShortCD();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsInExcute(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsInExcute();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanCastByChangeTime(System.IntPtr L) {
		try {
			// Three stack slots are required: the receiver, a number and a second SkillInfo.
			// Missing either argument fails the count check before any type is inspected.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The third argument must itself be a SkillInfo and is checked with the same generic
			// CheckObject as the receiver; Lua may pass any SkillInfo instance here, including the
			// receiver.
			NS_SkillSys.SkillInfo arg1 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 3);
			bool o = obj.IsCanCastByChangeTime(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChangeTime(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float o = obj.GetChangeTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanCastByInputBreak(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Same layout as IsCanCastByChangeTime: a float at index 2 and another SkillInfo at
			// index 3, both forwarded in that order.
			NS_SkillSys.SkillInfo arg1 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 3);
			bool o = obj.IsCanCastByInputBreak(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsInputEndTime(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The single float argument is narrowed from the Lua double before IsInputEndTime
			// receives it.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsInputEndTime(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetInputEndTime(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float o = obj.GetInputEndTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsOutTime(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// As with IsInputEndTime, the float at index 2 is the only argument after the
			// receiver.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsOutTime(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsDisplacementSkill(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsDisplacementSkill();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMaxAttackDistance(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The distance getters take no argument and push their float result as a Lua number.
			float o = obj.GetMaxAttackDistance();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMinAttackDistance(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float o = obj.GetMinAttackDistance();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasAttackBaseProperty(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.HasAttackBaseProperty();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendMessage(System.IntPtr L) {
		try {
			// Three stack slots: receiver, a numeric message value at index 2 and a StateVar
			// object at index 3.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The message value is truncated to UInt32 like other unsigned arguments, so 7.5 from
			// Lua is sent as 7.
			UInt32 arg0 = (UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// StateVar is checked by type at index 3; passing a Lua table or nil there raises an
			// error before SendMessage runs.
			StateVar arg1 = (StateVar)LuaInterface.ToLua.CheckObject<StateVar>(L, 3);
			bool o = obj.SendMessage(arg0, arg1);
			// The boolean returned by SendMessage is passed back to Lua unchanged.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NewUpdate(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// NewUpdate receives whatever number the Lua caller passes at index 2, narrowed to
			// float; this wrapper does not read time itself.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.NewUpdate(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshActor(System.IntPtr L) {
		try {
			// Three slots: receiver plus two IActor values, forwarded to RefreshActor in the order
			// Lua passed them.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// IActor is checked with the generic CheckObject, so each argument must be an object
			// implementing IActor.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			obj.RefreshActor(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSkillData(System.IntPtr L) {
		try {
			// SetSkillData needs six stack slots, the receiver plus five arguments; leaving out
			// any of them fails here rather than passing nil for the missing one.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The two dataconfig types are read through StackTraits<T>.Check rather than
			// ToLua.CheckObject; the same StackTraits and PushValue pairing is used wherever these
			// config types cross the boundary in this class.
			dataconfig.SkillConfig arg0 = LuaInterface.StackTraits<dataconfig.SkillConfig>.Check(L, 2);
			dataconfig.SkillConfigExtend arg1 = LuaInterface.StackTraits<dataconfig.SkillConfigExtend>.Check(L, 3);
			// SkillConfData is an ordinary checked object argument, unlike the two dataconfig
			// values before it.
			SkillConfData arg2 = (SkillConfData)LuaInterface.ToLua.CheckObject<SkillConfData>(L, 4);
			NS_Actor.IActor arg3 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 5);
			// The last two stack values are both IActor and keep their Lua order when passed on as
			// the fourth and fifth arguments.
			NS_Actor.IActor arg4 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 6);
			obj.SetSkillData(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPassiveData(System.IntPtr L) {
		try {
			// Three slots: receiver, a PassiveSkillConfig read through StackTraits, and one
			// IActor.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			dataconfig.PassiveSkillConfig arg0 = LuaInterface.StackTraits<dataconfig.PassiveSkillConfig>.Check(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			obj.SetPassiveData(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSrvData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The server-data argument must be a cs.PBSkillData object; it is checked and handed
			// to SetSrvData as is.
			cs.PBSkillData arg0 = (cs.PBSkillData)LuaInterface.ToLua.CheckObject<cs.PBSkillData>(L, 2);
			obj.SetSrvData(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSrvData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			NS_SkillSys.SkillSrvData o = obj.GetSrvData();
			// Pushes the SkillSrvData reference returned by GetSrvData; when that return is null,
			// what Lua receives is decided by ToLua's PushObject.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSkillLevel(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			int o = obj.GetSkillLevel();
			// int results are pushed with lua_pushinteger, while UInt32 and float results
			// elsewhere in this class use lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetActor(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// SetActor takes exactly one IActor after the receiver and returns nothing to Lua.
			obj.SetActor(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Exit(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// Exit takes no arguments besides the receiver; Enter below requires an IActor.
			obj.Exit();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Enter(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// Enter needs an IActor at index 2, so calling info:Enter() with no actor fails the
			// count check of 2.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Enter(arg0);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropertyByOrder(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The order argument is truncated from the Lua double to int, so 2.7 selects order 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			NS_SkillSys.SkillProperty o = obj.GetPropertyByOrder(arg0);
			// The SkillProperty result is pushed as an object reference for Lua to call further
			// members on.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopPropertyByType(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// StopPropertyByType reads an int type at index 2 and a float at index 3, both
			// narrowed from Lua numbers.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.StopPropertyByType(arg0, arg1);
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropertyHitSkillID(System.IntPtr L) {
		try {
			// Argument count is read by hand here instead of CheckArgsCount, because two call
			// shapes are accepted.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Three slots means the receiver and two ints, e.g. info:GetPropertyHitSkillID(2, 5).
			if (count == 3) {
				NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// With no boolean supplied, false is passed as the third argument, so the 3-slot
				// form behaves like the 4-slot form called with false.
				UInt32 o = obj.GetPropertyHitSkillID(arg0, arg1, false);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 4) {
				// Four slots means the caller also supplied the boolean flag at index 4.
				NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean reads index 4 as a boolean for the third parameter.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				UInt32 o = obj.GetPropertyHitSkillID(arg0, arg1, arg2);
				LuaInterface.LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else {
				// Any other count raises a Lua error; info:GetPropertyHitSkillID(2) gives 2 slots
				// and ends here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillInfo.GetPropertyHitSkillID");
			}
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropertySkillPassthroughInfo(System.IntPtr L) {
		try {
			// Four slots: receiver, a SkillPassthroughInfo object and two ints.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			NS_SkillSys.SkillPassthroughInfo arg0 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 2);
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			DEATH_EFFECT_TYPE o = obj.GetPropertySkillPassthroughInfo(arg0, arg1, arg2);
			// DEATH_EFFECT_TYPE is pushed through ToLua.Push rather than lua_pushinteger, so Lua
			// receives it in ToLua's representation for that type.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPropertyChainID(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Both the order argument and the chain ID result are plain ints.
			int o = obj.GetPropertyChainID(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsActionCanMove(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			bool o = obj.IsActionCanMove();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Recovery(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// Recovery takes no arguments and pushes no results.
			obj.Recovery();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetConsumeStep(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			int o = obj.GetConsumeStep();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetComsumeVal(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// GetComsumeVal needs an AttrCalcCtrl object at index 2, checked by type.
			AttributeCalcSys.AttrCalcCtrl arg0 = (AttributeCalcSys.AttrCalcCtrl)LuaInterface.ToLua.CheckObject<AttributeCalcSys.AttrCalcCtrl>(L, 2);
			int o = obj.GetComsumeVal(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsNeedSynchronousPos(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// IsNeedSynchronousPos reads one IActor at index 2 and returns a boolean.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = obj.IsNeedSynchronousPos(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PreInSideFinish(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// PreInSideFinish takes no arguments and pushes no results.
			obj.PreInSideFinish();
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetShowSkillTime(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			float o = obj.GetShowSkillTime();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetNextSkillID(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The next skill ID comes back as an int, unlike GetID which returns UInt32 pushed as
			// a number.
			int o = obj.GetNextSkillID();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsHurtSkill(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillInfo obj = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 1);
			// The enum argument uses the same non-generic CheckObject and cast as IsSkillType.
			AttributeCalcSys.EnumCalcTargetType arg0 = (AttributeCalcSys.EnumCalcTargetType)LuaInterface.ToLua.CheckObject(L, 2, typeof(AttributeCalcSys.EnumCalcTargetType));
			// The int at index 3 is truncated from the Lua double before IsHurtSkill receives it.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.IsHurtSkill(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_fActionLength(System.IntPtr L) {
		// obj is declared outside the try so the catch can pass it to toluaL_exception along with
		// the nil-index message; it is still null there if ToObject produced null.
		object obj = null;

		try {
			// Property callbacks skip the argument-count check and read index 1 with ToObject,
			// which does not check the type the way CheckObject does.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Casting a null obj yields null and the member access then throws
			// NullReferenceException; a non-SkillInfo value throws InvalidCastException. Both
			// reach the catch below.
			float ret = ((NS_SkillSys.SkillInfo)obj).m_fActionLength;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			// The message names the member Lua tried to read, so the error points at the field
			// access that failed.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_fActionLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_xlsData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			dataconfig.SkillConfig ret = ((NS_SkillSys.SkillInfo)obj).m_xlsData;
			// The config value is pushed through PushValue, matching the StackTraits read in its
			// setter.
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_xlsData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_xlsExtendData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			dataconfig.SkillConfigExtend ret = ((NS_SkillSys.SkillInfo)obj).m_xlsExtendData;
			LuaInterface.ToLua.PushValue(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_xlsExtendData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_extraData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			NS_SkillSys.SkillExtraData ret = ((NS_SkillSys.SkillInfo)obj).m_extraData;
			// Object-typed members are pushed with PushObject, so Lua gets a reference to the
			// instance the field currently holds.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_extraData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_srvData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			NS_SkillSys.SkillSrvData ret = ((NS_SkillSys.SkillInfo)obj).m_srvData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_srvData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PassthroughInfo(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			NS_SkillSys.SkillPassthroughInfo ret = ((NS_SkillSys.SkillInfo)obj).PassthroughInfo;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PassthroughInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PosWhenCastSkill(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Vector3 ret = ((NS_SkillSys.SkillInfo)obj).PosWhenCastSkill;
			// Vector3 is pushed with ToLua.Push and read back in the setter with ToLua.ToVector3,
			// unlike the object-typed members, which use PushObject and CheckObject.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PosWhenCastSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MaxCDCount(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillInfo)obj).MaxCDCount;
			// MaxCDCount is an int and is pushed with lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxCDCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pvpNotMoveFromSrv(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((NS_SkillSys.SkillInfo)obj).pvpNotMoveFromSrv;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pvpNotMoveFromSrv on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_m_oriSkillID(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UInt32 ret = ((NS_SkillSys.SkillInfo)obj).m_oriSkillID;
			// The unsigned original skill ID is pushed as a number, which holds every UInt32
			// exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_oriSkillID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_curOrder(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillInfo)obj).curOrder;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index curOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartTime(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// StartTime has no setter, so Lua can read it but not assign it.
			float ret = ((NS_SkillSys.SkillInfo)obj).StartTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Owner(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Owner is read-only from Lua; SetActor, Enter, SetSkillData and RefreshActor are the
			// Lua-visible calls that take IActor values.
			NS_Actor.IActor ret = ((NS_SkillSys.SkillInfo)obj).Owner;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index Owner on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetPriority(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The UInt32 priority is pushed as a number; with no setter registered, Lua cannot
			// change it.
			UInt32 ret = ((NS_SkillSys.SkillInfo)obj).GetPriority;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetPriority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSpecialStateCD(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((NS_SkillSys.SkillInfo)obj).IsSpecialStateCD;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSpecialStateCD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetAutoFightPriority(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UInt32 ret = ((NS_SkillSys.SkillInfo)obj).GetAutoFightPriority;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetAutoFightPriority on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetAutoFightWeight(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			UInt32 ret = ((NS_SkillSys.SkillInfo)obj).GetAutoFightWeight;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetAutoFightWeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetIsLockTarget(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The lock-related values are ints pushed with lua_pushinteger and are all read-only
			// from Lua.
			int ret = ((NS_SkillSys.SkillInfo)obj).GetIsLockTarget;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetIsLockTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetLockAngle(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillInfo)obj).GetLockAngle;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetLockAngle on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetLockOutDist(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillInfo)obj).GetLockOutDist;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetLockOutDist on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetLockInnerDist(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillInfo)obj).GetLockInnerDist;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetLockInnerDist on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetShowScop(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillInfo)obj).GetShowScop;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetShowScop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsTrueSkill(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((NS_SkillSys.SkillInfo)obj).IsTrueSkill;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTrueSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetConfigData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Pushes the SkillConfData held by the instance as an object reference; Lua cannot
			// replace it because no setter is registered.
			SkillConfData ret = ((NS_SkillSys.SkillInfo)obj).GetConfigData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetConfigData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MsgNeedSendSrv(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((NS_SkillSys.SkillInfo)obj).MsgNeedSendSrv;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index MsgNeedSendSrv on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsNeedSelectTarget(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((NS_SkillSys.SkillInfo)obj).IsNeedSelectTarget;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsNeedSelectTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SkillIng(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			bool ret = ((NS_SkillSys.SkillInfo)obj).SkillIng;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillIng on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HadResetCD(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// HadResetCD is read-only from Lua.
			bool ret = ((NS_SkillSys.SkillInfo)obj).HadResetCD;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index HadResetCD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TotalCDCount(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// TotalCDCount is an int, and the setter below truncates fractional Lua numbers.
			int ret = ((NS_SkillSys.SkillInfo)obj).TotalCDCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalCDCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ResetCDTime(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// ResetCDTime is a float that widens to double when pushed.
			float ret = ((NS_SkillSys.SkillInfo)obj).ResetCDTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResetCDTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsEnterCD(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// IsEnterCD is readable and writable from Lua.
			bool ret = ((NS_SkillSys.SkillInfo)obj).IsEnterCD;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsEnterCD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_fActionLength(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The value is checked and converted before the receiver is cast, so a wrong-typed
			// value errors even when the receiver is valid; with a nil receiver, the null
			// assignment then throws inside the try.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			((NS_SkillSys.SkillInfo)obj).m_fActionLength = arg0;
			// Returning 0 pushes nothing, as Lua expects from an assignment.
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_fActionLength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_xlsData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Config values are read with StackTraits<T>.Check, the same path SetSkillData uses
			// for this type.
			dataconfig.SkillConfig arg0 = LuaInterface.StackTraits<dataconfig.SkillConfig>.Check(L, 2);
			((NS_SkillSys.SkillInfo)obj).m_xlsData = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_xlsData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_xlsExtendData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			dataconfig.SkillConfigExtend arg0 = LuaInterface.StackTraits<dataconfig.SkillConfigExtend>.Check(L, 2);
			((NS_SkillSys.SkillInfo)obj).m_xlsExtendData = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_xlsExtendData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_extraData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The new extra-data object must pass CheckObject as SkillExtraData, so assigning nil
			// or another type raises an error.
			NS_SkillSys.SkillExtraData arg0 = (NS_SkillSys.SkillExtraData)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillExtraData>(L, 2);
			((NS_SkillSys.SkillInfo)obj).m_extraData = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_extraData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_srvData(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Same checked-object rule as m_extraData: only a SkillSrvData value passes
			// CheckObject for this assignment.
			NS_SkillSys.SkillSrvData arg0 = (NS_SkillSys.SkillSrvData)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSrvData>(L, 2);
			((NS_SkillSys.SkillInfo)obj).m_srvData = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_srvData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PassthroughInfo(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// Assigning PassthroughInfo requires a SkillPassthroughInfo object at index 2, checked
			// by type.
			NS_SkillSys.SkillPassthroughInfo arg0 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 2);
			((NS_SkillSys.SkillInfo)obj).PassthroughInfo = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PassthroughInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PosWhenCastSkill(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// ToVector3 converts the Lua value at index 2 into a UnityEngine.Vector3 before it is
			// stored.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			((NS_SkillSys.SkillInfo)obj).PosWhenCastSkill = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PosWhenCastSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MaxCDCount(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// MaxCDCount takes the integer part of the Lua number, so assigning 2.9 stores 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			((NS_SkillSys.SkillInfo)obj).MaxCDCount = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxCDCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pvpNotMoveFromSrv(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The boolean setters all read index 2 through luaL_checkboolean before assigning.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).pvpNotMoveFromSrv = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index pvpNotMoveFromSrv on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_m_oriSkillID(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// The Lua number is truncated to UInt32 before it is stored, so 12.8 becomes 12.
			UInt32 arg0 = (UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			((NS_SkillSys.SkillInfo)obj).m_oriSkillID = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index m_oriSkillID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_curOrder(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// curOrder is stored as an int, truncated from the Lua number.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			((NS_SkillSys.SkillInfo)obj).curOrder = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index curOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsSpecialStateCD(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// IsSpecialStateCD takes the boolean read from index 2.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).IsSpecialStateCD = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsSpecialStateCD on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsTrueSkill(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// IsTrueSkill takes the boolean read from index 2; the getter above reads it back.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).IsTrueSkill = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsTrueSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MsgNeedSendSrv(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// MsgNeedSendSrv takes the boolean read from index 2.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).MsgNeedSendSrv = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index MsgNeedSendSrv on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsNeedSelectTarget(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// IsNeedSelectTarget takes the boolean read from index 2.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).IsNeedSelectTarget = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsNeedSelectTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SkillIng(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// SkillIng takes the boolean read from index 2.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).SkillIng = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkillIng on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TotalCDCount(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// TotalCDCount is truncated to int like MaxCDCount, so 4.5 from Lua stores 4.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			((NS_SkillSys.SkillInfo)obj).TotalCDCount = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index TotalCDCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ResetCDTime(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// ResetCDTime is narrowed from the Lua double to float, so it may differ slightly from
			// the number Lua assigned.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			((NS_SkillSys.SkillInfo)obj).ResetCDTime = arg0;
			return 0;
		}
		catch(System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ResetCDTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsEnterCD(System.IntPtr L) {
		object obj = null;

		try {
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// IsEnterCD takes the boolean read from index 2.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			((NS_SkillSys.SkillInfo)obj).IsEnterCD = arg0;
			return 0;
		}
		catch(System.Exception e) {
			// As in every setter, a failed read, cast or assignment ends here and becomes a Lua
			// error naming the member.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsEnterCD on a nil value");
		}
	}
}
