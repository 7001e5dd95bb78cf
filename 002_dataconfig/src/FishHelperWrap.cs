/*
 * Exposes FishHelper, a MonoBehaviour, to Lua through the tolua runtime. Register declares the Lua
 * class and binds two methods, an __eq metamethod, a shared __tostring and three float properties,
 * each property backed by a getter and a setter callback. Every callback reads its arguments off
 * the Lua stack starting at index 1, forwards them to the FishHelper instance, and returns how
 * many values it pushed back. Any .NET exception is caught and turned into a Lua error by
 * toluaL_exception, so it does not leave the callback as a .NET exception. Lua scripts can only
 * use these names after Register has been called on the LuaState.
 */
using System;
using UnityEngine;

public class FishHelperWrap
{
    public static void Register(LuaInterface.LuaState L)
    {
        // The second type is registered as the Lua base class, so inherited MonoBehaviour members
        // are looked up through that base's binding.
        L.BeginClass(typeof(FishHelper), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("EnterFish", new LuaInterface.LuaCSFunction(FishHelperWrap.EnterFish));
        L.RegFunction("FinishFish", new LuaInterface.LuaCSFunction(FishHelperWrap.FinishFish));
        L.RegFunction("__eq", new LuaInterface.LuaCSFunction(FishHelperWrap.op_Equality));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // RegVar pairs a getter and a setter, so Lua reads and writes of CamHeight, AddDis and
        // MoveTime go through the get_ and set_ callbacks below.
        L.RegVar("CamHeight", new LuaInterface.LuaCSFunction(FishHelperWrap.get_CamHeight), new LuaInterface.LuaCSFunction(FishHelperWrap.set_CamHeight));
        L.RegVar("AddDis", new LuaInterface.LuaCSFunction(FishHelperWrap.get_AddDis), new LuaInterface.LuaCSFunction(FishHelperWrap.set_AddDis));
        L.RegVar("MoveTime", new LuaInterface.LuaCSFunction(FishHelperWrap.get_MoveTime), new LuaInterface.LuaCSFunction(FishHelperWrap.set_MoveTime));
        L.EndClass();
    }

    /// <summary>
    /// Lua calls this as helper:EnterFish(from, to), which fills exactly three stack slots: the
    /// instance, then two Vector3 values. It returns 0 because nothing is pushed back.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int EnterFish(IntPtr L)
    {
        int result;
        try
        {
            // CheckArgsCount raises a Lua error when the count is not 3, before any value is read.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            FishHelper fishHelper = (FishHelper)LuaInterface.ToLua.CheckObject<FishHelper>(L, 1);
            Vector3 from = LuaInterface.ToLua.ToVector3(L, 2);
            Vector3 to = LuaInterface.ToLua.ToVector3(L, 3);
            fishHelper.EnterFish(from, to);
            result = 0;
        }
        catch (Exception e)
        {
            // Converts the caught exception into a Lua error; the returned int is what this
            // callback hands back to the Lua runtime.
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int FinishFish(IntPtr L)
    {
        int result;
        try
        {
            // Only the instance is expected, so obj:FinishFish() called with extra arguments is
            // rejected.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            FishHelper fishHelper = (FishHelper)LuaInterface.ToLua.CheckObject<FishHelper>(L, 1);
            fishHelper.FinishFish();
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    /// <summary>
    /// Bound as __eq, so Lua's == on two FishHelper values calls this and gets one boolean pushed
    /// back; that is why the result is 1.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // A value that is not a UnityEngine.Object makes this cast throw, and the catch turns
            // that into a Lua error.
            UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // This is UnityEngine.Object's == operator, which compares by instance and also treats
            // a destroyed object as equal to null, unlike a plain reference check.
            bool o = lhs == obj;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, null, null);
        }
        return result;
    }

    /// <summary>
    /// Getter: Lua passes the instance at index 1, and the float is pushed as a Lua number, giving
    /// 1 result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_CamHeight(IntPtr L)
    {
        // Declared outside the try so the catch can hand the receiver, possibly null, to
        // toluaL_exception together with the nil-index message.
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // If index 1 held nil, o is null and this property access throws, which ends in the
            // catch.
            float camHeight = ((FishHelper)o).CamHeight;
            LuaInterface.LuaDLL.lua_pushnumber(L, camHeight);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CamHeight on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_AddDis(IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            float addDis = ((FishHelper)o).AddDis;
            LuaInterface.LuaDLL.lua_pushnumber(L, addDis);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AddDis on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_MoveTime(IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            float moveTime = ((FishHelper)o).MoveTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, moveTime);
            result = 1;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveTime on a nil value");
        }
        return result;
    }

    /// <summary>
    /// Setter: index 1 is the instance and index 2 the new value. Nothing is pushed, so 0 is
    /// returned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_CamHeight(IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            FishHelper fishHelper = (FishHelper)o;
            // luaL_checknumber raises a Lua error for a non-numeric argument. The double it
            // returns is narrowed to float, so for example 0.1 is stored as the nearest float.
            float camHeight = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            fishHelper.CamHeight = camHeight;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CamHeight on a nil value");
        }
        return result;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_AddDis(IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            FishHelper fishHelper = (FishHelper)o;
            float addDis = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            fishHelper.AddDis = addDis;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AddDis on a nil value");
        }
        return result;
    }

    /// <summary>
    /// Uses the same receiver-then-value layout as set_CamHeight. A failed cast or a null receiver
    /// lands in the catch with the MoveTime message.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_MoveTime(IntPtr L)
    {
        object o = null;
        int result;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            FishHelper fishHelper = (FishHelper)o;
            float moveTime = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            fishHelper.MoveTime = moveTime;
            result = 0;
        }
        catch (Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MoveTime on a nil value");
        }
        return result;
    }
}
