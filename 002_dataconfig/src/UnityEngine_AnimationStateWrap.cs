/*
 * Lets Lua construct UnityEngine.AnimationState: Register declares the class with TrackedReference
 * as its base type and installs only a New constructor and a __tostring handler. Lua therefore
 * gets no other members from this binding.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.AnimationState to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_AnimationStateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.AnimationState), typeof(global::UnityEngine.TrackedReference), null);
		L.RegFunction("New", _CreateUnityEngine_AnimationState);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_AnimationState(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a zero-argument call is accepted; any argument raises a Lua error instead of
			// being ignored.
			if (count == 0)
			{
				global::UnityEngine.AnimationState obj = new global::UnityEngine.AnimationState();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.AnimationState.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
