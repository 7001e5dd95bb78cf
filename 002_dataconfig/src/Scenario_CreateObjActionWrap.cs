/*
 * Bridges Lua scripts to Scenario.CreateObjAction. Register builds a Lua class for it whose parent
 * is Scenario.BaseAction, and binds a zero-argument constructor, Start, __tostring and six fields.
 * Lua calls each static callback defined here with its arguments on the stack from index 1. The
 * callback reads them, calls or touches the C# object, pushes any result and returns how many
 * values it pushed. Each of these callbacks catches exceptions and hands them to toluaL_exception,
 * so a C# failure is reported as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.CreateObjAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_CreateObjActionWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass opens the class and EndClass closes it, and every RegFunction and RegVar must
		// sit between them to land in this class. RegVar pairs a getter with a setter, so the Lua
		// read action.resId goes to get_resId and the write action.resId = 3 goes to set_resId.
		L.BeginClass(typeof(global::Scenario.CreateObjAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_CreateObjAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("objOwner", get_objOwner, set_objOwner);
		L.RegVar("resId", get_resId, set_resId);
		L.RegVar("actionName", get_actionName, set_actionName);
		L.RegVar("keyId", get_keyId, set_keyId);
		L.RegVar("pos", get_pos, set_pos);
		L.RegVar("angle", get_angle, set_angle);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a callback that native Lua code invokes through a
	/// delegate, which ahead-of-time compiled builds need.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed, the instance itself, as in action:Start().
			// CheckObject then rejects anything at index 1 that is not a CreateObjAction.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)ToLua.CheckObject<global::Scenario.CreateObjAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_CreateObjAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an instance. New(1), or any other argument
			// count, raises a Lua error with the message below.
			if (count == 0)
			{
				global::Scenario.CreateObjAction obj = new global::Scenario.CreateObjAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.CreateObjAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_objOwner(IntPtr L)
	{
		// o is declared before the try so the catch can pass whatever came from index 1, including
		// null, to toluaL_exception together with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check here. A value of the wrong type fails at the cast and a
			// nil instance fails on the field read, and both end up in the catch.
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			global::NS_Actor.IActor ret = obj.objOwner;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objOwner on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_objOwner(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			// CheckObject<IActor> validates that index 2 can be used as an NS_Actor.IActor before
			// it is stored as the owner.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.objOwner = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index objOwner on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			int ret = obj.resId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			// luaL_checknumber yields a double, and the int cast drops the fraction toward zero:
			// 12.9 becomes 12 and -3.5 becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.resId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			string ret = obj.actionName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actionName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.actionName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actionName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			uint ret = obj.keyId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			// The uint cast also truncates, so 7.8 becomes 7. Only values from 0 to 4294967295
			// have a defined result under this conversion.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.keyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			// Vector3 is a struct, so ret is a copy. Changing the value Lua receives does not move
			// the action until that value is written back through set_pos.
			global::UnityEngine.Vector3 ret = obj.pos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.pos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_angle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			global::UnityEngine.Vector3 ret = obj.angle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_angle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.CreateObjAction obj = (global::Scenario.CreateObjAction)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.angle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index angle on a nil value");
		}
	}
}
