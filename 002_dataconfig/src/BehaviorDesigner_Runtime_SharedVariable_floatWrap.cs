/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVariable&lt;float&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVariable_floatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVariable<float>), typeof(global::BehaviorDesigner.Runtime.SharedVariable), "SharedVariable_float");
		L.EndClass();
	}
}
