/// <summary>
/// Exposes NS_Level.CameraAttr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_Level_CameraAttrWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.CameraAttr), null);
		L.EndClass();
	}
}
