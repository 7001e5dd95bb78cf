/// <summary>
/// Exposes Scenario.PauseOrResumeEffectAction to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_PauseOrResumeEffectActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.PauseOrResumeEffectAction), typeof(global::Scenario.BaseAction), null);
		L.EndClass();
	}
}
