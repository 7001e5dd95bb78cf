/// <summary>
/// Exposes GDataCPPRelated to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class GDataCPPRelatedWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginStaticLibs("GDataCPPRelated");
		L.EndStaticLibs();
	}
}
