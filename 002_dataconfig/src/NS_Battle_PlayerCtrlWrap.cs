/// <summary>
/// Exposes NS_Battle.PlayerCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Battle_PlayerCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Battle.PlayerCtrl), typeof(global::UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
