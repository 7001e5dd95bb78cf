/// <summary>
/// Exposes the IBeast interface to Lua through the ToLua binding. Register adds three methods, a
/// tostring metamethod and one read-write boolean property to a class whose base is the IActor
/// binding. Each callback reads its arguments from the Lua stack, calls the member of the same name
/// on the object, pushes any result and returns how many values it pushed. Any .NET exception is
/// turned into a Lua error.
/// </summary>
public class NS_Beast_IBeastWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing IActor as the base lets Lua look up members that are not registered here in the
		// IActor binding.
		L.BeginClass(typeof(NS_Beast.IBeast), typeof(NS_Actor.IActor));
		L.RegFunction("GetMonsterData", GetMonsterData);
		L.RegFunction("Realive", Realive);
		L.RegFunction("IsBoss", IsBoss);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("IsDieDelegate", get_IsDieDelegate, set_IsDieDelegate);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetMonsterData(System.IntPtr L)
	{
		try
		{
			// The count includes self, so Lua must call beast:GetMonsterData() with a colon.
			// beast.GetMonsterData() passes zero arguments and raises an error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Beast.IBeast obj = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 1);
			NS_Beast.IBeastData o = obj.GetMonsterData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Realive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Beast.IBeast obj = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 1);
			obj.Realive();
			// Returns 0 because nothing was pushed, so the Lua call yields no value.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsBoss(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Beast.IBeast obj = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 1);
			bool o = obj.IsBoss();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsDieDelegate(System.IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 holds some other type, the cast on the next
			// line throws and the catch reports it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Beast.IBeast obj = (NS_Beast.IBeast)o;
			bool ret = obj.IsDieDelegate;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passing o lets the error say a nil value was indexed when slot 1 held no object.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDieDelegate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsDieDelegate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Beast.IBeast obj = (NS_Beast.IBeast)o;
			// luaL_checkboolean raises a Lua error for a non-boolean second argument, so
			// beast.IsDieDelegate = 1 fails instead of being converted.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsDieDelegate = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDieDelegate on a nil value");
		}
	}
}
