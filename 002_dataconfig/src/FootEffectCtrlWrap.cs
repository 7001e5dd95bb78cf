/// <summary>
/// Exposes FootEffectCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class FootEffectCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::FootEffectCtrl), typeof(global::BaseComponent), null);
		L.EndClass();
	}
}
