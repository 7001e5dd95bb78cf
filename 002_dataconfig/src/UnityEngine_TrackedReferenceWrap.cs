/*
 * Lets Lua build UnityEngine.TrackedReference objects. Register declares the class with object as
 * its base and binds New and __tostring. New accepts only a call with no arguments: it pushes the
 * new instance with ToLua.PushObject and raises a Lua error naming the constructor for any other
 * argument count.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.TrackedReference to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_TrackedReferenceWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.TrackedReference), typeof(object), null);
		L.RegFunction("New", _CreateUnityEngine_TrackedReference);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_TrackedReference(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::UnityEngine.TrackedReference obj = new global::UnityEngine.TrackedReference();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.TrackedReference.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
