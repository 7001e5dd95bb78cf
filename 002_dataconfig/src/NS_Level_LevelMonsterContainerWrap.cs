/*
 * Exposes NS_Level.LevelMonsterContainer to Lua through ToLua as a class with a zero-argument
 * constructor, a string conversion and eight methods, with no fields. Each method callback
 * requires the container at stack index 1, checked by CheckObject, and forwards the call to it.
 * Only GetAllAliveMonster pushes a result, and only MonsterExitView takes an extra argument, a
 * monster. Any exception, including a wrong argument count, is caught and passed to
 * toluaL_exception without a field message.
 */
using System;
using LuaInterface;

public class NS_Level_LevelMonsterContainerWrap
{
	public static void Register(LuaState L)
	{
		// This class registers no RegVar entries, so this binding gives Lua methods only.
		L.BeginClass(typeof(NS_Level.LevelMonsterContainer), typeof(System.Object), null);
		L.RegFunction("Update", new LuaCSFunction(Update));
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("Uninitialize", new LuaCSFunction(Uninitialize));
		L.RegFunction("GetAllAliveMonster", new LuaCSFunction(GetAllAliveMonster));
		L.RegFunction("AllMonsterDie", new LuaCSFunction(AllMonsterDie));
		L.RegFunction("ClearAllMonsters", new LuaCSFunction(ClearAllMonsters));
		L.RegFunction("AllMonsterStand", new LuaCSFunction(AllMonsterStand));
		L.RegFunction("MonsterExitView", new LuaCSFunction(MonsterExitView));
		L.RegFunction("New", new LuaCSFunction(_CreateNS_Level_LevelMonsterContainer));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelMonsterContainer(IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs a container; any argument leads to
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Level.LevelMonsterContainer obj = new NS_Level.LevelMonsterContainer();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelMonsterContainer.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) means self alone, as in container:Update(). Calling
			// container.Update() without self, or with any extra argument, fails the count check.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that index 1 holds a LevelMonsterContainer before the call,
			// unlike the plain casts used by field setters.
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch(Exception e)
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
			// Like Initialize and Update, this callback takes nothing beyond self, and the binding
			// itself enforces no order between these calls.
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllAliveMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			// The List<IMonster> is pushed with PushSealed as one value, so the callback returns
			// 1.
			System.Collections.Generic.List<NS_Monster.IMonster> o = obj.GetAllAliveMonster();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllMonsterDie(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			obj.AllMonsterDie();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearAllMonsters(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			obj.ClearAllMonsters();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AllMonsterStand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			obj.AllMonsterStand();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MonsterExitView(IntPtr L)
	{
		try
		{
			// Two slots are required, the container and the monster, e.g.
			// container:MonsterExitView(m).
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelMonsterContainer obj = (NS_Level.LevelMonsterContainer)ToLua.CheckObject<NS_Level.LevelMonsterContainer>(L, 1);
			// The second argument is checked against the NS_Monster.IMonster interface type before
			// being passed on.
			NS_Monster.IMonster arg0 = (NS_Monster.IMonster)ToLua.CheckObject<NS_Monster.IMonster>(L, 2);
			obj.MonsterExitView(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
