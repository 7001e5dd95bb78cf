/// <summary>
/// Exposes Scenario.RideOperateAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_RideOperateActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.RideOperateAction), typeof(global::Scenario.BaseAction), null);
		L.EndClass();
	}
}
