/// <summary>
/// Exposes Utility.Vector3Serializer to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Utility_Vector3SerializerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Utility.Vector3Serializer), null, null);
		L.EndClass();
	}
}
