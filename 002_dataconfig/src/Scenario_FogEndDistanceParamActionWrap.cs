/// <summary>
/// Lets Lua create a Scenario.FogEndDistanceParamAction, call its Start method, and read or write
/// its float field named value. Register builds a class table based on Scenario.BaseAction with a
/// parameterless New. The getter pushes the float as a Lua number. The setter narrows the Lua
/// number back to float. A C# exception in any callback becomes a Lua error.
/// </summary>
public class Scenario_FogEndDistanceParamActionWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.FogEndDistanceParamAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_FogEndDistanceParamAction);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("value", get_value, set_value);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_FogEndDistanceParamAction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only New() with no arguments builds an object; the value field is set afterwards
			// through the setter.
			if (count == 0)
			{
				Scenario.FogEndDistanceParamAction obj = new Scenario.FogEndDistanceParamAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.FogEndDistanceParamAction.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject rejects a self of another type, so Start never runs on a mismatched
			// object.
			Scenario.FogEndDistanceParamAction obj = (Scenario.FogEndDistanceParamAction)LuaInterface.ToLua.CheckObject<Scenario.FogEndDistanceParamAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FogEndDistanceParamAction obj = (Scenario.FogEndDistanceParamAction)o;
			float ret = obj.value;
			// A float widens to a double without loss, so Lua reads back exactly the stored value.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_value(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FogEndDistanceParamAction obj = (Scenario.FogEndDistanceParamAction)o;
			// Narrowing to float can round: a script assigning 0.1 reads back the float nearest to
			// it, not 0.1 exactly.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.value = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index value on a nil value");
		}
	}
}
