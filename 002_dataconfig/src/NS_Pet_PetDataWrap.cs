/// <summary>
/// Registers NS_Pet.PetData for Lua as a subclass of NS_Actor.ActorData, adding only a
/// zero-argument New and __tostring. Calling New with any argument raises a Lua error instead of
/// constructing.
/// </summary>
public class NS_Pet_PetDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_Pet.PetData), typeof(NS_Actor.ActorData), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateNS_Pet_PetData));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Pet_PetData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Pet.PetData obj = new NS_Pet.PetData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Pet.PetData.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
