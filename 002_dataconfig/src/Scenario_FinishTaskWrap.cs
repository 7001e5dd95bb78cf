/// <summary>
/// Lets Lua scripts create Scenario.FinishTask objects, call their Start method, and read or write
/// the TaskID and TaskType fields. Register sets up a class table based on Scenario.BaseAction with
/// a parameterless New. Both fields are unsigned integers on the C# side, but Lua holds them as
/// numbers. Getters widen each uint to a Lua number. Setters truncate the Lua number back to uint.
/// Each callback catches C# exceptions and returns them to Lua as errors.
/// </summary>
public class Scenario_FinishTaskWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.FinishTask), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_FinishTask);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("TaskID", get_TaskID, set_TaskID);
		L.RegVar("TaskType", get_TaskType, set_TaskType);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_FinishTask(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only New() with no arguments is accepted; TaskID and TaskType must be assigned
			// afterwards through the setters.
			if (count == 0)
			{
				Scenario.FinishTask obj = new Scenario.FinishTask();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.FinishTask.New");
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
			// CheckObject confirms the self argument is a FinishTask before Start is called on it.
			Scenario.FinishTask obj = (Scenario.FinishTask)LuaInterface.ToLua.CheckObject<Scenario.FinishTask>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TaskID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FinishTask obj = (Scenario.FinishTask)o;
			uint ret = obj.TaskID;
			// Every uint value fits a Lua number exactly, so the getter loses no digits, even at
			// the maximum of 4294967295.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TaskType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FinishTask obj = (Scenario.FinishTask)o;
			uint ret = obj.TaskType;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TaskID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FinishTask obj = (Scenario.FinishTask)o;
			// The cast drops any fraction, so a script that assigns 12.9 stores 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TaskID = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TaskType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.FinishTask obj = (Scenario.FinishTask)o;
			// TaskType uses the same conversion as TaskID: the double from slot 2 is truncated to
			// an unsigned integer.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.TaskType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
		}
	}
}
