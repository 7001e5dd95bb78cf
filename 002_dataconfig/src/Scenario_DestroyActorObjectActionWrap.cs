/// <summary>
/// Lets Lua scripts create and run Scenario.DestroyActorObjectAction objects and read or set their
/// BShowTip flag. Register puts a constructor, Start, a string conversion and the BShowTip accessor
/// pair into one class table based on Scenario.BaseAction. Each callback reads its arguments from
/// the Lua stack, acts on the C# object, and returns how many values it pushed back. Any C#
/// exception is caught and turned into a Lua error. Register must run on a LuaState before scripts
/// can call New or touch BShowTip.
/// </summary>
public class Scenario_DestroyActorObjectActionWrap 
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.DestroyActorObjectAction), typeof(Scenario.BaseAction));
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_DestroyActorObjectAction);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("BShowTip", get_BShowTip, set_BShowTip);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method through a function pointer, which
	/// ahead-of-time compiled platforms need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateScenario_DestroyActorObjectAction(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; any other count raises a Lua error
			// rather than picking an overload.
			if (count == 0)
			{
				Scenario.DestroyActorObjectAction obj = new Scenario.DestroyActorObjectAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.DestroyActorObjectAction.New");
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
			// CheckObject rejects a self argument of the wrong type before Start runs, so obj is
			// never a foreign object here.
			Scenario.DestroyActorObjectAction obj = (Scenario.DestroyActorObjectAction)LuaInterface.ToLua.CheckObject<Scenario.DestroyActorObjectAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BShowTip(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Unlike Start, the accessors use ToObject without a type check, so a wrong self fails
			// at the cast and lands in the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.DestroyActorObjectAction obj = (Scenario.DestroyActorObjectAction)o;
			bool ret = obj.BShowTip;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BShowTip on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BShowTip(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.DestroyActorObjectAction obj = (Scenario.DestroyActorObjectAction)o;
			// The new value sits at stack slot 2 because Lua passes the object first and the
			// assigned value second.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.BShowTip = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BShowTip on a nil value");
		}
	}
}
