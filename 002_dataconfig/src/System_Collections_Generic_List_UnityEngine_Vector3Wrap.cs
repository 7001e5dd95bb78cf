/// <summary>
/// Exposes System.Collections.Generic.List&lt;UnityEngine.Vector3&gt; to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Collections_Generic_List_UnityEngine_Vector3Wrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Collections.Generic.List<global::UnityEngine.Vector3>), typeof(object), "List_UnityEngine_Vector3");
		L.EndClass();
	}
}
