/// <summary>
/// Exposes NS_Battle.ShockScreenCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Battle_ShockScreenCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Battle.ShockScreenCtrl), typeof(object), null);
		L.EndClass();
	}
}
