/// <summary>
/// Exposes Scenario.StartUSequencerScenario to a ToLua Lua state as a class that derives from the
/// Scenario.BaseAction binding. Register has to run on the state before Lua code can use the class.
/// It ties New, Start, tostring and three read-write fields to the static callbacks below. Each
/// callback takes the instance from stack index 1, and a setter takes its new value from index 2.
/// C# exceptions are caught and turned into Lua errors by toluaL_exception, so they do not
/// propagate out of the callback.
/// </summary>
public class Scenario_StartUSequencerScenarioWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class and EndClass closes it, so every RegFunction and RegVar must
		// sit between them. Passing BaseAction as the base lets members not registered here
		// resolve through the base binding.
		L.BeginClass(typeof(Scenario.StartUSequencerScenario), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StartUSequencerScenario);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so reading or assigning obj.scenario_index in
		// Lua runs get_scenario_index or set_scenario_index.
		L.RegVar("scenario_index", get_scenario_index, set_scenario_index);
		L.RegVar("runningTime", get_runningTime, set_runningTime);
		L.RegVar("duration", get_duration, set_duration);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StartUSequencerScenario(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, and only a call with none builds an object.
			// Class.New() works, but Class:New() passes the class table, so the count is 1 and the
			// ctor error is raised.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StartUSequencerScenario obj = new Scenario.StartUSequencerScenario();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new object, is on the stack.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StartUSequencerScenario.New");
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
			// Exactly one argument, the instance, is required, so Lua calls this as obj:Start().
			// CheckObject rejects an instance of any other type.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StartUSequencerScenario obj = (Scenario.StartUSequencerScenario)LuaInterface.ToLua.CheckObject<Scenario.StartUSequencerScenario>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scenario_index(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read to
		// toluaL_exception with the nil-index message. It is null when self was nil.
		object obj = null;

		try
		{
			// ToObject does no type check here. A nil or wrong self shows up as an exception from
			// the cast or the field access, which the catch handles.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((Scenario.StartUSequencerScenario)obj).scenario_index;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_runningTime(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((Scenario.StartUSequencerScenario)obj).runningTime;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index runningTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_duration(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((Scenario.StartUSequencerScenario)obj).duration;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index duration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scenario_index(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StartUSequencerScenario self = (Scenario.StartUSequencerScenario)obj;
			// luaL_checknumber raises a Lua error for a non-number and returns a double. The cast
			// truncates toward zero, so 2.9 becomes 2 and -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.scenario_index = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scenario_index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_runningTime(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StartUSequencerScenario self = (Scenario.StartUSequencerScenario)obj;
			// The double from Lua is narrowed to float, so the stored value keeps only float
			// precision.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.runningTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index runningTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_duration(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StartUSequencerScenario self = (Scenario.StartUSequencerScenario)obj;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.duration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index duration on a nil value");
		}
	}
}
