/// <summary>
/// Exposes System.Diagnostics.Stopwatch to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the type's table and its base; its own members are not bound here.
/// </summary>
public class System_Diagnostics_StopwatchWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::System.Diagnostics.Stopwatch), typeof(object), null);
		L.EndClass();
	}
}
