/// <summary>
/// Exposes NS_Battle.OtherPlayerMoveCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Battle_OtherPlayerMoveCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Battle.OtherPlayerMoveCtrl), typeof(global::UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
