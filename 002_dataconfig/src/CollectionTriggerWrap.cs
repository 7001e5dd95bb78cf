/*
 * Exposes CollectionTrigger, a MonoBehaviour component, to Lua with its methods, its properties,
 * Unity equality and string conversion. Register declares the class with MonoBehaviour as its base
 * and maps each Lua name to a wrapper. Method wrappers check the argument count and the type of
 * the instance in slot 1 before calling through. Property wrappers read the instance from slot 1
 * without a type check and rely on the cast and the exception handler instead. Getters push one
 * value, and setters read the new value from slot 2.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CollectionTriggerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket every registration below, so names registered between
		// them become members of CollectionTrigger as Lua sees it.
		L.BeginClass(typeof(CollectionTrigger), typeof(MonoBehaviour), null);
		L.RegFunction("Initialize", new LuaCSFunction(CollectionTriggerWrap.Initialize));
		L.RegFunction("Collected", new LuaCSFunction(CollectionTriggerWrap.Collected));
		L.RegFunction("EnterFish", new LuaCSFunction(CollectionTriggerWrap.EnterFish));
		L.RegFunction("MonsterRelive", new LuaCSFunction(CollectionTriggerWrap.MonsterRelive));
		L.RegFunction("ExitFish", new LuaCSFunction(CollectionTriggerWrap.ExitFish));
		L.RegFunction("Clear", new LuaCSFunction(CollectionTriggerWrap.Clear));
		// __eq is the Lua metamethod behind ==, and it is routed to Unity's Object equality rather
		// than to identity of the Lua values.
		L.RegFunction("__eq", new LuaCSFunction(CollectionTriggerWrap.op_Equality));
		// __tostring uses the shared ToLua converter, so tostring(trigger) gives the object's
		// ToString text.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Radius", new LuaCSFunction(CollectionTriggerWrap.get_Radius), new LuaCSFunction(CollectionTriggerWrap.set_Radius));
		// MonsterType, PickTime, LeftCDTime and PickCDOK are registered with a null setter, so Lua
		// can read them but not assign them.
		L.RegVar("MonsterType", new LuaCSFunction(CollectionTriggerWrap.get_MonsterType), null);
		L.RegVar("Monster", new LuaCSFunction(CollectionTriggerWrap.get_Monster), new LuaCSFunction(CollectionTriggerWrap.set_Monster));
		L.RegVar("IsPrivateMonster", new LuaCSFunction(CollectionTriggerWrap.get_IsPrivateMonster), new LuaCSFunction(CollectionTriggerWrap.set_IsPrivateMonster));
		L.RegVar("PickID", new LuaCSFunction(CollectionTriggerWrap.get_PickID), new LuaCSFunction(CollectionTriggerWrap.set_PickID));
		L.RegVar("PitIdx", new LuaCSFunction(CollectionTriggerWrap.get_PitIdx), new LuaCSFunction(CollectionTriggerWrap.set_PitIdx));
		L.RegVar("PickTime", new LuaCSFunction(CollectionTriggerWrap.get_PickTime), null);
		L.RegVar("NextPickCDTime", new LuaCSFunction(CollectionTriggerWrap.get_NextPickCDTime), new LuaCSFunction(CollectionTriggerWrap.set_NextPickCDTime));
		L.RegVar("LeftCDTime", new LuaCSFunction(CollectionTriggerWrap.get_LeftCDTime), null);
		L.RegVar("PickCDOK", new LuaCSFunction(CollectionTriggerWrap.get_PickCDOK), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		int result;
		try
		{
			// Lua calls this as trigger:Initialize(actor). The colon syntax puts the trigger in
			// slot 1, which makes the count two. CheckObject raises a Lua error if slot 1 is not a
			// CollectionTrigger or slot 2 is not an NS_Actor.IActor.
			ToLua.CheckArgsCount(L, 2);
			CollectionTrigger collectionTrigger = (CollectionTrigger)ToLua.CheckObject<CollectionTrigger>(L, 1);
			NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			collectionTrigger.Initialize(actor);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Collected(IntPtr L)
	{
		int result;
		try
		{
			// Collected, EnterFish, MonsterRelive, ExitFish and Clear take no arguments beyond the
			// instance, so each one expects exactly one stack value, the trigger itself.
			ToLua.CheckArgsCount(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)ToLua.CheckObject<CollectionTrigger>(L, 1);
			collectionTrigger.Collected();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnterFish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)ToLua.CheckObject<CollectionTrigger>(L, 1);
			collectionTrigger.EnterFish();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MonsterRelive(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)ToLua.CheckObject<CollectionTrigger>(L, 1);
			collectionTrigger.MonsterRelive();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ExitFish(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)ToLua.CheckObject<CollectionTrigger>(L, 1);
			collectionTrigger.ExitFish();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clear(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)ToLua.CheckObject<CollectionTrigger>(L, 1);
			collectionTrigger.Clear();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does not check the type. A value that is not a UnityEngine.Object makes the
			// cast throw, and the catch turns that into a Lua error.
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed component compares equal to nil
			// as well as to another reference to the same object.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Radius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Property wrappers read slot 1 unchecked. If it is nil, obj stays null and the member
			// access throws; the catch then reports the fixed "attempt to index ... on a nil
			// value" message together with obj.
			obj = ToLua.ToObject(L, 1);
			float radius = ((CollectionTrigger)obj).Radius;
			// The float is widened to a Lua number, which is a double, without loss.
			LuaDLL.lua_pushnumber(L, (double)radius);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Radius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MonsterType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int monsterType = ((CollectionTrigger)obj).MonsterType;
			// lua_pushinteger hands the int to Lua as an integer value, so no fractional part can
			// appear on the Lua side.
			LuaDLL.lua_pushinteger(L, monsterType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MonsterType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Monster(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Monster.IMonster monster = ((CollectionTrigger)obj).Monster;
			ToLua.PushObject(L, monster);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Monster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsPrivateMonster(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool isPrivateMonster = ((CollectionTrigger)obj).IsPrivateMonster;
			LuaDLL.lua_pushboolean(L, isPrivateMonster);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPrivateMonster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PickID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int pickID = ((CollectionTrigger)obj).PickID;
			// PickID comes back as a Lua integer, so a value written through the truncating setter
			// reads back as a whole number. For example, writing 3.7 reads back 3.
			LuaDLL.lua_pushinteger(L, pickID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PitIdx(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			int pitIdx = ((CollectionTrigger)obj).PitIdx;
			LuaDLL.lua_pushinteger(L, pitIdx);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PitIdx on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PickTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			float pickTime = ((CollectionTrigger)obj).PickTime;
			// PickTime is a float and is pushed the same lossless way as Radius.
			LuaDLL.lua_pushnumber(L, (double)pickTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NextPickCDTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			uint nextPickCDTime = ((CollectionTrigger)obj).NextPickCDTime;
			// The uint converts to double exactly, because every 32-bit unsigned value fits in a
			// double's 53-bit mantissa. For example, 4294967295 arrives in Lua unchanged.
			LuaDLL.lua_pushnumber(L, nextPickCDTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NextPickCDTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LeftCDTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			uint leftCDTime = ((CollectionTrigger)obj).LeftCDTime;
			// LeftCDTime is pushed with the same exact uint-to-double conversion as
			// NextPickCDTime.
			LuaDLL.lua_pushnumber(L, leftCDTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LeftCDTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PickCDOK(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			bool pickCDOK = ((CollectionTrigger)obj).PickCDOK;
			// The value arrives as a Lua boolean, so Lua code can test it directly in an if
			// statement.
			LuaDLL.lua_pushboolean(L, pickCDOK);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickCDOK on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Radius(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)obj;
			// luaL_checknumber requires a number in slot 2. The double is then narrowed to float,
			// so 0.1 is stored as the nearest float, about 0.100000001.
			float radius = (float)LuaDLL.luaL_checknumber(L, 2);
			collectionTrigger.Radius = radius;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Radius on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Monster(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The instance is cast without a prior check. A non-trigger value in slot 1 throws
			// InvalidCastException, and the catch reports that as an error naming Monster.
			CollectionTrigger collectionTrigger = (CollectionTrigger)obj;
			NS_Monster.IMonster monster = (NS_Monster.IMonster)ToLua.CheckObject<NS_Monster.IMonster>(L, 2);
			collectionTrigger.Monster = monster;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Monster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsPrivateMonster(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2, so a number such as 0 or 1 is
			// not accepted as a flag.
			bool isPrivateMonster = LuaDLL.luaL_checkboolean(L, 2);
			collectionTrigger.IsPrivateMonster = isPrivateMonster;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsPrivateMonster on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PickID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)obj;
			// The Lua number is cast to int, which drops any fraction toward zero: 3.7 stores 3
			// and -2.9 stores -2.
			int pickID = (int)LuaDLL.luaL_checknumber(L, 2);
			collectionTrigger.PickID = pickID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PickID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PitIdx(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)obj;
			// PitIdx is converted the same way as PickID, so a fractional index such as 1.5
			// becomes 1.
			int pitIdx = (int)LuaDLL.luaL_checknumber(L, 2);
			collectionTrigger.PitIdx = pitIdx;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PitIdx on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NextPickCDTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			CollectionTrigger collectionTrigger = (CollectionTrigger)obj;
			// The (uint) cast truncates a fractional value, so 10.9 stores 10. The getter then
			// returns it to Lua as a number.
			uint nextPickCDTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			collectionTrigger.NextPickCDTime = nextPickCDTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NextPickCDTime on a nil value");
		}
		return result;
	}
}
