/// <summary>
/// Exposes Scenario.AI2SCENARIO_TRIGGER_TYPE to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_AI2SCENARIO_TRIGGER_TYPEWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("AI2SCENARIO_TRIGGER_TYPE");
		L.EndStaticLibs();
	}
}
