/*
 * Binds the shared action base type Scenario.BaseAction: a zero-argument constructor, the methods
 * Init, Start, Debug, Update, Finish and Stop, and six fields. Five fields are per-instance, and
 * DebugFalg is static. The other Scenario wraps name this type as their base, so their instances
 * reach these members from Lua as well. Method callbacks validate the exact argument count and
 * receiver type before calling into C#. Field accessors resolve the receiver from slot 1, and
 * their catch blocks report a nil-index message naming the field.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.BaseAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_BaseActionWrap
{
	public static void Register(LuaState L)
	{
		// typeof(object) is the parent here, so lookups that fail on this class go no further than
		// plain object members.
		L.BeginClass(typeof(global::Scenario.BaseAction), typeof(object), null);
		L.RegFunction("Init", Init);
		L.RegFunction("Start", Start);
		L.RegFunction("Debug", Debug);
		L.RegFunction("Update", Update);
		L.RegFunction("Finish", Finish);
		L.RegFunction("Stop", Stop);
		L.RegFunction("New", _CreateScenario_BaseAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("strActionName", get_strActionName, set_strActionName);
		L.RegVar("DebugFalg", get_DebugFalg, set_DebugFalg);
		L.RegVar("DependRes", get_DependRes, set_DependRes);
		L.RegVar("ActionType", get_ActionType, set_ActionType);
		L.RegVar("OwnerActor", get_OwnerActor, set_OwnerActor);
		L.RegVar("BNxt", get_BNxt, set_BNxt);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The receiver plus one actor are required, as in action:Init(actor).
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 1);
			// CheckObject raises a Lua error when slot 2 is not an IActor, so Init is never called
			// with a mismatched argument.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// One slot only, the action.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 1);
			obj.Start();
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
			// Debug takes no arguments beyond the receiver.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 1);
			obj.Debug();
			return 0;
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
			// Two slots, the receiver and a number, as in action:Update(0.016).
			ToLua.CheckArgsCount(L, 2);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 1);
			// The Lua double is narrowed to float before Update receives it.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Finish(IntPtr L)
	{
		try
		{
			// Finish and Stop below share the single-receiver contract of Start.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 1);
			obj.Finish();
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
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)ToLua.CheckObject<global::Scenario.BaseAction>(L, 1);
			obj.Stop();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_BaseAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New() with no arguments is the only accepted form.
			if (count == 0)
			{
				global::Scenario.BaseAction obj = new global::Scenario.BaseAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.BaseAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strActionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			string ret = obj.strActionName;
			// The name string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strActionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strActionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			// CheckString errors when slot 2 is not readable as a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.strActionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strActionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DebugFalg(IntPtr L)
	{
		try
		{
			// DebugFalg is static, so nothing is read from slot 1. The value is shared by every
			// action instance and every subclass exposed to Lua.
			LuaDLL.lua_pushboolean(L, global::Scenario.BaseAction.DebugFalg);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DebugFalg(IntPtr L)
	{
		try
		{
			// The value still comes from slot 2, because slot 1 is the object or table the
			// assignment went through. Setting it on any one instance changes it for all of them.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::Scenario.BaseAction.DebugFalg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DependRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			// DependRes is a per-instance boolean read from the object in slot 1.
			bool ret = obj.DependRes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DependRes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DependRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.DependRes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DependRes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActionType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			global::Scenario.enumAction ret = obj.ActionType;
			// The enum value is pushed through ToLua.Push.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActionType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			// Slot 2 must hold an enumAction, otherwise CheckObject raises a Lua error and
			// ActionType keeps its value.
			global::Scenario.enumAction arg0 = (global::Scenario.enumAction)ToLua.CheckObject(L, 2, typeof(global::Scenario.enumAction));
			obj.ActionType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActionType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OwnerActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			global::NS_Actor.IActor ret = obj.OwnerActor;
			// PushObject is used for the interface-typed actor.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OwnerActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			// Requires an IActor in slot 2. Any other type raises an error before OwnerActor is
			// replaced.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.OwnerActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BNxt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			// BNxt is exposed under its C# name, so Lua reads it as action.BNxt.
			bool ret = obj.BNxt;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BNxt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BNxt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.BaseAction obj = (global::Scenario.BaseAction)o;
			// Only a Lua boolean is accepted for BNxt. Other types raise an error and leave the
			// field unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.BNxt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BNxt on a nil value");
		}
	}
}
