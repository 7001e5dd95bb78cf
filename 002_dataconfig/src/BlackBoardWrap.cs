/*
 * Registers BlackBoard with a tolua LuaState: its methods, a New that takes no arguments, and the
 * key constants Lua passes as slot numbers. Every bound method is an instance method, so each
 * callback first takes the BlackBoard from stack slot 1 (Lua calls bb:GetData(key)). It then
 * converts the remaining arguments, calls the C# method and pushes any result. Where C# overloads
 * exist, the callback chooses by argument count and, when counts tie, by the Lua type of the key:
 * a number selects the uint-keyed overload and a string the string-keyed one. Exceptions are
 * caught in each callback and raised as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BlackBoard to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BlackBoardWrap
{
	/// <summary>
	/// The strings given here are the names Lua scripts call, so renaming one breaks those scripts
	/// without a compile error.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::BlackBoard), typeof(object), null);
		L.RegFunction("SendMessage", SendMessage);
		L.RegFunction("SetAIHurtControl", SetAIHurtControl);
		L.RegFunction("SetIsServerCtrl", SetIsServerCtrl);
		L.RegFunction("SetData", SetData);
		L.RegFunction("GetData", GetData);
		L.RegFunction("SetULong", SetULong);
		L.RegFunction("GetULong", GetULong);
		L.RegFunction("SetVector3", SetVector3);
		L.RegFunction("GetVector3", GetVector3);
		L.RegFunction("SetFloat", SetFloat);
		L.RegFunction("GetFloat", GetFloat);
		L.RegFunction("SetBool", SetBool);
		L.RegFunction("GetBool", GetBool);
		L.RegFunction("SetValue", SetValue);
		L.RegFunction("GetValue", GetValue);
		L.RegFunction("SetInt", SetInt);
		L.RegFunction("GetInt", GetInt);
		L.RegFunction("Remove", Remove);
		L.RegFunction("Clear", Clear);
		L.RegFunction("SetEnumerable", SetEnumerable);
		L.RegFunction("GetEnumerable", GetEnumerable);
		L.RegFunction("AddIActor2List", AddIActor2List);
		L.RegFunction("RemoveIActor", RemoveIActor);
		L.RegFunction("GetActorList", GetActorList);
		L.RegFunction("ClearEnumerable", ClearEnumerable);
		L.RegFunction("ClearData", ClearData);
		L.RegFunction("New", _CreateBlackBoard);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The constants are registered as literal doubles, not read from BlackBoard's C#
		// constants, so they match only while this wrap is in step with EnumBlackBoard. For
		// example, KEY_TARGET_ACTOR_ID (eMax + 10) and AICOUNT (eMax + 20) appear here as 57 and
		// 67, ten apart. Any change to EnumBlackBoard therefore needs this wrap regenerated.
		L.RegConstant("KEY_SELECT_TARGET_ENMEY", 20d);
		L.RegConstant("KEY_IS_SELECT_TARGET", 21d);
		L.RegConstant("KEY_SELECT_TARGET_RADIO", 23d);
		L.RegConstant("KEY_IS_WEAPON", 32d);
		L.RegConstant("KEY_CENTER_DIST", 33d);
		L.RegConstant("KEY_IS_WEAPON_PVE", 37d);
		L.RegConstant("KEY_TARGET_ACTOR_ID", 57d);
		L.RegConstant("KEY_IN_WEAPON_GUARD_LOSE_ALL_TARGET", 58d);
		L.RegConstant("KEY_COLLISION_RECEIVER", 59d);
		L.RegConstant("KEY_ADJUST_FOR_COPY_LEVEL_NPC", 60d);
		L.RegConstant("BB_TimerStart", 2d);
		L.RegConstant("BB_HPEvenType", 18d);
		L.RegConstant("BB_SkillEvenType", 19d);
		L.RegConstant("BB_LastSkillComboIndex", 14d);
		L.RegConstant("BB_BeAttack", 24d);
		// BB_BeAttack and BB_IsBeAttack are both eBeAttack in C#, so both names address the same
		// slot from Lua.
		L.RegConstant("BB_IsBeAttack", 24d);
		L.RegConstant("BB_AttackRange", 27d);
		L.RegConstant("AICOUNT", 67d);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		try
		{
			// The count includes self. Two values means bb:SendMessage(msg), which calls the
			// one-argument overload; three values add a StateVar for the two-argument overload;
			// any other count raises the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				// CheckObject<BlackBoard> raises a Lua error when slot 1 is not a BlackBoard. That
				// happens when Lua uses a dot instead of a colon, which puts the key in slot 1.
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				// Keys arrive as Lua numbers (doubles) and are cast to uint, which drops any
				// fraction, so a key of 20.9 addresses slot 20.
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.SendMessage(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				bool o = obj.SendMessage(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.SendMessage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAIHurtControl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			// tolua_checkint64 reads the whole 64-bit value, so Lua should pass values beyond 2^53
			// as int64 values rather than plain numbers, which cannot hold them exactly.
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			obj.SetAIHurtControl(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsServerCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			long arg0 = LuaDLL.tolua_checkint64(L, 2);
			// This flag is taken as a 64-bit integer, not a boolean, so Lua must pass a number.
			obj.SetIsServerCtrl(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaDLL.tolua_checkint64(L, 3);
			obj.SetData(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetData(IntPtr L)
	{
		try
		{
			// The two GetData overloads differ only by the default. Two values (self and key) call
			// GetData(key); with three values, the third is passed on as the long default
			// argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				long o = obj.GetData(arg0);
				// The result is pushed with tolua_pushint64 so that all 64 bits reach Lua.
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				long o = obj.GetData(arg0, arg1);
				LuaDLL.tolua_pushint64(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.GetData");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetULong(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// ULong slots use the unsigned 64-bit converters, so a value above long.MaxValue, such
			// as an id with the top bit set, passes through without turning negative.
			ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
			obj.SetULong(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetULong(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// GetULong mirrors GetData's choice by count, but reads the optional default as an
				// unsigned 64-bit value.
				ulong o = obj.GetULong(arg0);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				ulong arg1 = LuaDLL.tolua_checkuint64(L, 3);
				ulong o = obj.GetULong(arg0, arg1);
				LuaDLL.tolua_pushuint64(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.GetULong");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetVector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.SetVector3(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetVector3(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Vector3 o = obj.GetVector3(arg0);
			// Vector3 is a struct, so Lua receives a copy; edits made in Lua reach the slot only
			// through SetVector3.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both SetFloat overloads take a key and a value, so the key's Lua type decides which
			// one runs. CheckTypes<uint, float>(L, 2) tests slots 2 and 3 together. A number key
			// selects SetFloat(uint, float) and a string key selects SetFloat(string, float); any
			// other mix raises the invalid-arguments error.
			if (count == 3 && TypeChecker.CheckTypes<uint, float>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				// lua_tonumber is used without a check here because CheckTypes has already
				// confirmed the argument types.
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.SetFloat(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, float>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				obj.SetFloat(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.SetFloat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFloat(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Four overloads: the key type (number or string) crossed with whether a default
			// follows. Each branch tests the count first and then the types. An unmatched
			// combination, such as a boolean key, falls through to the invalid-arguments error.
			if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				float o = obj.GetFloat(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				// ToLua.ToString reads the key without a check because CheckTypes<string> has
				// already matched it.
				string arg0 = ToLua.ToString(L, 2);
				float o = obj.GetFloat(arg0);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, float>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				// The default arrives as a Lua double and is narrowed to float, so a default of
				// 0.1 becomes the nearest float value.
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				float o = obj.GetFloat(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, float>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				float arg1 = (float)LuaDLL.lua_tonumber(L, 3);
				float o = obj.GetFloat(arg0, arg1);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.GetFloat");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<uint, bool>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetBool(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				obj.SetBool(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.SetBool");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBool(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// GetBool uses the same four-way choice as GetFloat, with a bool default in place of a
			// float.
			if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				bool o = obj.GetBool(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool o = obj.GetBool(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, bool>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				bool o = obj.GetBool(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<string, bool>(L, 2))
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.ToString(L, 2);
				bool arg1 = LuaDLL.lua_toboolean(L, 3);
				bool o = obj.GetBool(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.GetBool");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// ToVarObject converts whatever value sits in slot 3, whether a number, string,
			// boolean or C# object. SetValue can therefore store any of these types under a string
			// key.
			object arg1 = ToLua.ToVarObject(L, 3);
			obj.SetValue(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetValue(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			object o = obj.GetValue(arg0);
			// Push chooses the Lua form from the object's runtime type, so a number stored through
			// SetValue comes back to Lua as a number.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetInt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The value is a Lua double truncated to int, so passing 2.7 stores 2.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetInt(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Two values (self and key) call GetInt(key); with three values, the third is passed
			// as the default argument of GetInt(key, def).
			if (count == 2)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int o = obj.GetInt(arg0);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int o = obj.GetInt(arg0, arg1);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BlackBoard.GetInt");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Remove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// Remove is bound with a string key only; no uint-keyed removal is registered.
			obj.Remove(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			// Clear, ClearEnumerable and ClearData are bound as three separate Lua functions. Each
			// one maps to the C# method of the same name and takes only self.
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetEnumerable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The enumerable must be a C# object that implements IEnumerable; a Lua table fails
			// CheckObject.
			global::System.Collections.IEnumerable arg1 = (global::System.Collections.IEnumerable)ToLua.CheckObject<global::System.Collections.IEnumerable>(L, 3);
			obj.SetEnumerable(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEnumerable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			global::System.Collections.IEnumerable o = obj.GetEnumerable(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddIActor2List(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			// The actor in slot 2 must be a C# object that implements NS_Actor.IActor, checked
			// with CheckObject in the same way as self.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.AddIActor2List(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveIActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.RemoveIActor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActorList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			global::System.Collections.Generic.List<global::NS_Actor.IActor> o = obj.GetActorList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearEnumerable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			obj.ClearEnumerable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BlackBoard obj = (global::BlackBoard)ToLua.CheckObject<global::BlackBoard>(L, 1);
			obj.ClearData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBlackBoard(IntPtr L)
	{
		try
		{
			// New takes no arguments; passing any argument raises the ctor error instead of the
			// argument being ignored.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BlackBoard obj = new global::BlackBoard();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BlackBoard.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
