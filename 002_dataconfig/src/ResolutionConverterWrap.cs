using System;
using LuaInterface;

/// <summary>
/// Exposes ResolutionConverter to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ResolutionConverterWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ResolutionConverter), typeof(System.Object), null);
		L.RegFunction("New", _CreateResolutionConverter);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateResolutionConverter(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::ResolutionConverter obj = new global::ResolutionConverter();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ResolutionConverter.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
