/*
 * Registers MonsterNavMoveComp with Lua as a BaseComponent subclass and binds its lifecycle calls,
 * path-following calls, a zero-argument constructor and the Speed property. Every callback follows
 * one shape: check the argument count (which includes the object itself in slot 1), pull and cast
 * each argument from the Lua stack, call the C# member, push any result and return the number of
 * values pushed. Any C# exception is caught and handed to toluaL_exception, so it surfaces as a
 * Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MonsterNavMoveComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MonsterNavMoveCompWrap
{
	public static void Register(LuaState L)
	{
		// BaseComponent is named as the parent type. MonsterNavForwardMoveCompWrap in turn names
		// this class as its own parent.
		L.BeginClass(typeof(global::MonsterNavMoveComp), typeof(global::BaseComponent), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("ReimportRes", ReimportRes);
		L.RegFunction("Reset", Reset);
		L.RegFunction("MoveByVectorPathList", MoveByVectorPathList);
		L.RegFunction("MoveByPathList", MoveByPathList);
		L.RegFunction("NpcStop2Pos", NpcStop2Pos);
		L.RegFunction("UpdatePos", UpdatePos);
		L.RegFunction("Stop", Stop);
		L.RegFunction("CheckTargetPosOutDist", CheckTargetPosOutDist);
		L.RegFunction("SetForceTargetPos", SetForceTargetPos);
		L.RegFunction("SetMoveCompleteCallBack", SetMoveCompleteCallBack);
		L.RegFunction("New", _CreateMonsterNavMoveComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Speed is bound as a getter and setter pair rather than a function, so Lua reads and
		// writes it as comp.Speed.
		L.RegVar("Speed", get_Speed, set_Speed);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Two slots: the component in slot 1 and the actor in slot 2. A Lua call
			// comp:Initialize(actor) passes the count check, while comp.Initialize(actor) supplies
			// one slot and fails.
			ToLua.CheckArgsCount(L, 2);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			// The actor is checked against the NS_Actor.IActor interface type, not a concrete
			// actor class.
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
	static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			// luaL_checknumber returns a double; the cast narrows it to float, so for example 0.1
			// from Lua arrives as the nearest float value.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			// The bool result is pushed, and 1 is returned to tell Lua one value came back; the
			// void wrappers return 0.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Only the component itself is expected; a call with extra arguments fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.Update();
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
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnEnable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.OnEnable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReimportRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.ReimportRes();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			// Reset, like the other lifecycle wrappers, forwards straight to the component with no
			// arguments and no result.
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveByVectorPathList(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of stack slots including the object. A count of 3 means
			// position plus path, and 4 adds the trailing bool; for example,
			// comp:MoveByVectorPathList(pos, list) has count 3 and takes the two-argument
			// overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				// Slot 3 is checked with CheckObject against List<Vector3>, while the start point
				// in slot 2 is read with ToVector3.
				global::System.Collections.Generic.List<global::UnityEngine.Vector3> arg1 = (global::System.Collections.Generic.List<global::UnityEngine.Vector3>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UnityEngine.Vector3>>(L, 3);
				obj.MoveByVectorPathList(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				global::System.Collections.Generic.List<global::UnityEngine.Vector3> arg1 = (global::System.Collections.Generic.List<global::UnityEngine.Vector3>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UnityEngine.Vector3>>(L, 3);
				// Only the 4-slot form reads a flag, taken from slot 4 with luaL_checkboolean.
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.MoveByVectorPathList(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a call with only the position, raises a Lua error
				// naming the method instead of calling either overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MonsterNavMoveComp.MoveByVectorPathList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveByPathList(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same count-based dispatch as MoveByVectorPathList, but the target and waypoints are
			// cs.Triple objects rather than Vector3 values.
			if (count == 3)
			{
				global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
				global::cs.Triple arg0 = (global::cs.Triple)ToLua.CheckObject<global::cs.Triple>(L, 2);
				global::System.Collections.Generic.List<global::cs.Triple> arg1 = (global::System.Collections.Generic.List<global::cs.Triple>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.Triple>>(L, 3);
				obj.MoveByPathList(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
				global::cs.Triple arg0 = (global::cs.Triple)ToLua.CheckObject<global::cs.Triple>(L, 2);
				global::System.Collections.Generic.List<global::cs.Triple> arg1 = (global::System.Collections.Generic.List<global::cs.Triple>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.Triple>>(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.MoveByPathList(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MonsterNavMoveComp.MoveByPathList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NpcStop2Pos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			// Both positions are cs.Triple objects checked by CheckObject; with the component,
			// that makes three slots in total.
			global::cs.Triple arg0 = (global::cs.Triple)ToLua.CheckObject<global::cs.Triple>(L, 2);
			global::cs.Triple arg1 = (global::cs.Triple)ToLua.CheckObject<global::cs.Triple>(L, 3);
			obj.NpcStop2Pos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.UpdatePos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckTargetPosOutDist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			// Takes a single Vector3 argument; the bool returned by CheckTargetPosOutDist is
			// pushed as the one Lua result.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.CheckTargetPosOutDist(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetForceTargetPos(IntPtr L)
	{
		try
		{
			// Three slots: the component and two Vector3 values read with ToVector3, passed on in
			// order.
			ToLua.CheckArgsCount(L, 3);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			obj.SetForceTargetPos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMoveCompleteCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 1);
			// CheckDelegate converts the Lua value in slot 2 into an OnMoveComplete delegate
			// before it is handed to SetMoveCompleteCallBack.
			global::OnMoveComplete arg0 = (global::OnMoveComplete)ToLua.CheckDelegate<global::OnMoveComplete>(L, 2);
			obj.SetMoveCompleteCallBack(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateMonsterNavMoveComp(IntPtr L)
	{
		try
		{
			// New accepts no arguments; any argument makes it raise a Lua error instead of
			// constructing.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::MonsterNavMoveComp obj = new global::MonsterNavMoveComp();
				// PushObject places the new component on the Lua stack as the single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: MonsterNavMoveComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			// The property callbacks use ToObject rather than CheckObject and keep o outside the
			// try, so the catch can report an indexed nil through toluaL_exception with the
			// message below.
			o = ToLua.ToObject(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)o;
			float ret = obj.Speed;
			// lua_pushnumber takes a double, so the float Speed widens without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Speed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MonsterNavMoveComp obj = (global::MonsterNavMoveComp)o;
			// The new value is narrowed from Lua's double to float before assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}
}
