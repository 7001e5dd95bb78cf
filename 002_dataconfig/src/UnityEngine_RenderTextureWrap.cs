/// <summary>
/// Exposes UnityEngine.RenderTexture to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_RenderTextureWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.RenderTexture), typeof(global::UnityEngine.Texture), null);
		L.EndClass();
	}
}
