/// <summary>
/// Exposes System.Collections.Generic.List&lt;DynamicBoneCollider&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Collections_Generic_List_DynamicBoneColliderWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.List<global::DynamicBoneCollider>), typeof(object), "List_DynamicBoneCollider");
		L.EndClass();
	}
}
