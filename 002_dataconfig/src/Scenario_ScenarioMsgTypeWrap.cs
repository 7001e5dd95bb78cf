/// <summary>
/// Exposes Scenario.ScenarioMsgType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class Scenario_ScenarioMsgTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::Scenario.ScenarioMsgType));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installing Check and Push in the generic traits lets other bindings type-check and push
		// ScenarioMsgType values through this class.
		LuaInterface.TypeTraits<global::Scenario.ScenarioMsgType>.Check = CheckType;
		LuaInterface.StackTraits<global::Scenario.ScenarioMsgType>.Push = Push;
	}

	/// <summary>
	/// Pushes a ScenarioMsgType through ToLua.Push, so any binding that returns this enum uses the
	/// same Lua representation.
	/// </summary>
	static void Push(System.IntPtr L, global::Scenario.ScenarioMsgType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::Scenario.ScenarioMsgType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number, and the cast does not verify that a member
		// exists. For example, 2.7 truncates to (ScenarioMsgType)2 whether or not 2 is defined.
		global::Scenario.ScenarioMsgType arg0 = (global::Scenario.ScenarioMsgType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
