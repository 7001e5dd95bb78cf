/*
 * Registers NS_Level.LevelPracticeArea as a Lua class with object as its base, so Lua code can
 * create one through New and print it through __tostring.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelPracticeArea to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelPracticeAreaWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::NS_Level.LevelPracticeArea), typeof(object), null);
		L.RegFunction("New", _CreateNS_Level_LevelPracticeArea);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelPracticeArea(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments; a call with any raises a Lua error naming the method.
			if (count == 0)
			{
				global::NS_Level.LevelPracticeArea obj = new global::NS_Level.LevelPracticeArea();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelPracticeArea.New");
			}
		}
		catch (Exception e)
		{
			// A C# exception thrown while building is turned into a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
