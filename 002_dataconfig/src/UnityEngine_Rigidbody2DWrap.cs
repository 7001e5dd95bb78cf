/// <summary>
/// Exposes UnityEngine.Rigidbody2D to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_Rigidbody2DWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rigidbody2D), typeof(global::UnityEngine.Component), null);
		L.EndClass();
	}
}
