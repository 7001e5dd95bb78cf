/// <summary>
/// Exposes Scenario.StopAutoMoveAndAutoPlay to a ToLua state as a subclass of the
/// Scenario.BaseAction binding, with only a zero-argument New, Start and tostring.
/// </summary>
public class Scenario_StopAutoMoveAndAutoPlayWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.StopAutoMoveAndAutoPlay), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StopAutoMoveAndAutoPlay);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StopAutoMoveAndAutoPlay(System.IntPtr L)
	{
		try
		{
			// Any argument, including the class table passed by a colon call, makes count nonzero
			// and raises the ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StopAutoMoveAndAutoPlay obj = new Scenario.StopAutoMoveAndAutoPlay();
				// PushObject puts the new instance on the stack for Lua, and returning 1 reports
				// that one result.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StopAutoMoveAndAutoPlay.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Start(System.IntPtr L)
	{
		try
		{
			// obj:Start() passes the instance and succeeds. obj.Start() passes nothing and fails
			// this count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StopAutoMoveAndAutoPlay obj = (Scenario.StopAutoMoveAndAutoPlay)LuaInterface.ToLua.CheckObject<Scenario.StopAutoMoveAndAutoPlay>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
