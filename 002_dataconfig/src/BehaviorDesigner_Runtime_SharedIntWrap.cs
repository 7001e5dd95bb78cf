/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedInt to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_SharedIntWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedInt), typeof(global::BehaviorDesigner.Runtime.SharedVariable<int>), null);
		L.EndClass();
	}
}
