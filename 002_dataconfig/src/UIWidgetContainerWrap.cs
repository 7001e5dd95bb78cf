/*
 * Exposes UIWidgetContainer to Lua with only equality and string-conversion metamethods,
 * registered with MonoBehaviour as its base type. Register must run before Lua code compares or
 * prints these objects.
 */
using System;
using LuaInterface;

public class UIWidgetContainerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UIWidgetContainer), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("__eq", new LuaCSFunction(UIWidgetContainerWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == treats a destroyed component as equal to nil.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
