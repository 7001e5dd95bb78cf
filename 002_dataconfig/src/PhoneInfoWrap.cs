using System;
using LuaInterface;

/// <summary>
/// Exposes PhoneInfo to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class PhoneInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::PhoneInfo), typeof(System.Object), null);
		L.RegFunction("New", _CreatePhoneInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreatePhoneInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::PhoneInfo obj = new global::PhoneInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: PhoneInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
