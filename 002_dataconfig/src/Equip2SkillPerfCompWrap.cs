/*
 * Lets Lua scripts create an Equip2SkillPerfComp and call its methods. Register declares the class
 * to the LuaState, then binds each Lua name to a static callback. Every callback reads its
 * arguments off the Lua stack, with the component itself at index 1, calls the C# method and
 * returns how many results it pushed. Any C# exception is caught and handed to toluaL_exception,
 * so it surfaces in Lua as a Lua error instead of crossing the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Equip2SkillPerfComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Equip2SkillPerfCompWrap
{
	public static void Register(LuaState L)
	{
		// Passing BaseComponent as the base type lets Lua reach, through this class, the members
		// registered for the base class.
		L.BeginClass(typeof(global::Equip2SkillPerfComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("AddPerfLevelAndIndex", AddPerfLevelAndIndex);
		L.RegFunction("GetExtraEffectData", GetExtraEffectData);
		L.RegFunction("ClearAllData", ClearAllData);
		L.RegFunction("RemoveEquipData", RemoveEquipData);
		L.RegFunction("Debug", Debug);
		L.RegFunction("New", _CreateEquip2SkillPerfComp);
		// __tostring makes Lua's tostring on a component give the text of its C# ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// The count includes the component at index 1, so Initialize expects the component
			// plus one actor. Any other count raises a Lua error before the cast runs.
			ToLua.CheckArgsCount(L, 2);
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddPerfLevelAndIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			// The first argument is read as a 64-bit integer, so values larger than a Lua double
			// holds exactly are not rounded. The two numbers after it are doubles cast to int and
			// uint, which drops the fraction: 3.7 becomes 3.
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			bool o = obj.AddPerfLevelAndIndex(arg0, arg1, arg2);
			// Lua receives the method's bool as a boolean, so the callback returns 1 for one
			// result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetExtraEffectData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::System.Collections.Generic.List<global::ExtraEffectData> o = obj.GetExtraEffectData(arg0, arg1);
			// PushSealed hands the list to Lua as a C# object, not as a Lua table built from its
			// items.
			ToLua.PushSealed(L, o);
			return 1;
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
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			obj.ClearAllData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveEquipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.RemoveEquipData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Equip2SkillPerfComp obj = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 1);
			// Both arguments must be Lua tables; CheckLuaTable raises a Lua error otherwise.
			global::LuaInterface.LuaTable arg0 = ToLua.CheckLuaTable(L, 2);
			global::LuaInterface.LuaTable arg1 = ToLua.CheckLuaTable(L, 3);
			obj.Debug(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateEquip2SkillPerfComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes no arguments, so calling New with any argument fails with the
			// error below instead of building a component.
			if (count == 0)
			{
				global::Equip2SkillPerfComp obj = new global::Equip2SkillPerfComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Equip2SkillPerfComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
