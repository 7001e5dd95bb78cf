/// <summary>
/// Exposes BehaviorDesigner.Runtime.BehaviorTree to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_BehaviorTreeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.BehaviorTree), typeof(global::BehaviorDesigner.Runtime.Behavior), null);
		L.EndClass();
	}
}
