/// <summary>
/// Exposes Scenario.UpdateServerHeroPos to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Scenario_UpdateServerHeroPosWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Scenario.UpdateServerHeroPos), typeof(global::Scenario.BaseAction), null);
		L.EndClass();
	}
}
