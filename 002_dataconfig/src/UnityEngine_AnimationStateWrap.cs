/// <summary>
/// Exposes UnityEngine.AnimationState to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AnimationState), typeof(global::UnityEngine.TrackedReference), null);
		L.EndClass();
	}
}
