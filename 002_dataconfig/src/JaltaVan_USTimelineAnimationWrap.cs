/// <summary>
/// Exposes JaltaVan.USTimelineAnimation to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class JaltaVan_USTimelineAnimationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::JaltaVan.USTimelineAnimation), typeof(global::JaltaVan.USTimelineBase), null);
		L.EndClass();
	}
}
