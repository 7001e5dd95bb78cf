/// <summary>
/// Lets Lua create a Scenario.HexBackScreenEffct and call its Start method, with no fields exposed.
/// Register builds a class table based on Scenario.BaseAction. Both callbacks catch C# exceptions
/// and return them to Lua as errors.
/// </summary>
public class Scenario_HexBackScreenEffctWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.HexBackScreenEffct), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_HexBackScreenEffct);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_HexBackScreenEffct(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; New with any argument raises a Lua
			// error.
			if (count == 0)
			{
				Scenario.HexBackScreenEffct obj = new Scenario.HexBackScreenEffct();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.HexBackScreenEffct.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount and CheckObject run before the call, so Start only runs on a verified
			// HexBackScreenEffct with no extra arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.HexBackScreenEffct obj = (Scenario.HexBackScreenEffct)LuaInterface.ToLua.CheckObject<Scenario.HexBackScreenEffct>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
