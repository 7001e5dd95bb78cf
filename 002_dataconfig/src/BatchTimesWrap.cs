/// <summary>
/// Exposes BatchTimes to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BatchTimesWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BatchTimes), typeof(object), null);
		L.EndClass();
	}
}
