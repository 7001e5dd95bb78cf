/// <summary>
/// Lets Lua scripts create and run Scenario.DestroyObjFromActor objects and read or write their two
/// string fields, Path and Name. Register adds Start, a parameterless New, a string conversion and
/// a getter/setter pair for each field to a class table based on Scenario.BaseAction. Getters push
/// one Lua string and return 1. Setters read slot 2 and return 0. Every callback wraps its work in
/// a try block so that a C# exception becomes a Lua error rather than escaping into native code.
/// Lua scripts usually set Path and Name before calling Start, but nothing in these callbacks
/// enforces that order.
/// </summary>
public class Scenario_DestroyObjFromActorWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.DestroyObjFromActor), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_DestroyObjFromActor);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Path", get_Path, set_Path);
		L.RegVar("Name", get_Name, set_Name);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_DestroyObjFromActor(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the arguments Lua passed; New(x) with any argument gives count 1
			// and takes the error branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.DestroyObjFromActor obj = new Scenario.DestroyObjFromActor();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DestroyObjFromActor.New");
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
			// Start needs exactly one argument, the object itself, which CheckArgsCount and
			// CheckObject verify in that order.
			Scenario.DestroyObjFromActor obj = (Scenario.DestroyObjFromActor)LuaInterface.ToLua.CheckObject<Scenario.DestroyObjFromActor>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Path(System.IntPtr L)
	{
		object o = null;

		try
		{
			// o is declared outside the try so the catch can hand whatever ToObject returned to
			// the error conversion.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.DestroyObjFromActor obj = (Scenario.DestroyObjFromActor)o;
			// The getter copies the current string reference out; later changes to the field are
			// not seen by the pushed Lua string.
			string ret = obj.Path;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.DestroyObjFromActor obj = (Scenario.DestroyObjFromActor)o;
			string ret = obj.Name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Path(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.DestroyObjFromActor obj = (Scenario.DestroyObjFromActor)o;
			// CheckString runs before the assignment, so a rejected argument leaves Path
			// unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Path = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Path on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.DestroyObjFromActor obj = (Scenario.DestroyObjFromActor)o;
			// Name follows the same rule as Path: the field is assigned only after argument 2
			// passes the check.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}
}
