/// <summary>
/// Exposes Scenario.StopAI to a ToLua state as a subclass of the Scenario.BaseAction binding. It
/// offers a zero-argument New, Start and tostring, and registers no fields.
/// </summary>
public class Scenario_StopAIWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.StopAI), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StopAI);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StopAI(System.IntPtr L)
	{
		try
		{
			// Arguments of any kind, including the class table from a colon call, make count
			// nonzero and raise the ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StopAI obj = new Scenario.StopAI();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StopAI.New");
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
			// Start takes only the instance, so Lua calls it as obj:Start().
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StopAI obj = (Scenario.StopAI)LuaInterface.ToLua.CheckObject<Scenario.StopAI>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
