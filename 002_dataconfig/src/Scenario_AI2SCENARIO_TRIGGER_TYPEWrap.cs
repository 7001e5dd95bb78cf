using System;
using LuaInterface;

/// <summary>
/// Exposes Scenario.AI2SCENARIO_TRIGGER_TYPE to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Scenario_AI2SCENARIO_TRIGGER_TYPEWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("AI2SCENARIO_TRIGGER_TYPE");
		L.RegConstant("HP", 1d);
		L.RegConstant("Skill", 2d);
		L.EndStaticLibs();
	}
}
