/*
 * Exposes NS_Level.LevelImageTrigger to Lua through ToLua as a class with a zero-argument New, a
 * string conversion and three read-write fields. Each getter reads the trigger from stack index 1
 * and pushes one field value. Each setter converts stack index 2, assigns it and returns 0
 * results. Failures are caught and raised as Lua errors whose message names the field involved.
 */
using System;
using LuaInterface;

public class NS_Level_LevelImageTriggerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(NS_Level.LevelImageTrigger), typeof(System.Object), null);
		L.RegFunction("New", new LuaCSFunction(_CreateNS_Level_LevelImageTrigger));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("RoleID", new LuaCSFunction(get_RoleID), new LuaCSFunction(set_RoleID));
		L.RegVar("normalAttr", new LuaCSFunction(get_normalAttr), new LuaCSFunction(set_normalAttr));
		L.RegVar("batchBelongIdx", new LuaCSFunction(get_batchBelongIdx), new LuaCSFunction(set_batchBelongIdx));
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelImageTrigger(IntPtr L)
	{
		try
		{
			// Arguments are counted so that only New() with none builds a trigger. New(5), or any
			// call with arguments, raises an error through luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_Level.LevelImageTrigger obj = new NS_Level.LevelImageTrigger();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelImageTrigger.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RoleID(IntPtr L)
	{
		// o is kept outside try so the catch can use it. A nil self makes the cast null and the
		// field read throw, and the error is then reported with this field's nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((NS_Level.LevelImageTrigger)o).RoleID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// normalAttr is pushed with PushValue, and its setter reads it back with
			// StackTraits<NormalAttr>.Check.
			NS_Level.NormalAttr ret = ((NS_Level.LevelImageTrigger)o).normalAttr;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_batchBelongIdx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((NS_Level.LevelImageTrigger)o).batchBelongIdx;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index batchBelongIdx on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RoleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelImageTrigger obj = (NS_Level.LevelImageTrigger)o;
			// The double from luaL_checknumber is cast to int, which truncates, so 12.9 becomes
			// RoleID 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RoleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_normalAttr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast to LevelImageTrigger happens before the value is checked, so a wrong-typed
			// self fails here, before index 2 is read.
			NS_Level.LevelImageTrigger obj = (NS_Level.LevelImageTrigger)o;
			NS_Level.NormalAttr arg0 = StackTraits<NS_Level.NormalAttr>.Check(L, 2);
			obj.normalAttr = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index normalAttr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_batchBelongIdx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelImageTrigger obj = (NS_Level.LevelImageTrigger)o;
			// The same truncation applies here: 3.5 stores 3 in batchBelongIdx.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.batchBelongIdx = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index batchBelongIdx on a nil value");
		}
	}
}
