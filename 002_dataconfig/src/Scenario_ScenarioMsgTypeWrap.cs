/// <summary>
/// Exposes Scenario.ScenarioMsgType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_ScenarioMsgTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::Scenario.ScenarioMsgType));
		L.EndEnum();
	}
}
