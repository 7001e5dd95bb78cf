/*
 * Registers a static Lua table "SleepTimeout" holding two numeric constants.
 */
using LuaInterface;

public class UnityEngine_SleepTimeoutWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("SleepTimeout");
		L.RegConstant("NeverSleep", -1d);
		L.RegConstant("SystemSetting", -2d);
		L.EndStaticLibs();
	}
}
