using System;
using LuaInterface;

/// <summary>
/// Exposes DevelopSDKComp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class DevelopSDKCompWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DevelopSDKComp), typeof(global::SDKBaseComponent), null);
		L.RegFunction("New", _CreateDevelopSDKComp);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateDevelopSDKComp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				global::DevelopSDKComp obj = new global::DevelopSDKComp(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: DevelopSDKComp.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
