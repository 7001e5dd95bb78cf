/// <summary>
/// Exposes Framework.GameSetting to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class Framework_GameSettingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::Framework.GameSetting), typeof(object), null);
		L.EndClass();
	}
}
