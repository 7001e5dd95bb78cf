/*
 * Lets Lua scripts use HurtStatisticsMgr through a tolua LuaState. Lua can construct it, read the
 * shared Instance, read and write IsActive, and call its statistics queries and edits. Register
 * binds the static callbacks below into one class table. When Lua calls a member, its callback
 * checks the argument count, reads the manager from stack index 1 and the arguments from index 2
 * up, converts them to C# types, calls the method and pushes any result. The callback returns how
 * many values it pushed. Exceptions are caught and raised as Lua errors, so none cross into the
 * native Lua side.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes HurtStatisticsMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class HurtStatisticsMgrWrap
{
	/// <summary>
	/// BeginClass must come first and EndClass last, because every RegFunction and RegVar in
	/// between is attached to the class being built. The base type is object and the name argument
	/// is null here.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::HurtStatisticsMgr), typeof(object), null);
		L.RegFunction("Statictis", Statictis);
		L.RegFunction("RemoveMap", RemoveMap);
		L.RegFunction("ClearAllData", ClearAllData);
		L.RegFunction("GetMapList", GetMapList);
		L.RegFunction("GetMapData", GetMapData);
		L.RegFunction("GetActorList", GetActorList);
		L.RegFunction("GetSkillList", GetSkillList);
		L.RegFunction("GetHurtTypeList", GetHurtTypeList);
		L.RegFunction("GetTargetList", GetTargetList);
		L.RegFunction("OutPutToText", OutPutToText);
		// Lua constructs through New, which maps to _CreateHurtStatisticsMgr and accepts only zero
		// arguments.
		L.RegFunction("New", _CreateHurtStatisticsMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// IsActive gets both accessors. Instance gets a null setter, so Lua can read it but not
		// assign it through this binding.
		L.RegVar("IsActive", get_IsActive, set_IsActive);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback under AOT
	/// compilation. Every callback in the class carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Statictis(IntPtr L)
	{
		try
		{
			// Six stack slots are required: the manager at index 1, as in a colon call, plus five
			// arguments. Any other count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 6);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			// Lua numbers arrive as doubles, and these casts truncate fractions, so 7.9 in slot 4
			// or 5 becomes 7. Slot 6 is read with tolua_checkint64 as a 64-bit integer rather than
			// through a double.
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			long arg4 = LuaDLL.tolua_checkint64(L, 6);
			obj.Statictis(arg0, arg1, arg2, arg3, arg4);
			// Returning 0 tells Lua the call produced no values.
			return 0;
		}
		catch (Exception e)
		{
			// The exception is turned into a Lua error instead of unwinding through the native
			// boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			// The key is narrowed from the Lua number to uint, truncating any fraction.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveMap(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			obj.ClearAllData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			global::System.Collections.Generic.List<global::HurtStatisticsData> o = obj.GetMapList();
			// The list goes back to Lua as a C# object reference rather than being copied into a
			// Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::HurtStatisticsData o = obj.GetMapData(arg0);
			ToLua.PushObject(L, o);
			// Returning 1 reports the single value pushed just above.
			return 1;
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
			ToLua.CheckArgsCount(L, 2);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::System.Collections.Generic.List<global::NS_Actor.IActor> o = obj.GetActorList(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillList(IntPtr L)
	{
		try
		{
			// Four slots: the manager, a uint, a 64-bit value and an int, in that order.
			ToLua.CheckArgsCount(L, 4);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// tolua_checkint64 yields a long, which is converted to LuaInteger64 because that is
			// the parameter type GetSkillList takes.
			global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			global::System.Collections.Generic.List<global::HurtStatisticsData> o = obj.GetSkillList(arg0, arg1, arg2);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtTypeList(IntPtr L)
	{
		try
		{
			// The arguments are the same as GetSkillList's plus a uint in slot 5. GetTargetList
			// below takes the identical shape.
			ToLua.CheckArgsCount(L, 5);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			global::System.Collections.Generic.List<global::HurtStatisticsData> o = obj.GetHurtTypeList(arg0, arg1, arg2, arg3);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTargetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
			global::System.Collections.Generic.List<global::HurtStatisticsData> o = obj.GetTargetList(arg0, arg1, arg2, arg3);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OutPutToText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)ToLua.CheckObject<global::HurtStatisticsMgr>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.OutPutToText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateHurtStatisticsMgr(IntPtr L)
	{
		try
		{
			// Dispatch uses the raw stack size. HurtStatisticsMgr.New() with an empty stack
			// constructs, and any argument at all falls to the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::HurtStatisticsMgr obj = new global::HurtStatisticsMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises the message as a Lua error, and its return value is passed
				// back as the callback's result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: HurtStatisticsMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsActive(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception together with
		// the nil-index message.
		object o = null;

		try
		{
			// ToObject makes no type check. If slot 1 is nil, o stays null and reading IsActive
			// throws, which the catch reports with the nil-index text.
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)o;
			bool ret = obj.IsActive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsActive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::HurtStatisticsMgr obj = (global::HurtStatisticsMgr)o;
			// luaL_checkboolean raises a Lua error unless slot 2 is a boolean, and it does so
			// before the property is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsActive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no receiver is read from the stack and the callback pushes
			// the current value directly.
			ToLua.PushObject(L, global::HurtStatisticsMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
