/// <summary>
/// Lets Lua create a Scenario.EnableBlur from three numbers and call its Start method. Register
/// builds a class table based on Scenario.BaseAction. No fields are exposed, so those three values
/// can be set only through the constructor.
/// </summary>
public class Scenario_EnableBlurWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.EnableBlur), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_EnableBlur);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_EnableBlur(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Exactly three arguments are required; New(1, 2) or a call with no arguments raises a
			// Lua error instead.
			if (count == 3)
			{
				// Lua numbers arrive as doubles and are narrowed to float, so 0.1 becomes the
				// nearest float value, not the exact double.
				float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				Scenario.EnableBlur obj = new Scenario.EnableBlur(arg0,arg1,arg2);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.EnableBlur.New");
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
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.EnableBlur obj = (Scenario.EnableBlur)LuaInterface.ToLua.CheckObject<Scenario.EnableBlur>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
