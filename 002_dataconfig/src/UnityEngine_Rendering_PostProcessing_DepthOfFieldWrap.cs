/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.DepthOfField to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_DepthOfFieldWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.DepthOfField), typeof(global::UnityEngine.Rendering.PostProcessing.PostProcessEffectSettings), null);
		L.EndClass();
	}
}
