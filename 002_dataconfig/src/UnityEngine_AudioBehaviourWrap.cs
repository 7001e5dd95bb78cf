/*
 * Registers UnityEngine.AudioBehaviour as a Lua class based on Behaviour, with a zero-argument
 * constructor, equality and string conversion. Each callback reads the Lua stack, pushes one
 * result and returns that count, turning exceptions into Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AudioBehaviour to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AudioBehaviourWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AudioBehaviour), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("New", _CreateUnityEngine_AudioBehaviour);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AudioBehaviour(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form constructs; a call like New(x) raises a Lua error
			// instead.
			if (count == 0)
			{
				global::UnityEngine.AudioBehaviour obj = new global::UnityEngine.AudioBehaviour();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AudioBehaviour.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so the comparison uses Object's ==
			// operator, not the AudioBehaviour type.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
