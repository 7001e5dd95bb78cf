/// <summary>
/// Exposes Scenario.StopCameraScenario to a ToLua state as a subclass of the Scenario.BaseAction
/// binding, with only a zero-argument New, Start and tostring.
/// </summary>
public class Scenario_StopCameraScenarioWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.StopCameraScenario), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StopCameraScenario);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StopCameraScenario(System.IntPtr L)
	{
		try
		{
			// Only a call with no arguments constructs. StopCameraScenario:New() passes the class
			// table, so count is 1 and the ctor error is raised.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StopCameraScenario obj = new Scenario.StopCameraScenario();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StopCameraScenario.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is required, and CheckObject then rejects an instance of any
			// other type before Start runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StopCameraScenario obj = (Scenario.StopCameraScenario)LuaInterface.ToLua.CheckObject<Scenario.StopCameraScenario>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
