/// <summary>
/// Registers WellFired.USActorEffect with a tolua LuaState as a subclass of USEventBase, so Lua
/// scripts can fire it, advance it by a time step, mount its effect on an actor, compare two
/// instances and print one. Each callback checks the exact argument count, counting the receiver,
/// and reads its typed arguments. It then calls the C# member and returns the number of values
/// pushed. Exceptions become Lua errors through toluaL_exception.
/// </summary>
public class WellFired_USActorEffectWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WellFired.USActorEffect), typeof(WellFired.USEventBase), null);
		L.RegFunction("FireEvent", FireEvent);
		L.RegFunction("ProcessEvent", ProcessEvent);
		L.RegFunction("MountEffect", MountEffect);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int FireEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			WellFired.USActorEffect obj = (WellFired.USActorEffect)LuaInterface.ToLua.CheckObject<WellFired.USActorEffect>(L, 1);
			obj.FireEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ProcessEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WellFired.USActorEffect obj = (WellFired.USActorEffect)LuaInterface.ToLua.CheckObject<WellFired.USActorEffect>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.ProcessEvent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MountEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			WellFired.USActorEffect obj = (WellFired.USActorEffect)LuaInterface.ToLua.CheckObject<WellFired.USActorEffect>(L, 1);
			// The second argument is checked as an NS_Actor.IActor before MountEffect receives it.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.MountEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Both sides are typed as UnityEngine.Object, so C# picks Unity's overloaded == rather
			// than plain reference comparison. An operand that is not a UnityEngine.Object fails
			// at its cast and ends in the catch.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
