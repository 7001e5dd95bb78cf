/// <summary>
/// Exposes Scenario.SendMessageAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_SendMessageActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.SendMessageAction), typeof(global::Scenario.BaseAction), null);
		L.EndClass();
	}
}
