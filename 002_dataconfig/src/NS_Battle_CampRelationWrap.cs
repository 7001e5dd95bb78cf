/*
 * Exposes the battle camp-relation object to Lua scripts through ToLua bindings. Register builds a
 * Lua class whose entries point at the static callbacks below. Each callback validates its
 * arguments on the Lua stack and forwards them to the matching CampRelation member. It then pushes
 * any result back and returns how many values it pushed. Exceptions thrown on the C# side are
 * turned into Lua errors rather than allowed to cross the native boundary.
 */
using System;
using LuaInterface;

public class NS_Battle_CampRelationWrap
{
	/// <summary>
	/// Must run while a Lua state is being set up. Every RegFunction and RegVar call has to sit
	/// between BeginClass and EndClass so the entries land on the CampRelation class table.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The null third argument registers no outer class or namespace table for this class.
		L.BeginClass(typeof(NS_Battle.CampRelation), typeof(System.Object), null);
		L.RegFunction("Initialize", new LuaCSFunction(Initialize));
		L.RegFunction("UnInitialize", new LuaCSFunction(UnInitialize));
		L.RegFunction("CheckRelation", new LuaCSFunction(CheckRelation));
		L.RegFunction("GetNewCampRelation", new LuaCSFunction(GetNewCampRelation));
		L.RegFunction("GetSkillTarget", new LuaCSFunction(GetSkillTarget));
		L.RegFunction("IsNeutral", new LuaCSFunction(IsNeutral));
		L.RegFunction("IsEnemy", new LuaCSFunction(IsEnemy));
		L.RegFunction("IsFriend", new LuaCSFunction(IsFriend));
		L.RegFunction("IsMaster", new LuaCSFunction(IsMaster));
		L.RegFunction("IsTarget", new LuaCSFunction(IsTarget));
		// Lets Lua scripts build a fresh instance with New(). The object pushed there is separate
		// from the shared Instance property.
		L.RegFunction("New", _CreateNS_Battle_CampRelation);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Exposes the static Instance as a Lua field. Reading it calls get_Instance, and assigning
		// to it calls set_Instance.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), new LuaCSFunction(set_Instance));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateNS_Battle_CampRelation(IntPtr L)
	{
		try
		{
			// The constructor accepts only an empty argument list, so the number of values on the
			// stack decides whether an object is built.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Battle.CampRelation obj = new NS_Battle.CampRelation();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any call with one or more arguments raises a Lua error instead of building an
				// object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Battle.CampRelation.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error, so the Lua caller sees a failure
			// rather than a crash in native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Slot 1 is the receiver, as in obj:Initialize(). A call that passes an extra
			// argument, or drops the receiver, is rejected before any work is done.
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckRelation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			// Slots 2 and 3 carry the two actors, passed through in stack order. Swapping them in
			// Lua swaps them in the call.
			NS_Battle.CampRelation.RelationAtkResult o = obj.CheckRelation(arg0,arg1);
			// The RelationAtkResult is pushed as a single value, so the callback reports one
			// result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetNewCampRelation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			// The cs.EnumCampType result is pushed through the generic ToLua.Push overload.
			cs.EnumCampType o = obj.GetNewCampRelation(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSkillTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			// Takes the same actor-pair shape as GetNewCampRelation and also returns a
			// cs.EnumCampType.
			cs.EnumCampType o = obj.GetSkillTarget(arg0,arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsNeutral(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			bool o = obj.IsNeutral(arg0,arg1);
			// IsNeutral, IsEnemy, IsFriend and IsMaster all follow this shape. They take self plus
			// two actors and hand back one Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			bool o = obj.IsEnemy(arg0,arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			bool o = obj.IsFriend(arg0,arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsMaster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			bool o = obj.IsMaster(arg0,arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IsTarget(IntPtr L)
	{
		try
		{
			// Four slots are expected: self, a numeric value, and two actors.
			ToLua.CheckArgsCount(L, 4);
			NS_Battle.CampRelation obj = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 1);
			// The Lua number arrives as a double and is cast to uint, so a fractional value such
			// as 3.7 becomes 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			NS_Actor.IActor arg2 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
			bool o = obj.IsTarget(arg0,arg1,arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reading the property needs no stack arguments; the current static value is pushed as
			// an object.
			ToLua.PushObject(L, NS_Battle.CampRelation.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Instance(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2, and slot 1 is not read. It must be a
			// CampRelation, otherwise CheckObject raises an error and Instance keeps its old
			// value.
			NS_Battle.CampRelation arg0 = (NS_Battle.CampRelation)ToLua.CheckObject<NS_Battle.CampRelation>(L, 2);
			// Replacing the static Instance affects every later Lua or C# read of
			// CampRelation.Instance.
			NS_Battle.CampRelation.Instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
