/// <summary>
/// Exposes Scenario.ChangeCameraAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_ChangeCameraActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.ChangeCameraAction), typeof(global::Scenario.BaseAction), null);
		L.EndClass();
	}
}
