/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedFloat to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_SharedFloatWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedFloat), typeof(global::BehaviorDesigner.Runtime.SharedVariable<float>), null);
		L.EndClass();
	}
}
