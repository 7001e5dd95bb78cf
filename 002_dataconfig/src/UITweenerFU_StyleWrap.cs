/// <summary>
/// Exposes UITweenerFU.Style to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class UITweenerFU_StyleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UITweenerFU.Style));
		L.EndEnum();
	}
}
