/*
 * Lets Lua scripts drive NS_SkillSys.SkillInputCtrl. Register builds its Lua class, and each
 * static function below reads a call's arguments from the Lua stack, calls the matching C# member
 * and pushes back what it returns. Slot 1 holds the instance, so Lua calls these with a colon
 * (ctrl:CastSkill(id)), and the argument counts checked below include that slot. Each function
 * returns how many values it pushed. Any C# exception is caught and turned into a Lua error by
 * toluaL_exception, so it does not cross into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_SkillSys.SkillInputCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_SkillSys_SkillInputCtrlWrap
{
	public static void Register(LuaState L)
	{
		// Naming SkillCtrl as the base type links this class to SkillCtrl's Lua class, so Lua can
		// reach members that are not listed here through that base.
		L.BeginClass(typeof(global::NS_SkillSys.SkillInputCtrl), typeof(global::NS_SkillSys.SkillCtrl), null);
		L.RegFunction("Init", Init);
		L.RegFunction("CastSkill", CastSkill);
		L.RegFunction("AddSkillLst", AddSkillLst);
		L.RegFunction("ForbinState", ForbinState);
		L.RegFunction("GetNormalSkillID", GetNormalSkillID);
		L.RegFunction("GetNormalSkillIDByIndex", GetNormalSkillIDByIndex);
		L.RegFunction("GetUISkillByIndex", GetUISkillByIndex);
		L.RegFunction("GetUISkillBySkillId", GetUISkillBySkillId);
		L.RegFunction("SetLeftCDBySkillId", SetLeftCDBySkillId);
		L.RegFunction("CheckSkillIndexByID", CheckSkillIndexByID);
		L.RegFunction("ResetAllCD", ResetAllCD);
		L.RegFunction("ResetCDBySkillID", ResetCDBySkillID);
		L.RegFunction("GetUISkillCDByIndex", GetUISkillCDByIndex);
		L.RegFunction("GetCurNormalSkillID", GetCurNormalSkillID);
		L.RegFunction("GetSkillCDCount", GetSkillCDCount);
		L.RegFunction("ReduceSkillCD", ReduceSkillCD);
		L.RegFunction("ReduceCommonSkillCD", ReduceCommonSkillCD);
		L.RegFunction("Update_impl", Update_impl);
		// New is the Lua-side constructor. __tostring lets Lua's print and tostring show the
		// object's C# ToString text.
		L.RegFunction("New", _CreateNS_SkillSys_SkillInputCtrl);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes GetNormalAttack read-only from Lua; it is read like a
		// field, with no call.
		L.RegVar("GetNormalAttack", get_GetNormalAttack, null);
		L.EndClass();
	}

	/// <summary>
	/// This attribute marks the method as a native callback, so it can be handed to Lua under
	/// ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// Exactly two values must be on the stack, the instance and the actor; any other count
			// raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua argument error if slot 1 does not hold a SkillInputCtrl.
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			// Init returns nothing, so no value is pushed and the count is 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastSkill(IntPtr L)
	{
		try
		{
			// The stack size, instance included, picks one of three CastSkill overloads. Two
			// values call CastSkill(id), three add a bool, and four add a SkillPassthroughInfo.
			// For example, ctrl:CastSkill(1001, true) puts three values on the stack and takes the
			// second branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
				// The Lua number is cast to uint, so 1001.9 becomes 1001.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// luaL_checkboolean needs a real boolean here; a nil or a number raises an error
				// instead of being read as false.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				global::NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				global::NS_SkillSys.SkillPassthroughInfo arg2 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 4);
				global::NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count raises this error. For example, ctrl:CastSkill() leaves only the
				// instance on the stack.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillInputCtrl.CastSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSkillLst(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			global::System.Collections.Generic.List<global::NS_SkillSys.SkillInfo> arg0 = (global::System.Collections.Generic.List<global::NS_SkillSys.SkillInfo>)ToLua.CheckObject<global::System.Collections.Generic.List<global::NS_SkillSys.SkillInfo>>(L, 2);
			// AddSkillLst passes the checked List<SkillInfo> object straight to the C# method.
			obj.AddSkillLst(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForbinState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ForbinState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNormalSkillID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			uint o = obj.GetNormalSkillID();
			// The uint skill id is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetNormalSkillIDByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			// The index is the Lua number truncated toward zero, so 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			uint o = obj.GetNormalSkillIDByIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUISkillByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetUISkillByIndex(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUISkillBySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool arg1;
			bool arg2;
			// The two out flags are not passed from Lua. They come back as extra results after the
			// id, as in local id, a, b = ctrl:GetUISkillBySkillId(skillId).
			uint o = obj.GetUISkillBySkillId(arg0, out arg1, out arg2);
			LuaDLL.lua_pushinteger(L, o);
			LuaDLL.lua_pushboolean(L, arg1);
			LuaDLL.lua_pushboolean(L, arg2);
			// Three values were pushed (the id and both flags), so the count is 3.
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetLeftCDBySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The remaining cooldown is narrowed from the Lua double to a float.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetLeftCDBySkillId(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckSkillIndexByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			// Unlike CastSkill's uint, this id is read as an int and truncated toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.CheckSkillIndexByID(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetAllCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			obj.ResetAllCD();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetCDBySkillID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			// The skill id is again read as an int, not a uint.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ResetCDBySkillID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUISkillCDByIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetUISkillCDByIndex(arg0);
			// The float cooldown goes back as a Lua number.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurNormalSkillID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			uint o = obj.GetCurNormalSkillID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillCDCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			global::System.Collections.Generic.List<int> o = obj.GetSkillCDCount();
			// PushSealed gives Lua the List<int> as a C# userdata object, not as a Lua table. A
			// null list arrives as nil.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReduceSkillCD(IntPtr L)
	{
		try
		{
			// Five values are needed: the instance, then four arguments. These have the same
			// (cmdID, result, recvMsg, sendMsg) shape as the reply handlers NetChnl's requests
			// take, such as its OnLoginRes.
			ToLua.CheckArgsCount(L, 5);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// CMsgResult is checked with the Type-based overload of CheckObject.
			global::Network.CMsgResult arg1 = (global::Network.CMsgResult)ToLua.CheckObject(L, 3, typeof(global::Network.CMsgResult));
			global::System.IO.MemoryStream arg2 = (global::System.IO.MemoryStream)ToLua.CheckObject<global::System.IO.MemoryStream>(L, 4);
			global::System.IO.MemoryStream arg3 = (global::System.IO.MemoryStream)ToLua.CheckObject<global::System.IO.MemoryStream>(L, 5);
			obj.ReduceSkillCD(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReduceCommonSkillCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The amount is narrowed from the Lua double to a float.
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.ReduceCommonSkillCD(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update_impl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillInputCtrl>(L, 1);
			// The time step arrives as a Lua number and is narrowed to a float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update_impl(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_SkillSys_SkillInputCtrl(IntPtr L)
	{
		try
		{
			// New is called with a dot and no instance, so only the empty call
			// SkillInputCtrl.New() has zero values; New(x) reaches the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_SkillSys.SkillInputCtrl obj = new global::NS_SkillSys.SkillInputCtrl();
				// The new instance is pushed as userdata, which Lua then holds.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_SkillSys.SkillInputCtrl.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetNormalAttack(IntPtr L)
	{
		// o is declared outside the try so the catch can pass on what slot 1 held.
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 is nil, obj is null, and reading
			// GetNormalAttack throws; the catch then reports that as indexing a nil value.
			o = ToLua.ToObject(L, 1);
			global::NS_SkillSys.SkillInputCtrl obj = (global::NS_SkillSys.SkillInputCtrl)o;
			global::NS_SkillSys.NormalAttack ret = obj.GetNormalAttack;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Together with o, this message lets the error name a nil self as the cause.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetNormalAttack on a nil value");
		}
	}
}
