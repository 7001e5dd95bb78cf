/// <summary>
/// Exposes UIInput to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UIInputWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UIInput), typeof(global::UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
