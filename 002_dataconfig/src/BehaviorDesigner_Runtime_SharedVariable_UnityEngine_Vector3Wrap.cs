/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVariable&lt;UnityEngine.Vector3&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVariable_UnityEngine_Vector3Wrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVariable<global::UnityEngine.Vector3>), typeof(global::BehaviorDesigner.Runtime.SharedVariable), "SharedVariable_UnityEngine_Vector3");
		L.EndClass();
	}
}
