/// <summary>
/// Exposes AttributeCalcSys.AttrCalcCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class AttributeCalcSys_AttrCalcCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::AttributeCalcSys.AttrCalcCtrl), typeof(global::BaseComponent), null);
		L.EndClass();
	}
}
