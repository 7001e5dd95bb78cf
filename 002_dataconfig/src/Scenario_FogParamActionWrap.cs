/// <summary>
/// Lets Lua create a Scenario.FogParamAction, call its Start method, and read or write its
/// FogEnable flag. Register builds a class table based on Scenario.BaseAction with a parameterless
/// New. The getter pushes a Lua boolean. The setter takes one from stack slot 2. Each callback
/// catches C# exceptions and returns them to Lua as errors.
/// </summary>
public class Scenario_FogParamActionWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.FogParamAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_FogParamAction);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("FogEnable", get_FogEnable, set_FogEnable);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_FogParamAction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only New() with no arguments is accepted; FogEnable is set afterwards through the
			// setter.
			if (count == 0)
			{
				Scenario.FogParamAction obj = new Scenario.FogParamAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.FogParamAction.New");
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
			// Start takes only the object itself, and CheckObject ensures it is a FogParamAction
			// before the call.
			Scenario.FogParamAction obj = (Scenario.FogParamAction)LuaInterface.ToLua.CheckObject<Scenario.FogParamAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FogEnable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FogParamAction obj = (Scenario.FogParamAction)o;
			// The getter pushes the flag as a Lua boolean, so scripts see true or false, never a
			// number.
			bool ret = obj.FogEnable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FogEnable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FogEnable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FogParamAction obj = (Scenario.FogParamAction)o;
			// luaL_checkboolean reads slot 2 before the assignment, so if that read throws,
			// FogEnable keeps its old value.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.FogEnable = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FogEnable on a nil value");
		}
	}
}
