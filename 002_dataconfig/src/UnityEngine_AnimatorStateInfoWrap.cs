/*
 * Binds the AnimatorStateInfo struct for Lua: a name check, the fullPathHash getter, and a
 * constructor taking zero or two arguments. Because the type is a value type, instances travel as
 * copies. New and the Animator binding push them with PushValue, and IsName writes its copy back
 * to the Lua value after the call.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AnimatorStateInfo to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AnimatorStateInfoWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AnimatorStateInfo), null, null);
		L.RegFunction("IsName", IsName);
		L.RegFunction("New", _CreateUnityEngine_AnimatorStateInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fullPathHash", get_fullPathHash, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.AnimatorStateInfo obj = (global::UnityEngine.AnimatorStateInfo)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.AnimatorStateInfo));
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.IsName(arg0);
			LuaDLL.lua_pushboolean(L, o);
			// CheckObject plus the cast unboxes a copy; SetBack stores that copy back into slot 1
			// so the Lua-side value matches the one the call ran on.
			ToLua.SetBack(L, 1, obj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AnimatorStateInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.AnimatorStateInfo obj = new global::UnityEngine.AnimatorStateInfo();
				ToLua.PushValue(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				string arg0 = ToLua.CheckString(L, 1);
				// The two-argument form takes a string and a number truncated toward zero, so 3.9
				// becomes 3.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.AnimatorStateInfo obj = new global::UnityEngine.AnimatorStateInfo(arg0, arg1);
				ToLua.PushValue(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AnimatorStateInfo.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fullPathHash(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.AnimatorStateInfo obj = (global::UnityEngine.AnimatorStateInfo)o;
			int ret = obj.fullPathHash;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fullPathHash on a nil value");
		}
	}
}
