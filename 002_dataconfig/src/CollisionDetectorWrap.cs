/*
 * Exposes the CollisionDetector component to Lua, along with Unity equality and string conversion.
 * Lua can receive collision notifications in two ways: through a ConllisionCallBack delegate built
 * in Lua, or through the name of a global Lua function. ConllisionCallBack acts as a constructor.
 * Lua calls it with a function, and optionally a self table, to get a delegate, which it can then
 * pass to SetCallBack.
 */
using System;
using UnityEngine;
using LuaInterface;

public class CollisionDetectorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CollisionDetector), typeof(MonoBehaviour), null);
		L.RegFunction("SetCallBack", new LuaCSFunction(CollisionDetectorWrap.SetCallBack));
		L.RegFunction("SetLuaCallBack", new LuaCSFunction(CollisionDetectorWrap.SetLuaCallBack));
		L.RegFunction("__eq", new LuaCSFunction(CollisionDetectorWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegFunction("ConllisionCallBack", new LuaCSFunction(CollisionDetectorWrap.CollisionDetector_ConllisionCallBack));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCallBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CollisionDetector collisionDetector = (CollisionDetector)ToLua.CheckObject<CollisionDetector>(L, 1);
			// Slot 2 is checked as a ConllisionCallBack delegate, such as one returned by the
			// ConllisionCallBack constructor registered above.
			CollisionDetector.ConllisionCallBack callBack = (CollisionDetector.ConllisionCallBack)ToLua.CheckDelegate<CollisionDetector.ConllisionCallBack>(L, 2);
			collisionDetector.SetCallBack(callBack);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLuaCallBack(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			CollisionDetector collisionDetector = (CollisionDetector)ToLua.CheckObject<CollisionDetector>(L, 1);
			// Only the name string is passed on. Resolving it to a Lua function is left to
			// CollisionDetector.SetLuaCallBack.
			string strGlobalFunc = ToLua.CheckString(L, 2);
			collisionDetector.SetLuaCallBack(strGlobalFunc);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object @object = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// As in the other wrappers, Unity's == treats a destroyed detector as equal to nil.
			bool b = @object == object2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CollisionDetector_ConllisionCallBack(IntPtr L)
	{
		int result;
		try
		{
			// With one argument, the delegate wraps just the function. With more, slot 2 must be a
			// table that is bound as self, as in ConllisionCallBack(handler, obj).
			int num = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);
			if (num == 1)
			{
				Delegate o = DelegateTraits<CollisionDetector.ConllisionCallBack>.Create(func);
				ToLua.Push(L, o);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate o2 = DelegateTraits<CollisionDetector.ConllisionCallBack>.Create(func, self);
				ToLua.Push(L, o2);
			}
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}
}
