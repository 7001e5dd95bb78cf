/// <summary>
/// Lets Lua create a Scenario.DisableBlur object and call its Start method, with no fields exposed.
/// Register builds a class table based on Scenario.BaseAction. Both callbacks turn any C# exception
/// into a Lua error, and New accepts only an empty argument list.
/// </summary>
public class Scenario_DisableBlurWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.DisableBlur), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_DisableBlur);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_DisableBlur(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; New with any argument raises a Lua
			// error.
			if (count == 0)
			{
				Scenario.DisableBlur obj = new Scenario.DisableBlur();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DisableBlur.New");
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
			// Start must get exactly the object as its single argument; a missing or extra
			// argument is rejected before the cast.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.DisableBlur obj = (Scenario.DisableBlur)LuaInterface.ToLua.CheckObject<Scenario.DisableBlur>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
