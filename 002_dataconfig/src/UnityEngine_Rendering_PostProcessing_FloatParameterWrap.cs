/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.FloatParameter to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_FloatParameterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.FloatParameter), typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>), null);
		L.EndClass();
	}
}
