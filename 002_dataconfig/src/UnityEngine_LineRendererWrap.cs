/// <summary>
/// Exposes UnityEngine.LineRenderer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_LineRendererWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.LineRenderer), typeof(global::UnityEngine.Renderer), null);
		L.EndClass();
	}
}
