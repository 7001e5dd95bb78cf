/// <summary>
/// Exposes HurtStatisticsData to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class HurtStatisticsDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::HurtStatisticsData), typeof(object), null);
		L.EndClass();
	}
}
