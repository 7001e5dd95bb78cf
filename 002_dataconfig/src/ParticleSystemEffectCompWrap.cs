/// <summary>
/// Exposes ParticleSystemEffectComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class ParticleSystemEffectCompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::ParticleSystemEffectComp), typeof(global::BaseComponent), null);
		L.EndClass();
	}
}
