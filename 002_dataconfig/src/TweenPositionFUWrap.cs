/// <summary>
/// Exposes TweenPositionFU to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class TweenPositionFUWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::TweenPositionFU), typeof(global::TweenPosition), null);
		L.EndClass();
	}
}
