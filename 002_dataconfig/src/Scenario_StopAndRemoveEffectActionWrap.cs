/// <summary>
/// Binds Scenario.StopAndRemoveEffectAction into a ToLua state as a Scenario.BaseAction subclass,
/// with a zero-argument New, Start, tostring and a read-write id field. Register links the names to
/// the callbacks below. The id getter and setter carry the uint through Lua numbers.
/// </summary>
public class Scenario_StopAndRemoveEffectActionWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Scenario.StopAndRemoveEffectAction), typeof(Scenario.BaseAction), null);
		L.RegFunction("Start", Start);
		L.RegFunction("New", _CreateScenario_StopAndRemoveEffectAction);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateScenario_StopAndRemoveEffectAction(System.IntPtr L)
	{
		try
		{
			// Only an empty argument list creates the action. Any argument makes count nonzero and
			// raises the ctor error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Scenario.StopAndRemoveEffectAction obj = new Scenario.StopAndRemoveEffectAction();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Scenario.StopAndRemoveEffectAction.New");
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
			// Exactly one argument, the instance, is allowed, and CheckObject confirms it is a
			// StopAndRemoveEffectAction.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Scenario.StopAndRemoveEffectAction obj = (Scenario.StopAndRemoveEffectAction)LuaInterface.ToLua.CheckObject<Scenario.StopAndRemoveEffectAction>(L, 1);
			obj.Start();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			uint ret = ((Scenario.StopAndRemoveEffectAction)obj).id;
			// The uint is pushed as a Lua number. A double holds every uint exactly, so 4294967295
			// reads back unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Scenario.StopAndRemoveEffectAction self = (Scenario.StopAndRemoveEffectAction)obj;
			// luaL_checknumber rejects non-numbers. The double is then cast to uint, which drops
			// any fraction, so 7.8 stores 7.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			self.id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}
}
