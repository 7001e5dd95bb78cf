/// <summary>
/// Exposes UnityEngine.ConstantForce2D to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_ConstantForce2DWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.ConstantForce2D), typeof(global::UnityEngine.PhysicsUpdateBehaviour2D), null);
		L.EndClass();
	}
}
