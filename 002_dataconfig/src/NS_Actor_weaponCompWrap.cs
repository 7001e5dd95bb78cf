/*
 * Exposes NS_Actor.weaponComp to Lua through tolua-style bindings: Register fills a Lua class
 * table, and every other member is a static callback that Lua invokes with a raw lua_State
 * pointer. Each method callback reads the component from stack slot 1 and its arguments from the
 * slots after it, checks their count and types, and forwards them to the C# member. It then
 * returns how many values it pushed back onto the Lua stack. Overloaded methods are chosen by
 * stack size, and properties are split into get_/set_ callbacks. Every exception is caught and
 * turned into a Lua error instead of crossing the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback works only on the lua_State it is given and on the
/// component object found in slot 1.
/// </summary>
public class NS_Actor_weaponCompWrap
{
	/// <summary>
	/// Must run before Lua code can use the class, because Lua resolves each name below through the
	/// table built here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Registers BaseComponent as the base type so the class table is tied to its parent's
		// registration; every RegFunction and RegVar call that follows belongs to this class until
		// EndClass.
		L.BeginClass(typeof(NS_Actor.weaponComp), typeof(BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("CheckWeaponUIEffect", CheckWeaponUIEffect);
		L.RegFunction("ChangeWeaponBattle", ChangeWeaponBattle);
		L.RegFunction("RecordWeapon", RecordWeapon);
		L.RegFunction("SetWeaponVisible", SetWeaponVisible);
		L.RegFunction("DeleteAllWeapon", DeleteAllWeapon);
		L.RegFunction("ChangeWeaponModelBySkillID", ChangeWeaponModelBySkillID);
		L.RegFunction("RefreshUmbrella", RefreshUmbrella);
		L.RegFunction("ClearWeaponObj", ClearWeaponObj);
		L.RegFunction("Run", Run);
		L.RegFunction("Stand", Stand);
		L.RegFunction("Walk", Walk);
		L.RegFunction("Attack", Attack);
		L.RegFunction("PlayAction", PlayAction);
		L.RegFunction("Update", Update);
		// Maps the Lua constructor name to the creation callback, so Lua writes weaponComp.New()
		// rather than calling a C# constructor directly.
		L.RegFunction("New", _CreateNS_Actor_weaponComp);
		// Uses the shared ToLua helper for string conversion, so tostring(comp) in Lua needs no
		// code in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("IsBattle", get_IsBattle, set_IsBattle);
		L.RegVar("WeaponList", get_WeaponList, set_WeaponList);
		L.RegVar("CurWeaponOWID", get_CurWeaponOWID, set_CurWeaponOWID);
		L.RegVar("CurWeaponID", get_CurWeaponID, set_CurWeaponID);
		L.RegVar("CurWeaponType", get_CurWeaponType, set_CurWeaponType);
		L.RegVar("ShowWeapon", get_ShowWeapon, set_ShowWeapon);
		// A null setter makes the field read-only from Lua; an assignment from a script fails at
		// lookup and never reaches C#.
		L.RegVar("WeaponChildGO", get_WeaponChildGO, null);
		L.RegVar("LstWeaponRenderer", get_LstWeaponRenderer, null);
		L.RegVar("WeaponGOPathNameDict", get_WeaponGOPathNameDict, null);
		// Closes the class opened by BeginClass; registrations made after this point would not
		// attach to weaponComp.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as callable from native Lua code, which ahead-of-time
	/// compiled builds need for reverse P/Invoke.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_weaponComp(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values Lua passed; a plain call weaponComp.New()
			// passes none.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Actor.weaponComp obj = new NS_Actor.weaponComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument makes the call fail, including the class table that a colon call
				// weaponComp:New() would insert as the first argument.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.weaponComp.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it never unwinds through the
			// native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// The count includes the component itself, so 2 means self plus one IActor;
			// comp:Initialize(actor) satisfies it.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises a Lua argument error if slot 1 is not a weaponComp, so a dot call
			// without self fails here instead of later.
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			// luaL_checknumber returns a double, which is narrowed to float before the call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one value, the boolean pushed above, is the call's
			// result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckWeaponUIEffect(IntPtr L)
	{
		try
		{
			// The C# method has three overloads, and the stack size picks one; self counts, so the
			// overloads take 1, 2 or 3 real arguments.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				obj.CheckWeaponUIEffect(arg0);
				return 0;
			}
			else if (count == 3)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// The cast drops any fraction, so passing 3.9 from Lua reaches C# as 3.
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.CheckWeaponUIEffect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// luaL_checkboolean rejects values that are not booleans here.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.CheckWeaponUIEffect(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Reached for any other size, for example a call with no GameObject (count 1) or
				// with an extra fifth value.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.weaponComp.CheckWeaponUIEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeWeaponBattle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Same truncating cast as elsewhere; 2.5 becomes 2 for the int argument.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ChangeWeaponBattle(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecordWeapon(IntPtr L)
	{
		try
		{
			// Requires exactly self, a GameObject, a number and a string, in that order.
			ToLua.CheckArgsCount(L, 4);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// CheckString raises a Lua error when slot 4 holds a value that cannot be read as a
			// string.
			string arg2 = ToLua.CheckString(L, 4);
			obj.RecordWeapon(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetWeaponVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetWeaponVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int DeleteAllWeapon(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.DeleteAllWeapon();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ChangeWeaponModelBySkillID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			// The number from Lua is cast to uint, dropping any fractional part.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ChangeWeaponModelBySkillID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RefreshUmbrella(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			// The integer argument is truncated from the Lua number in the same way as the other
			// int parameters.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshUmbrella(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearWeaponObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.ClearWeaponObj();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			// Run, Stand and Walk take no arguments besides self, so any extra value fails the
			// count check before the component is touched.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.Run();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Stand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.Stand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Walk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.Walk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Attack(IntPtr L)
	{
		try
		{
			// Overload choice by stack size: comp:Attack("x") gives count 2 and calls the
			// one-argument form, while comp:Attack("x", 0.5) gives count 3 and also passes the
			// float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Attack(arg0);
				return 0;
			}
			else if (count == 3)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.Attack(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.weaponComp.Attack");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAction(IntPtr L)
	{
		try
		{
			// The four PlayAction overloads each add one parameter, matched by counts 2 to 5; for
			// example comp:PlayAction("a", 1, 2) gives count 4 and passes a string, a float and an
			// int.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.PlayAction(arg0);
				return 0;
			}
			else if (count == 3)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayAction(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The third argument becomes an int with its fraction dropped, while the
				// neighbouring parameters stay floats.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.PlayAction(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.PlayAction(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.weaponComp.PlayAction");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Exposed separately from IsNeedUpdate, so Lua can run the update even without first
			// asking whether one is needed.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsBattle(IntPtr L)
	{
		// Declared outside the try block so the catch handler can still see what was read from
		// slot 1.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject; a nil or wrong object fails at the
			// cast or the member access below and ends in the catch.
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			bool ret = obj.IsBattle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The object and the nil-value message go to the error path, so a getter called on nil
			// can be reported as indexing a nil value rather than as a bare exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBattle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WeaponList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			System.Collections.Generic.List<UnityEngine.GameObject> ret = obj.WeaponList;
			// The list is pushed as a userdata object, not converted to a Lua table.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurWeaponOWID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			uint ret = obj.CurWeaponOWID;
			// lua_pushnumber stores a double, which holds every uint value exactly, so the ID
			// keeps its value in Lua.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeaponOWID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurWeaponID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			uint ret = obj.CurWeaponID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeaponID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurWeaponType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			uint ret = obj.CurWeaponType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeaponType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShowWeapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			bool ret = obj.ShowWeapon;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowWeapon on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WeaponChildGO(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			// The dictionary is keyed by int and has no setter registered; Lua can read this
			// reference but cannot replace it.
			System.Collections.Generic.Dictionary<int, UnityEngine.GameObject> ret = obj.WeaponChildGO;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponChildGO on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LstWeaponRenderer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			System.Collections.Generic.List<UnityEngine.MeshRenderer> ret = obj.LstWeaponRenderer;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LstWeaponRenderer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_WeaponGOPathNameDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			// Maps weapon GameObjects to strings; like the other dictionary it is exposed
			// read-only.
			System.Collections.Generic.Dictionary<UnityEngine.GameObject, string> ret = obj.WeaponGOPathNameDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponGOPathNameDict on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsBattle(IntPtr L)
	{
		// Setters skip CheckArgsCount; slot 1 is the component and slot 2 the assigned value, as
		// Lua passes them for comp.Field = value.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			// A value that is not a boolean raises an error here, before the field is changed.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsBattle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBattle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_WeaponList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			// CheckObject requires slot 2 to hold a List<GameObject>; a plain Lua table is not
			// accepted.
			System.Collections.Generic.List<UnityEngine.GameObject> arg0 = (System.Collections.Generic.List<UnityEngine.GameObject>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.GameObject>));
			obj.WeaponList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeaponList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurWeaponOWID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			// The assigned number is truncated to uint, so 7.8 is stored as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CurWeaponOWID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeaponOWID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurWeaponID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CurWeaponID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeaponID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurWeaponType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.CurWeaponType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurWeaponType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ShowWeapon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Actor.weaponComp obj = (NS_Actor.weaponComp)o;
			// ShowWeapon is assigned directly, with no call to SetWeaponVisible from this binding.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowWeapon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShowWeapon on a nil value");
		}
	}
}
