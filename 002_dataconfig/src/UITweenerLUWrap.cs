/// <summary>
/// Exposes UITweenerLU to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UITweenerLUWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UITweenerLU), typeof(global::UITweener), null);
		L.EndClass();
	}
}
