/*
 * Exposes CompPickTrigger to Lua as a class derived from BaseComponent, with a zero-argument
 * constructor, Initialize, Uninitialize and a read-only CollTrigger property. Each callback reads
 * its arguments from the Lua stack and calls the component. Any C# exception is turned into a Lua
 * error through toluaL_exception instead of being allowed to cross the native boundary.
 */
using System;
using LuaInterface;
using NS_Actor;

public class CompPickTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(CompPickTrigger), typeof(BaseComponent));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("New", _CreateCompPickTrigger);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Passing null as the setter makes CollTrigger read-only from Lua.
		L.RegVar("CollTrigger", get_CollTrigger, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateCompPickTrigger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a bare New() is accepted, and any argument raises a Lua error.
			if (count == 0)
			{
				CompPickTrigger obj = new CompPickTrigger();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CompPickTrigger.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Two stack slots are expected: the component itself at index 1 (the method-call
			// receiver) and the actor at index 2.
			ToLua.CheckArgsCount(L, 2);
			CompPickTrigger obj = (CompPickTrigger)ToLua.CheckObject<CompPickTrigger>(L, 1);
			IActor arg0 = (IActor)ToLua.CheckObject<IActor>(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			CompPickTrigger obj = (CompPickTrigger)ToLua.CheckObject<CompPickTrigger>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CollTrigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			CompPickTrigger obj = (CompPickTrigger)o;
			CollectionTrigger ret = obj.CollTrigger;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// If the Lua receiver is nil, the cast yields null and reading the property throws, so
			// this message together with o describes that failure.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollTrigger on a nil value");
		}
	}
}
