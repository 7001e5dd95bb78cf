/// <summary>
/// Exposes MouseDragObject to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class MouseDragObjectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::MouseDragObject), typeof(global::UnityEngine.MonoBehaviour), null);
		L.EndClass();
	}
}
