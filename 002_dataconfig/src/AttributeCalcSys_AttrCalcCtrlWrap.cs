/*
 * Binds AttributeCalcSys.AttrCalcCtrl into a tolua Lua state. Register opens a class entry for the
 * type with BaseComponent as its base, maps each Lua-visible name to a static callback, and closes
 * the entry. Each callback reads its arguments off the Lua stack, checks their count and types,
 * calls the C# member of the same name and pushes any result back. For instance members, the
 * AttrCalcCtrl itself sits at stack index 1. The int a callback returns is the count of values it
 * pushed: 0 for void members and 1 for members with a result. A C# exception raised while checking
 * or calling is caught and passed to toluaL_exception, so Lua sees it as an error instead of it
 * crossing the native callback boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes AttributeCalcSys.AttrCalcCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class AttributeCalcSys_AttrCalcCtrlWrap
{
	/// <summary>
	/// Lua code can reach none of these names until Register has run on that LuaState. The Lua
	/// names are the C# member names exactly as written, so ClearPssiveSkillData and
	/// ClearPassiveSkillData are two separate entries, each bound to its own C# method.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type makes BaseComponent the base of this class in tolua. A name looked up on
		// an AttrCalcCtrl that is not registered below then resolves through whatever is
		// registered for BaseComponent.
		L.BeginClass(typeof(global::AttributeCalcSys.AttrCalcCtrl), typeof(global::BaseComponent), null);
		// CreateAttrCalcCtrl and Recovery are static on the C# side, so Lua calls them with a dot
		// and passes no implicit self. Every other method name here expects the instance in slot
		// 1, which a colon call supplies.
		L.RegFunction("CreateAttrCalcCtrl", CreateAttrCalcCtrl);
		L.RegFunction("Recovery", Recovery);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Init", Init);
		L.RegFunction("ClearDictData", ClearDictData);
		L.RegFunction("GetDictData", GetDictData);
		L.RegFunction("CopyData", CopyData);
		L.RegFunction("SendMessage", SendMessage);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("SetBuffVal", SetBuffVal);
		L.RegFunction("GetBuffVal", GetBuffVal);
		L.RegFunction("ClearEquipVal", ClearEquipVal);
		L.RegFunction("SetEquipVal", SetEquipVal);
		L.RegFunction("GetEquipVal", GetEquipVal);
		L.RegFunction("SetPassiveSkillVal", SetPassiveSkillVal);
		L.RegFunction("GetPassiveSkillVal", GetPassiveSkillVal);
		L.RegFunction("ClearPssiveSkillData", ClearPssiveSkillData);
		L.RegFunction("SetMeridianVal", SetMeridianVal);
		L.RegFunction("GetMeridianVal", GetMeridianVal);
		L.RegFunction("ClearMeridianData", ClearMeridianData);
		L.RegFunction("SetBodyStrengthenVal", SetBodyStrengthenVal);
		L.RegFunction("GetBodyStrengthenVal", GetBodyStrengthenVal);
		L.RegFunction("ClearBodyStrengthenData", ClearBodyStrengthenData);
		L.RegFunction("SetTitleVal", SetTitleVal);
		L.RegFunction("GetTitleVal", GetTitleVal);
		L.RegFunction("ClearTitleData", ClearTitleData);
		L.RegFunction("SetEnchantVal", SetEnchantVal);
		L.RegFunction("GetEnchantVal", GetEnchantVal);
		L.RegFunction("ClearEnchantData", ClearEnchantData);
		L.RegFunction("SetShenShouVal", SetShenShouVal);
		L.RegFunction("GetShenShouVal", GetShenShouVal);
		L.RegFunction("ClearShenShouData", ClearShenShouData);
		L.RegFunction("SetWardrobeVal", SetWardrobeVal);
		L.RegFunction("GetWardrobeVal", GetWardrobeVal);
		L.RegFunction("ClearWardrobeData", ClearWardrobeData);
		L.RegFunction("SetHonorVal", SetHonorVal);
		L.RegFunction("GetHonorVal", GetHonorVal);
		L.RegFunction("ClearHonorData", ClearHonorData);
		L.RegFunction("SetOtherVal", SetOtherVal);
		L.RegFunction("GetOtherVal", GetOtherVal);
		L.RegFunction("ClearOtherData", ClearOtherData);
		L.RegFunction("SetOtherChildVal", SetOtherChildVal);
		L.RegFunction("ClearOtherChildVal", ClearOtherChildVal);
		L.RegFunction("RefreshOtherData", RefreshOtherData);
		L.RegFunction("GetTotleVal", GetTotleVal);
		L.RegFunction("SetTotleVals", SetTotleVals);
		L.RegFunction("SetFinalVal", SetFinalVal);
		L.RegFunction("GetFinalVal", GetFinalVal);
		L.RegFunction("ClearActiveSkillData", ClearActiveSkillData);
		L.RegFunction("SetActiveSkillVal", SetActiveSkillVal);
		L.RegFunction("GetPassiveSkill", GetPassiveSkill);
		L.RegFunction("ClearPassiveSkillData", ClearPassiveSkillData);
		L.RegFunction("GetActiveSkillVal", GetActiveSkillVal);
		L.RegFunction("GetActiveValAndTotleVal", GetActiveValAndTotleVal);
		L.RegFunction("GetRoleAttr", GetRoleAttr);
		// New is the constructor entry: AttrCalcCtrl.New() in Lua reaches
		// _CreateAttributeCalcSys_AttrCalcCtrl, which accepts only the zero-argument form.
		L.RegFunction("New", _CreateAttributeCalcSys_AttrCalcCtrl);
		// Maps Lua's tostring(ctrl) to tolua's op_ToString, so printing a controller from Lua goes
		// through the C# object's ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Closes the entry BeginClass opened. Every RegFunction between the two calls belongs to
		// this class, so a new member must be registered before this line.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets the runtime hand this static method to native Lua code as a LuaCSFunction
	/// callback. Every callback in this class carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateAttrCalcCtrl(IntPtr L)
	{
		try
		{
			// The call must carry no arguments at all. A colon call such as
			// AttrCalcCtrl:CreateAttrCalcCtrl() passes the table as an argument, so the count is 1
			// and the check raises a Lua error.
			ToLua.CheckArgsCount(L, 0);
			global::AttributeCalcSys.AttrCalcCtrl o = global::AttributeCalcSys.AttrCalcCtrl.CreateAttrCalcCtrl();
			// The new controller goes back to Lua as an object reference. It is the only pushed
			// value, hence the return of 1.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error. Its return value is
			// handed straight back to the Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Recovery is static: the controller arrives as its only argument, so Lua calls
	/// AttrCalcCtrl.Recovery(ctrl) with a dot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recovery(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error, caught below, when slot 1 does not hold an
			// AttrCalcCtrl. The cast after it only narrows the static type.
			global::AttributeCalcSys.AttrCalcCtrl arg0 = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl.Recovery(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reset takes nothing besides the instance, so a colon call ctrl:Reset() fills the single slot
	/// the count check allows.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Initialize needs two slots: the controller and an IActor. It pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			// The second slot is checked against the IActor interface type, not a concrete actor
			// class.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Uninitialize has the same one-slot shape as Reset. Lua gets no value back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Init has two C# overloads, and this single callback picks between them by how many values
	/// are on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// lua_gettop counts every slot, the instance included. For example, ctrl:Init(data)
			// gives 2 and ctrl:Init(data, true) gives 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
				global::NS_Actor.ActorData arg0 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 2);
				obj.Init(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
				global::NS_Actor.ActorData arg0 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 2);
				// Slot 3 is read as a Lua boolean and passed as the second parameter of the
				// two-argument overload.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.Init(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count falls here. For example, ctrl:Init() gives 1 and four values
				// give 4, and both raise this message as a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: AttributeCalcSys.AttrCalcCtrl.Init");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ClearDictData is a one-slot void call. Nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDictData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearDictData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetDictData returns an array of Dictionary&lt;uint, double&gt;. The whole array is pushed
	/// through ToLua.Push as the single result.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDictData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			global::System.Collections.Generic.Dictionary<uint, double>[] o = obj.GetDictData();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Both slots must hold AttrCalcCtrl objects. Slot 1 is the instance CopyData runs on, and slot
	/// 2 is the controller passed as its argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl arg0 = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 2);
			obj.CopyData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SendMessage takes a numeric id and a StateVar object. Its bool result becomes a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			// Lua numbers come in as doubles and are cast to uint, so a fractional id such as 5.9
			// is truncated to 5.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
			bool o = obj.SendMessage(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Refresh runs on the instance alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Set callbacks share one shape: slot 2 is the attribute key, cast from a Lua number to
	/// uint, and slot 3 is the value, kept as a double. That is three slots with the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBuffVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// luaL_checknumber already yields a double, so the value passes through unchanged.
			// Only the key loses its fraction in the uint cast.
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetBuffVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The Get callbacks take the instance and a uint key and push the double the controller
	/// returns as a Lua number, so Lua receives one value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBuffVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetBuffVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ClearEquipVal takes only the instance. It is named Val, unlike the Clear...Data methods of
	/// the other groups, and Lua must use this exact name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEquipVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearEquipVal();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores an equip value under a uint key, with the same three-slot layout as SetBuffVal.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEquipVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetEquipVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads back an equip value by key. A key of 7.0 from Lua arrives as 7u.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEquipVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetEquipVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passive-skill values use the same key/value layout. The matching clear is registered under
	/// both ClearPssiveSkillData and ClearPassiveSkillData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPassiveSkillVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetPassiveSkillVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the passive-skill value for one key as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPassiveSkillVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetPassiveSkillVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bound to the C# ClearPssiveSkillData, which is a different member from
	/// ClearPassiveSkillData, registered further down.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPssiveSkillData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearPssiveSkillData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Meridian values follow the Set/Get/Clear pattern. The key is cast to uint and the value
	/// stays a double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMeridianVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetMeridianVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One key in, one number out for the meridian group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMeridianVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetMeridianVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Clears the meridian group with only the instance on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearMeridianData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearMeridianData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Body-strengthen values use the three-slot Set layout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBodyStrengthenVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetBodyStrengthenVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the body-strengthen value for the key. The single pushed number makes the return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBodyStrengthenVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetBodyStrengthenVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One-slot clear for the body-strengthen group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearBodyStrengthenData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearBodyStrengthenData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Title values are set by key with the same number-to-uint key cast.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTitleVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetTitleVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads one title value. If the controller throws, the catch below reports it to Lua instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTitleVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetTitleVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Clears the title group and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTitleData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearTitleData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Enchant values follow the same key/value layout as the other groups.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnchantVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetEnchantVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Enchant value lookup by uint key, returned as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnchantVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetEnchantVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One-slot clear for the enchant group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEnchantData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearEnchantData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Values of the ShenShou group are set with the shared three-slot layout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetShenShouVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetShenShouVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the ShenShou-group value for the key as a single Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShenShouVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetShenShouVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Clears the ShenShou group and returns 0 results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearShenShouData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearShenShouData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wardrobe values use the same Set shape. An argument count other than three raises a Lua
	/// error before the call is made.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetWardrobeVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetWardrobeVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Wardrobe value lookup. It needs exactly two slots, the instance and the key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWardrobeVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetWardrobeVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One-slot clear for the wardrobe group.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearWardrobeData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearWardrobeData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Honor values are set by uint key and double value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHonorVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetHonorVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the honor value for one key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHonorVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetHonorVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Clears the honor group with only the instance passed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearHonorData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearHonorData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetOtherVal takes the same key and value as the other Set calls and no EnumOtherAttr slot.
	/// SetOtherChildVal is the form that names a slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOtherVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetOtherVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reads an other-group value by key only, with no EnumOtherAttr slot.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOtherVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetOtherVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One-slot clear for the other group. ClearOtherChildVal further down clears a single slot
	/// instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearOtherData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearOtherData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots: the instance, the uint key, the double value and the EnumOtherAttr slot that
	/// picks which extra group receives the value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOtherChildVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			// Unlike the key and value, the slot is read with CheckObject against the
			// EnumOtherAttr type rather than with luaL_checknumber.
			global::AttributeCalcSys.EnumOtherAttr arg2 = (global::AttributeCalcSys.EnumOtherAttr)ToLua.CheckObject(L, 4, typeof(global::AttributeCalcSys.EnumOtherAttr));
			obj.SetOtherChildVal(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the instance and the EnumOtherAttr slot whose child values ClearOtherChildVal
	/// clears.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearOtherChildVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			// The enum slot is type-checked the same way as in SetOtherChildVal, so both calls
			// take the slot argument in the same form.
			global::AttributeCalcSys.EnumOtherAttr arg0 = (global::AttributeCalcSys.EnumOtherAttr)ToLua.CheckObject(L, 2, typeof(global::AttributeCalcSys.EnumOtherAttr));
			obj.ClearOtherChildVal(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshOtherData runs on the instance alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshOtherData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.RefreshOtherData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the total value for one uint key as a Lua number. The C# member name is spelled
	/// Totle, and Lua must call it by that name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTotleVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetTotleVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetTotleVals differs from the other setters: slot 3 is an IActor object checked by type, not
	/// a numeric value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTotleVals(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// A number or string in slot 3 fails this check, and the raised error reaches Lua
			// through the catch below.
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			obj.SetTotleVals(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets a final value by key, with the shared key/value layout.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFinalVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetFinalVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the final value for the key.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFinalVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetFinalVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Clears the active-skill values with only the instance on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearActiveSkillData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearActiveSkillData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets an active-skill value, where slot 2 is the uint key and slot 3 is the double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActiveSkillVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double arg1 = (double)LuaDLL.luaL_checknumber(L, 3);
			obj.SetActiveSkillVal(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetPassiveSkill hands back a Dictionary&lt;uint, double&gt; itself rather than one value by
	/// key. It takes only the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPassiveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			global::System.Collections.Generic.Dictionary<uint, double> o = obj.GetPassiveSkill();
			// The dictionary is pushed with PushSealed, not PushObject as the constructors use.
			// Lua receives the dictionary object as the single result.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bound to the C# ClearPassiveSkillData, which is separate from ClearPssiveSkillData
	/// registered above. It takes only the instance.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPassiveSkillData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			obj.ClearPassiveSkillData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the active-skill value for one key as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActiveSkillVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetActiveSkillVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetActiveValAndTotleVal takes a single key and pushes the one double the controller computes
	/// for it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActiveValAndTotleVal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetActiveValAndTotleVal(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetRoleAttr is another one-key, one-number read. The key is truncated to uint like every key
	/// in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRoleAttr(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::AttributeCalcSys.AttrCalcCtrl obj = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			double o = obj.GetRoleAttr(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Backs the Lua New entry. Only a call with an empty stack builds an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateAttributeCalcSys_AttrCalcCtrl(IntPtr L)
	{
		try
		{
			// Here the count comes from lua_gettop rather than CheckArgsCount, so a wrong count
			// reaches the custom message below instead of tolua's generic one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Calls the public parameterless constructor, not the static CreateAttrCalcCtrl
				// factory. The two Lua entries therefore create objects by different paths.
				global::AttributeCalcSys.AttrCalcCtrl obj = new global::AttributeCalcSys.AttrCalcCtrl();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// For example, AttrCalcCtrl:New() passes the class table, so the count is 1 and
				// Lua gets this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AttributeCalcSys.AttrCalcCtrl.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions thrown by the constructor are reported to Lua the same way as in every
			// other callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
