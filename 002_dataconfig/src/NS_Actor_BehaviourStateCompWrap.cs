/*
 * Binds NS_Actor.BehaviourStateComp into a tolua Lua state as a class based on the BaseComponent
 * binding. It exposes lifecycle calls, state changes, the per-frame update and movement helpers,
 * plus LstVar as a Lua property. Each method callback reads the component from slot 1, checks the
 * remaining slots and calls the same-named C# member. It pushes a result only where one exists and
 * converts thrown exceptions into Lua errors. AddVar is dispatched by slot count onto five
 * overloads, while LstVar is read and written through a getter/setter pair registered with RegVar.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Actor.BehaviourStateComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Actor_BehaviourStateCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Actor.BehaviourStateComp), typeof(global::BaseComponent), null);
		L.RegFunction("AddVar", AddVar);
		L.RegFunction("Clear", Clear);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Reset", Reset);
		L.RegFunction("OnEnable", OnEnable);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("ChangeState", ChangeState);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("Event", Event);
		L.RegFunction("GetCurrentState", GetCurrentState);
		L.RegFunction("ExitBehaviourState", ExitBehaviourState);
		L.RegFunction("IsCanMove", IsCanMove);
		L.RegFunction("IsCanDir", IsCanDir);
		L.RegFunction("Run", Run);
		L.RegFunction("Walk", Walk);
		L.RegFunction("Stand", Stand);
		L.RegFunction("NoTransitionStand", NoTransitionStand);
		L.RegFunction("New", _CreateNS_Actor_BehaviourStateComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar gives Lua a readable and writable LstVar. Reading comp.LstVar calls get_LstVar,
		// and assigning comp.LstVar = list calls set_LstVar.
		L.RegVar("LstVar", get_LstVar, set_LstVar);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddVar(IntPtr L)
	{
		try
		{
			// AddVar has overloads taking one to five StateVar values. The total slot count, self
			// included, selects the overload instead of a fixed count check.
			int count = LuaDLL.lua_gettop(L);

			// Two slots, as in comp:AddVar(a), call the single-argument overload.
			if (count == 2)
			{
				global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
				global::StateVar arg0 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 2);
				obj.AddVar(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Three slots call the two-argument overload, reading StateVars from slots 2 and 3
				// in order.
				global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
				global::StateVar arg0 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 2);
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				obj.AddVar(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				// Four slots, as in comp:AddVar(a, b, c), call the three-argument overload. Each
				// additional slot adds one StateVar, read in order.
				global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
				global::StateVar arg0 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 2);
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				global::StateVar arg2 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 4);
				obj.AddVar(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
				global::StateVar arg0 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 2);
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				global::StateVar arg2 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 4);
				global::StateVar arg3 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 5);
				obj.AddVar(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				// Six slots is the largest count handled, matching five StateVar arguments.
				global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
				global::StateVar arg0 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 2);
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				global::StateVar arg2 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 4);
				global::StateVar arg3 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 5);
				global::StateVar arg4 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 6);
				obj.AddVar(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// A call with only self, or with seven or more slots, raises this error. Lua
				// therefore cannot pass zero or more than five StateVars in one call.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Actor.BehaviourStateComp.AddVar");
			}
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
			// Clear takes no arguments beyond self and pushes nothing back.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Two slots are required: self and an IActor in slot 2, type-checked by CheckObject.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			obj.Uninitialize();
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			obj.Reset();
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
			// OnEnable and OnDisable below are exposed as plain methods. They run whenever Lua
			// calls them and take only self.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			obj.OnEnable();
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			// The target state is read from slot 2 as an enumBehaviourType value, and a value of
			// another type raises a Lua error.
			global::enumBehaviourType arg0 = (global::enumBehaviourType)ToLua.CheckObject(L, 2, typeof(global::enumBehaviourType));
			obj.ChangeState(arg0);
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			// IsNeedUpdate takes a Lua number, narrowed from double to float, and returns a bool.
			// Update below takes no argument at all.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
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
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Event(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			// The event is read from slot 2 as a BehaviourEvent enum value, and nothing is
			// returned to Lua.
			global::BehaviourEvent arg0 = (global::BehaviourEvent)ToLua.CheckObject(L, 2, typeof(global::BehaviourEvent));
			obj.Event(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			global::enumBehaviourType o = obj.GetCurrentState();
			// ToLua.Push returns the enum to Lua in the form tolua uses for enumBehaviourType.
			// ChangeState and ExitBehaviourState read that same type from slot 2.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExitBehaviourState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			global::enumBehaviourType arg0 = (global::enumBehaviourType)ToLua.CheckObject(L, 2, typeof(global::enumBehaviourType));
			// ExitBehaviourState takes the state to leave and pushes the C# bool result back as a
			// Lua boolean.
			bool o = obj.ExitBehaviourState(arg0);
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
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
	static int IsCanDir(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			bool o = obj.IsCanDir();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			// Run, Walk, Stand and NoTransitionStand each take only self and return one boolean to
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			bool o = obj.Run();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			bool o = obj.Walk();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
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
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			bool o = obj.Stand();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NoTransitionStand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 1);
			bool o = obj.NoTransitionStand();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_BehaviourStateComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only ActorBehaviourStateComp.New() with no arguments builds an instance, and any
			// argument raises the error below.
			if (count == 0)
			{
				global::NS_Actor.BehaviourStateComp obj = new global::NS_Actor.BehaviourStateComp();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.BehaviourStateComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LstVar(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// possibly null, on to toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong type in slot 1 fails at the cast below and is
			// handled in the catch.
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)o;
			global::System.Collections.Generic.List<global::StateVar> ret = obj.LstVar;
			// PushSealed is the tolua push used for a type that cannot be subclassed, here
			// List<StateVar>.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o and the fixed message go to toluaL_exception together, so the error can name
			// LstVar when self was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LstVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LstVar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Actor.BehaviourStateComp obj = (global::NS_Actor.BehaviourStateComp)o;
			// The new list is type-checked from slot 2 and then assigned to LstVar, replacing the
			// previous value.
			global::System.Collections.Generic.List<global::StateVar> arg0 = (global::System.Collections.Generic.List<global::StateVar>)ToLua.CheckObject<global::System.Collections.Generic.List<global::StateVar>>(L, 2);
			obj.LstVar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The setter reuses the getter's message, so a nil self during assignment also reports
			// "attempt to index LstVar".
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LstVar on a nil value");
		}
	}
}
