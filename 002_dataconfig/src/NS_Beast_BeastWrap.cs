/*
 * Exposes the game's Beast type to Lua through tolua. Register builds a Lua class for Beast with
 * IBeast as its base type, binding each method name to a static callback and each field or
 * property to a getter and an optional setter. Each callback reads its arguments from the Lua
 * stack, where slot 1 holds the Beast for instance members. It then calls the matching Beast
 * member, pushes any result and returns the number of values it pushed. Methods with several C#
 * overloads pick one by how many values are on the stack, and any C# exception is turned into a
 * Lua error instead of crossing back into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Beast.Beast to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Beast_BeastWrap
{
	/// <summary>
	/// All registrations must sit between BeginClass and EndClass, since they are added to the
	/// class that BeginClass opened. BeginClass gives the Lua class IBeast as its base type. A name
	/// registered here is the key Lua code uses, so renaming one breaks the Lua callers even if the
	/// C# member keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Beast.Beast), typeof(global::NS_Beast.IBeast), null);
		L.RegFunction("GetMonsterData", GetMonsterData);
		L.RegFunction("ResetOwner", ResetOwner);
		L.RegFunction("IsBoss", IsBoss);
		L.RegFunction("IsCanMove", IsCanMove);
		L.RegFunction("GetMiniIcon", GetMiniIcon);
		L.RegFunction("SetObjectToLua", SetObjectToLua);
		L.RegFunction("SetObject", SetObject);
		L.RegFunction("ClearObject", ClearObject);
		L.RegFunction("Born", Born);
		L.RegFunction("GetActorData", GetActorData);
		L.RegFunction("SetSkillList", SetSkillList);
		L.RegFunction("SetDiedActionState", SetDiedActionState);
		L.RegFunction("Stand", Stand);
		L.RegFunction("Run", Run);
		L.RegFunction("Walk", Walk);
		L.RegFunction("GetMoveSkill", GetMoveSkill);
		L.RegFunction("GetStopMoveSkill", GetStopMoveSkill);
		L.RegFunction("GetDieSkillId", GetDieSkillId);
		L.RegFunction("GetDieFlySkillId", GetDieFlySkillId);
		L.RegFunction("CastHp", CastHp);
		L.RegFunction("Damage", Damage);
		L.RegFunction("ForceDeath", ForceDeath);
		L.RegFunction("Realive", Realive);
		L.RegFunction("DieAction", DieAction);
		L.RegFunction("Get", Get);
		L.RegFunction("Recovery", Recovery);
		L.RegFunction("InitShadowState", InitShadowState);
		// "New" is bound to the constructor callback, so Lua creates a Beast with Beast.New() and
		// gets back the pushed instance.
		L.RegFunction("New", _CreateNS_Beast_Beast);
		// Binding __tostring to ToLua.op_ToString lets Lua's tostring and print show the C#
		// object's ToString result.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. The entries below that pass null as the setter
		// (GetOwer, IsBelongHero, IsSpirit) are read-only from Lua, because there is no callback
		// to run on assignment.
		L.RegVar("m_skillList", get_m_skillList, set_m_skillList);
		L.RegVar("fakeModel", get_fakeModel, set_fakeModel);
		L.RegVar("realModelID", get_realModelID, set_realModelID);
		L.RegVar("GetOwer", get_GetOwer, null);
		L.RegVar("IsBelongHero", get_IsBelongHero, null);
		L.RegVar("IsSpirit", get_IsSpirit, null);
		L.RegVar("BeastMoveState", get_BeastMoveState, set_BeastMoveState);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method so it can be handed to native Lua as a callback
	/// under ahead-of-time compilation. The int returned is the count of results left on the Lua
	/// stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonsterData(IntPtr L)
	{
		try
		{
			// Exactly one value is required: the Beast itself, which Lua's colon syntax
			// (beast:GetMonsterData()) passes as the first argument. Any other count raises a Lua
			// error before the cast below runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a Beast and raises a Lua error otherwise, so
			// obj is typed correctly when the member is called.
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			global::NS_Beast.IBeastData o = obj.GetMonsterData();
			// The interface-typed result is pushed as a userdata object, and returning 1 tells Lua
			// to take that one value.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception converts the C# exception into a Lua error carrying its message,
			// which is what Lua's pcall would catch.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetOwner(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.ResetOwner();
			// ResetOwner returns nothing, so no value is pushed and the callback returns 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsBoss(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			bool o = obj.IsBoss();
			// The bool becomes a Lua boolean, so Lua tests it directly and does not compare it
			// with 0.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			bool o = obj.IsCanMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMiniIcon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			string o = obj.GetMiniIcon();
			// The icon name is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjectToLua(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value on the stack, including the Beast. For example,
			// beast:SetObjectToLua(id, go, n) leaves 4 values and takes the three-argument
			// overload, while adding an ActorData makes 5.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				// tolua_checkint64 reads a 64-bit integer from slot 2, and the result is converted
				// to LuaInteger64 for this overload.
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				// luaL_checknumber returns a double, so the cast to uint drops any fraction; 3.7
				// arrives as 3.
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::UnityEngine.GameObject o = obj.SetObjectToLua(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				// The extra fifth value must be an ActorData; CheckObject raises a Lua error for
				// any other type.
				global::NS_Actor.ActorData arg3 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 5);
				global::UnityEngine.GameObject o = obj.SetObjectToLua(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any count other than 4 or 5 raises a Lua error naming the method, so a call with
				// a missing or extra argument fails here and never reaches Beast.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Beast.Beast.SetObjectToLua");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				// Unlike SetObjectToLua, this reads the ID in slot 2 as an unsigned 64-bit value
				// and passes it on as ulong.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::NS_Actor.ActorData arg3 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 5);
				global::UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Beast.Beast.SetObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.ClearObject();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Born(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.Born();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActorData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			global::NS_Actor.ActorData o = obj.GetActorData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSkillList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			// CheckNumberArray reads the value in slot 2 as a sequence of numbers and returns it
			// as a uint array, converting each element.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.SetSkillList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDiedActionState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.SetDiedActionState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.Stand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.Run();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Walk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.Walk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMoveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			global::NS_SkillSys.SkillInfo o = obj.GetMoveSkill();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStopMoveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			global::NS_SkillSys.SkillInfo o = obj.GetStopMoveSkill();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDieSkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			uint o = obj.GetDieSkillId();
			// The uint skill ID is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDieFlySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			uint o = obj.GetDieFlySkillId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastHp(IntPtr L)
	{
		try
		{
			// Six values are required: the Beast plus five arguments, in this order: int, 64-bit
			// integer, IActor, boolean, boolean.
			ToLua.CheckArgsCount(L, 6);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaDLL.tolua_checkint64(L, 3);
			// The third argument is checked only against the IActor interface, so any actor type
			// that implements it is accepted.
			global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
			// luaL_checkboolean requires an actual boolean in slot 5, so passing a number here
			// raises a Lua error.
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			bool o = obj.CastHp(arg0, arg1, arg2, arg3, arg4);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Damage(IntPtr L)
	{
		try
		{
			// The three accepted counts 7, 8 and 9 select the six-, seven- and eight-argument
			// overloads. Each one adds a single trailing argument to the previous: first a
			// SkillPassthroughInfo in slot 8, then a boolean in slot 9.
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				// Slot 5 is read as a number and truncated to uint; the arguments around it keep
				// the same types in all three branches.
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				global::NS_SkillSys.SkillPassthroughInfo arg6 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 8);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				global::NS_SkillSys.SkillPassthroughInfo arg6 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 8);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// A Damage call with fewer than six or more than eight arguments ends here with a
				// Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Beast.Beast.Damage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceDeath(IntPtr L)
	{
		try
		{
			// Counts 3 to 6 are accepted. Every overload starts with a boolean and a 64-bit value,
			// then takes zero to three ints. For example, 5 stack values pass two ints, read from
			// slots 4 and 5.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				obj.ForceDeath(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				// Each int argument is read as a double and truncated, the same way as the uint
				// arguments elsewhere.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.ForceDeath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.ForceDeath(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.ForceDeath(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Beast.Beast.ForceDeath");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Realive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.Realive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DieAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.DieAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Get(IntPtr L)
	{
		try
		{
			// Get is static and takes no arguments, so Lua must call it as Beast.Get() with a dot.
			// A colon call would pass the class table, make the count 1 and raise an error.
			ToLua.CheckArgsCount(L, 0);
			global::NS_Beast.Beast o = global::NS_Beast.Beast.Get();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Recovery(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Recovery is static and takes an IBeast rather than a Beast, so any IBeast
			// implementation passes the check. It is called as Beast.Recovery(b), with nothing
			// pushed back.
			global::NS_Beast.IBeast arg0 = (global::NS_Beast.IBeast)ToLua.CheckObject<global::NS_Beast.IBeast>(L, 1);
			global::NS_Beast.Beast.Recovery(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitShadowState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)ToLua.CheckObject<global::NS_Beast.Beast>(L, 1);
			obj.InitShadowState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Beast_Beast(IntPtr L)
	{
		try
		{
			// Only the parameterless constructor is exposed, so New with any argument raises a Lua
			// error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// The new instance is created on the C# side and pushed as userdata; Lua holds it
				// through the returned object.
				global::NS_Beast.Beast obj = new global::NS_Beast.Beast();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Beast.Beast.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_skillList(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the nil-index message. When slot 1 was nil, the Lua error then reads like indexing a nil
		// value, not like a cast failure.
		object o = null;

		try
		{
			// ToObject does not type-check the value; the cast on the next line throws if slot 1
			// is not a Beast, and the catch reports that.
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			uint[] ret = obj.m_skillList;
			// The uint array is pushed back through tolua's array handling, so Lua receives the
			// skill IDs as one value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_skillList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// The new value comes from slot 2 and is converted to a uint array before the field is
			// replaced as a whole.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.m_skillList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_skillList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fakeModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			bool ret = obj.fakeModel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fakeModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fakeModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// Assigning anything but a boolean to fakeModel raises a Lua error, and the field is
			// left unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.fakeModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fakeModel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_realModelID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			int ret = obj.realModelID;
			// realModelID is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realModelID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_realModelID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// A number assigned from Lua is truncated to int; 12.9 is stored as 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.realModelID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realModelID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetOwer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// Owner lookup is read-only from Lua; the returned actor is pushed as an object
			// through its IActor type.
			global::NS_Actor.IActor ret = obj.GetOwer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetOwer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBelongHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// IsBelongHero has no registered setter, so only this getter runs when Lua reads it.
			bool ret = obj.IsBelongHero;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBelongHero on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsSpirit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// IsSpirit is likewise read-only; the bool is pushed as a Lua boolean.
			bool ret = obj.IsSpirit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSpirit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeastMoveState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			global::MoveState ret = obj.BeastMoveState;
			// The MoveState value is pushed with ToLua.Push, which handles enum values, and Lua
			// receives it through tolua's enum representation.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastMoveState on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeastMoveState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Beast.Beast obj = (global::NS_Beast.Beast)o;
			// Slot 2 is checked against MoveState's type and then unboxed. A value of another type
			// raises a Lua error before BeastMoveState is assigned.
			global::MoveState arg0 = (global::MoveState)ToLua.CheckObject(L, 2, typeof(global::MoveState));
			obj.BeastMoveState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastMoveState on a nil value");
		}
	}
}
