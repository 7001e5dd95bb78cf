/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVector3 to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVector3Wrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVector3), typeof(global::BehaviorDesigner.Runtime.SharedVariable<global::UnityEngine.Vector3>), null);
		L.EndClass();
	}
}
