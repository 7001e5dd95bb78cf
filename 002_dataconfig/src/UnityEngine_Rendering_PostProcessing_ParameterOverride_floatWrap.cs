/// <summary>
/// Exposes UnityEngine.Rendering.PostProcessing.ParameterOverride&lt;float&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_Rendering_PostProcessing_ParameterOverride_floatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride<float>), typeof(global::UnityEngine.Rendering.PostProcessing.ParameterOverride), "ParameterOverride_float");
		L.EndClass();
	}
}
