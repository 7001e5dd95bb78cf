/*
 * Binds TimeLineData, a ScriptableObject, into Lua as a class with a zero-argument New,
 * Unity-style equality, tostring, and read/write access to StartBlendSytle, EndBlendSytle and
 * TrackArray. Each getter and setter takes the instance from slot 1 without a type check and casts
 * it, so a wrong type surfaces as a cast exception and a nil instance as the nil-index message.
 * Blend definitions cross through PushValue and StackTraits, and TrackArray crosses through Push
 * and CheckStructArray.
 */
using System;
using LuaInterface;

public class TimeLineDataWrap
{
	public static void Register(LuaState L)
	{
        // Naming ScriptableObject as the base chains member lookups that miss here to whatever is
        // registered for that type.
        L.BeginClass(typeof(TimeLineData), typeof(UnityEngine.ScriptableObject));
        L.RegFunction("New", new LuaCSFunction(_CreateTimeLineData));
        // __eq maps Lua == onto UnityEngine.Object equality, under which a destroyed object
        // compares equal to null.
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("StartBlendSytle", new LuaCSFunction(get_StartBlendSytle), new LuaCSFunction(set_StartBlendSytle));
        L.RegVar("EndBlendSytle", new LuaCSFunction(get_EndBlendSytle), new LuaCSFunction(set_EndBlendSytle));
        L.RegVar("TrackArray", new LuaCSFunction(get_TrackArray), new LuaCSFunction(set_TrackArray));
        L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateTimeLineData(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments, and only a call with none is accepted;
            // anything else falls through to the throw below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                // ScriptableObject instances must come from CreateInstance rather than a
                // constructor, which is why this New differs from the plain constructors in the
                // other wrappers.
                TimeLineData obj = UnityEngine.ScriptableObject.CreateInstance<TimeLineData>();
                ToLua.Push(L, obj);
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TimeLineData.New");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both sides are read with ToObject, which does no type check, so a
            // non-UnityEngine.Object operand fails the cast and becomes a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_StartBlendSytle(IntPtr L)
    {
        // o is declared outside the try so the catch can hand it to toluaL_exception, which
        // reports the nil-index message when the instance was nil and the original exception
        // otherwise.
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineData obj = (TimeLineData)o;
            Cinemachine.CinemachineBlendDefinition ret = obj.StartBlendSytle;
            // PushValue is used for the blend definition, matching the StackTraits check that the
            // setter uses to read it back.
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartBlendSytle on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_EndBlendSytle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineData obj = (TimeLineData)o;
            Cinemachine.CinemachineBlendDefinition ret = obj.EndBlendSytle;
            ToLua.PushValue(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndBlendSytle on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_TrackArray(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineData obj = (TimeLineData)o;
            TrackData[] ret = obj.TrackArray;
            // Push hands the TrackData array to Lua; set_TrackArray is the route for replacing the
            // whole array.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrackArray on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_StartBlendSytle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineData obj = (TimeLineData)o;
            // StackTraits reads slot 2 as a CinemachineBlendDefinition and errors if it cannot,
            // before the field is touched.
            Cinemachine.CinemachineBlendDefinition arg0 = StackTraits<Cinemachine.CinemachineBlendDefinition>.Check(L, 2);
            obj.StartBlendSytle = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index StartBlendSytle on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EndBlendSytle(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineData obj = (TimeLineData)o;
            Cinemachine.CinemachineBlendDefinition arg0 = StackTraits<Cinemachine.CinemachineBlendDefinition>.Check(L, 2);
            obj.EndBlendSytle = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EndBlendSytle on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_TrackArray(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineData obj = (TimeLineData)o;
            // CheckStructArray converts slot 2 into a TrackData array before the assignment, so a
            // failed conversion leaves TrackArray unchanged.
            TrackData[] arg0 = ToLua.CheckStructArray<TrackData>(L, 2);
            obj.TrackArray = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TrackArray on a nil value");
        }
    }
}
