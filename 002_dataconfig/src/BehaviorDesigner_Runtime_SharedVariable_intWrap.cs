/// <summary>
/// Exposes BehaviorDesigner.Runtime.SharedVariable&lt;int&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class BehaviorDesigner_Runtime_SharedVariable_intWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::BehaviorDesigner.Runtime.SharedVariable<int>), typeof(global::BehaviorDesigner.Runtime.SharedVariable), "SharedVariable_int");
		L.EndClass();
	}
}
