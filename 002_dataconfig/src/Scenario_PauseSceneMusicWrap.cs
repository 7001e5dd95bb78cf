/// <summary>
/// Exposes Scenario.PauseSceneMusic to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_PauseSceneMusicWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PauseSceneMusic), typeof(global::Scenario.BaseAction), null);
		L.EndClass();
	}
}
