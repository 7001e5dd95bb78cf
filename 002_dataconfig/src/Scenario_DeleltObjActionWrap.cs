/*
 * Gives Lua a class for Scenario.DeleltObjAction, parented to Scenario.BaseAction, with a
 * zero-argument constructor, Start, __tostring and a uint keyId field. The wrapper imposes no
 * order between setting keyId and calling Start.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.DeleltObjAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_DeleltObjActionWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.DeleltObjAction), typeof(global::Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_DeleltObjAction);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("keyId", get_keyId, set_keyId);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			// Start accepts only the instance. Calling action.Start() without the colon passes
			// nothing at index 1 and fails the argument count.
			ToLua.CheckArgsCount(L, 1);
			global::Scenario.DeleltObjAction obj = (global::Scenario.DeleltObjAction)ToLua.CheckObject<global::Scenario.DeleltObjAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateScenario_DeleltObjAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Scenario.DeleltObjAction obj = new global::Scenario.DeleltObjAction();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DeleltObjAction.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keyId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Scenario.DeleltObjAction obj = (global::Scenario.DeleltObjAction)o;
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
			global::Scenario.DeleltObjAction obj = (global::Scenario.DeleltObjAction)o;
			// keyId arrives as a Lua number and is truncated into a uint, so 42.0 and 42.9 both
			// store 42. Negative numbers fall outside the range this conversion defines.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.keyId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keyId on a nil value");
		}
	}
}
