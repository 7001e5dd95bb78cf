using System;
using LuaInterface;

/// <summary>
/// Exposes Network.NetChnlDebug to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Network_NetChnlDebugWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Network.NetChnlDebug), typeof(System.Object), null);
		L.RegFunction("New", _CreateNetwork_NetChnlDebug);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNetwork_NetChnlDebug(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Network.NetChnlDebug obj = new global::Network.NetChnlDebug();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Network.NetChnlDebug.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
