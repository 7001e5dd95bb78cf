/// <summary>
/// Exposes NS_SkillSys.SkillInputCtrl to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_SkillSys_SkillInputCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_SkillSys.SkillInputCtrl), typeof(global::NS_SkillSys.SkillCtrl), null);
		L.EndClass();
	}
}
