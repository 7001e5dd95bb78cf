/*
 * Exposes NS_Battle.BuffInfoList to Lua as a class with a constructor that takes no arguments, a
 * Clear method, and five readable and writable fields: an actor and four lists. Each field has a
 * getter that reads the object in slot 1 and pushes the field's value, and a setter that writes
 * the value from slot 2 into the object in slot 1. The getters and setters declare the object
 * local before their try block, so the exception handler can report a nil-index error when Lua
 * indexes a field on nil.
 */
using System;
using LuaInterface;

public class NS_Battle_BuffInfoListWrap
{
	public static void Register(LuaState L)
	{
		// RegVar pairs a getter callback with a setter callback, so both reading and assigning the
		// field in Lua are routed through this wrapper.
		L.BeginClass(typeof(NS_Battle.BuffInfoList), typeof(System.Object));
        L.RegFunction("Clear", Clear);
        L.RegFunction("New", _CreateNS_Battle_BuffInfoList);
        L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("actor", get_actor, set_actor);
		L.RegVar("buffIdList", get_buffIdList, set_buffIdList);
		L.RegVar("buffLevelList", get_buffLevelList, set_buffLevelList);
		L.RegVar("listLeftTime", get_listLeftTime, set_listLeftTime);
		L.RegVar("buffSuperpositionList", get_buffSuperpositionList, set_buffSuperpositionList);
		L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNS_Battle_BuffInfoList(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Only a call with no arguments is accepted; calling BuffInfoList.New with any
            // argument raises a Lua error.
            if (count == 0)
            {
                NS_Battle.BuffInfoList obj = new NS_Battle.BuffInfoList();
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Battle.BuffInfoList.New");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Exactly one value, the list object itself, must be on the stack.
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.BuffInfoList obj = (NS_Battle.BuffInfoList)ToLua.CheckObject<NS_Battle.BuffInfoList>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_actor(IntPtr L)
    {
        // o starts as null and lives outside the try so the catch block can pass it to
        // toluaL_exception. When slot 1 is nil, o stays null, the field access throws, and the
        // handler receives the nil-index message.
        object o = null;
        try
        {
            // ToObject does no type check. A slot-1 value of the wrong type fails at the cast on
            // the next line and is reported through the same catch.
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor ret = ((NS_Battle.BuffInfoList)o).actor;
            ToLua.PushObject(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index actor on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buffIdList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.Collections.Generic.List<UInt32> ret = ((NS_Battle.BuffInfoList)o).buffIdList;
            // The list is pushed with PushSealed under its declared List<UInt32> type; the other
            // list getters do the same with their own element types.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffIdList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buffLevelList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.Collections.Generic.List<Int32> ret = ((NS_Battle.BuffInfoList)o).buffLevelList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffLevelList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_listLeftTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.Collections.Generic.List<Single> ret = ((NS_Battle.BuffInfoList)o).listLeftTime;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index listLeftTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_buffSuperpositionList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.Collections.Generic.List<UInt32> ret = ((NS_Battle.BuffInfoList)o).buffSuperpositionList;
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffSuperpositionList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_actor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Battle.BuffInfoList obj = (NS_Battle.BuffInfoList)o;
            // Unlike the object in slot 1, the new value in slot 2 is type-checked with
            // CheckObject before it is assigned.
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.actor = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index actor on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buffIdList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Battle.BuffInfoList obj = (NS_Battle.BuffInfoList)o;
            // CheckObject with an explicit Type raises a Lua error unless slot 2 holds a
            // List<UInt32>. The other list setters follow the same pattern with their own element
            // types.
            System.Collections.Generic.List<UInt32> arg0 = (System.Collections.Generic.List<UInt32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UInt32>));
            obj.buffIdList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffIdList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buffLevelList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Battle.BuffInfoList obj = (NS_Battle.BuffInfoList)o;
            System.Collections.Generic.List<Int32> arg0 = (System.Collections.Generic.List<Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Int32>));
            obj.buffLevelList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffLevelList on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_listLeftTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Battle.BuffInfoList obj = (NS_Battle.BuffInfoList)o;
            System.Collections.Generic.List<Single> arg0 = (System.Collections.Generic.List<Single>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Single>));
            obj.listLeftTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index listLeftTime on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_buffSuperpositionList(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Battle.BuffInfoList obj = (NS_Battle.BuffInfoList)o;
            System.Collections.Generic.List<UInt32> arg0 = (System.Collections.Generic.List<UInt32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UInt32>));
            obj.buffSuperpositionList = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffSuperpositionList on a nil value");
        }
    }
}
