/*
 * Registers NS_Level.LevelCameraSwitch as a Lua class whose New function builds an instance with
 * no arguments and pushes it to Lua, while __tostring uses ToLua's shared formatter.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelCameraSwitch to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelCameraSwitchWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.LevelCameraSwitch), typeof(object), null);
		L.RegFunction("New", _CreateNS_Level_LevelCameraSwitch);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelCameraSwitch(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so any argument to New is
			// refused.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_Level.LevelCameraSwitch obj = new global::NS_Level.LevelCameraSwitch();
				ToLua.PushObject(L, obj);
				// The one value returned is the new object left on the Lua stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelCameraSwitch.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
