/*
 * Exposes NS_Level.LevelFlock to Lua through the ToLua binding layer. Register declares the class
 * on a LuaState with three methods, a zero-argument constructor, a string conversion and five
 * fields that each have a getter and a setter. Every callback reads its arguments from the Lua
 * stack, with the flock at index 1, converts them to C# types and calls the matching member. It
 * then returns how many values it pushed back. Each callback wraps its work in try/catch and hands
 * any exception to toluaL_exception so it surfaces as a Lua error.
 */
using System;
using LuaInterface;

public class NS_Level_LevelFlockWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens LevelFlock with System.Object as its base. Every RegFunction and RegVar
		// after it attaches to that class until EndClass closes it, so these calls must stay
		// between the two.
		L.BeginClass(typeof(NS_Level.LevelFlock), typeof(System.Object), null);
		L.RegFunction("SetMonster", new LuaCSFunction(SetMonster));
		L.RegFunction("AddMonster", new LuaCSFunction(AddMonster));
		L.RegFunction("DeleteMonster", new LuaCSFunction(DeleteMonster));
		// New maps to the constructor callback below, and __tostring uses ToLua's shared
		// op_ToString.
		L.RegFunction("New", new LuaCSFunction(_CreateNS_Level_LevelFlock));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so each of these fields can be read and assigned
		// from Lua as flock.Field.
		L.RegVar("Trigger", new LuaCSFunction(get_Trigger), new LuaCSFunction(set_Trigger));
		L.RegVar("MonsterCount", new LuaCSFunction(get_MonsterCount), new LuaCSFunction(set_MonsterCount));
		L.RegVar("Monster", new LuaCSFunction(get_Monster), new LuaCSFunction(set_Monster));
		L.RegVar("isShareWarn", new LuaCSFunction(get_isShareWarn), new LuaCSFunction(set_isShareWarn));
		L.RegVar("levelFlockRevivePoint", new LuaCSFunction(get_levelFlockRevivePoint), new LuaCSFunction(set_levelFlockRevivePoint));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelFlock(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. Only LevelFlock.New() with none is
			// accepted; a call with any argument, e.g. New(1), goes to luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Level.LevelFlock obj = new NS_Level.LevelFlock();
				// The new flock is left on the stack, and the return value 1 tells Lua there is
				// one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelFlock.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMonster(IntPtr L)
	{
		try
		{
			// Two stack slots are required: the flock at 1 and the array at 2, so Lua calls this
			// as flock:SetMonster(list). Any other count throws, and the catch turns that into a
			// Lua error.
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)ToLua.CheckObject<NS_Level.LevelFlock>(L, 1);
			// CheckObjectArray converts the Lua argument into a LevelMonster[] before SetMonster
			// receives it.
			NS_Level.LevelMonster[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelMonster>(L, 2);
			obj.SetMonster(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)ToLua.CheckObject<NS_Level.LevelFlock>(L, 1);
			NS_Level.LevelMonster arg0 = (NS_Level.LevelMonster)ToLua.CheckObject<NS_Level.LevelMonster>(L, 2);
			// Whatever LevelMonster AddMonster returns is pushed back as the single Lua result.
			NS_Level.LevelMonster o = obj.AddMonster(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)ToLua.CheckObject<NS_Level.LevelFlock>(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so
			// DeleteMonster(2.9) passes 2 and -0.5 passes 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DeleteMonster(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Trigger(IntPtr L)
	{
		// o is declared outside try so the catch can pass the target object, possibly null, to
		// toluaL_exception together with a message naming the field.
		object o = null;

		try
		{
			// ToObject fetches self without a type check. A nil self makes the cast yield null and
			// the member access throw, and the catch reports that with the nil-index message.
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelTrigger ret = ((NS_Level.LevelFlock)o).Trigger;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Trigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MonsterCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((NS_Level.LevelFlock)o).MonsterCount;
			// The int field is pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Monster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelMonster[] ret = ((NS_Level.LevelFlock)o).Monster;
			// The array is pushed with ToLua.Push, not PushObject as used for Trigger.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Monster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isShareWarn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((NS_Level.LevelFlock)o).isShareWarn;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShareWarn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_levelFlockRevivePoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Utility.Vector3Serializer ret = ((NS_Level.LevelFlock)o).levelFlockRevivePoint;
			// This field is pushed with PushValue, and its setter reads it back with
			// StackTraits<Vector3Serializer>.Check.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelFlockRevivePoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Trigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unlike the method callbacks, setters cast self directly instead of using
			// CheckObject. A nil self therefore fails only at the assignment and is reported
			// through the catch.
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)o;
			NS_Level.LevelTrigger arg0 = (NS_Level.LevelTrigger)ToLua.CheckObject<NS_Level.LevelTrigger>(L, 2);
			obj.Trigger = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Trigger on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MonsterCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)o;
			// The Lua number is truncated toward zero, so assigning 4.8 stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.MonsterCount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Monster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)o;
			NS_Level.LevelMonster[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelMonster>(L, 2);
			obj.Monster = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Monster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isShareWarn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)o;
			// luaL_checkboolean requires a boolean at index 2 rather than converting other Lua
			// values.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isShareWarn = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isShareWarn on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_levelFlockRevivePoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelFlock obj = (NS_Level.LevelFlock)o;
			Utility.Vector3Serializer arg0 = StackTraits<Utility.Vector3Serializer>.Check(L, 2);
			obj.levelFlockRevivePoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelFlockRevivePoint on a nil value");
		}
	}
}
