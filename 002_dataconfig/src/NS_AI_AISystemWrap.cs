/// <summary>
/// Exposes NS_AI.AISystem to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class NS_AI_AISystemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::NS_AI.AISystem), typeof(object), null);
		L.EndClass();
	}
}
