/*
 * Binds TimeLineModule.PlayActorEffectBehaviour, a PlayableBehaviour, into Lua with a
 * zero-argument New, the methods OnBehaviourPlay and MountEffect, and read/write ActorID,
 * EffectID, HangPoint and Follow. Methods take the instance in slot 1, called with colon syntax in
 * Lua, and check both its type and the exact argument count before forwarding. Property accessors
 * take the instance unchecked and cast it, so failures go through the shared exception path with a
 * per-property nil-index message. The integer setters accept any Lua number and truncate it to
 * int.
 */
using System;
using LuaInterface;

public class TimeLineModule_PlayActorEffectBehaviourWrap
{
	public static void Register(LuaState L)
	{
        // PlayableBehaviour is named as the base, so lookups that miss here continue on that
        // type's registration.
        L.BeginClass(typeof(TimeLineModule.PlayActorEffectBehaviour), typeof(UnityEngine.Playables.PlayableBehaviour));
        L.RegFunction("OnBehaviourPlay", new LuaCSFunction(OnBehaviourPlay));
        L.RegFunction("MountEffect", new LuaCSFunction(MountEffect));
        // A plain constructor is used because this type is not a ScriptableObject, unlike
        // TimeLineData.
        L.RegFunction("New", new LuaCSFunction(_CreateTimeLineModule_PlayActorEffectBehaviour));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("ActorID", new LuaCSFunction(get_ActorID), new LuaCSFunction(set_ActorID));
        L.RegVar("EffectID", new LuaCSFunction(get_EffectID), new LuaCSFunction(set_EffectID));
        L.RegVar("HangPoint", new LuaCSFunction(get_HangPoint), new LuaCSFunction(set_HangPoint));
        L.RegVar("Follow", new LuaCSFunction(get_Follow), new LuaCSFunction(set_Follow));
        L.EndClass();
	}

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateTimeLineModule_PlayActorEffectBehaviour(IntPtr L)
    {
        try
        {
            // Any argument passed to New makes the count nonzero and lands on the throw below.
            int count = LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                TimeLineModule.PlayActorEffectBehaviour obj = new TimeLineModule.PlayActorEffectBehaviour();
                // PushObject wraps the new behaviour for Lua; nothing in this wrapper attaches it
                // to a playable graph.
                ToLua.PushObject(L, obj);
                return 1;
            }
            
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TimeLineModule.PlayActorEffectBehaviour.New");
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int OnBehaviourPlay(IntPtr L)
    {
        try
        {
            // Three slots are required: the instance, a Playable and a FrameData, and the last two
            // are read as values through StackTraits.
            ToLua.CheckArgsCount(L, 3);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)ToLua.CheckObject<TimeLineModule.PlayActorEffectBehaviour>(L, 1);
            UnityEngine.Playables.Playable arg0 = StackTraits<UnityEngine.Playables.Playable>.Check(L, 2);
            UnityEngine.Playables.FrameData arg1 = StackTraits<UnityEngine.Playables.FrameData>.Check(L, 3);
            // The play callback runs directly from Lua with whatever Playable and FrameData the
            // script supplies.
            obj.OnBehaviourPlay(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int MountEffect(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)ToLua.CheckObject<TimeLineModule.PlayActorEffectBehaviour>(L, 1);
            // The actor argument is checked against the NS_Actor.IActor interface, so any Lua-held
            // object implementing it is accepted.
            NS_Actor.IActor arg0 = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
            obj.MountEffect(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_ActorID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            int ret = obj.ActorID;
            // lua_pushinteger hands the int to Lua as a number; set_ActorID reads it back through
            // luaL_checknumber.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_EffectID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            int ret = obj.EffectID;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_HangPoint(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            NS_Actor.EnumBone ret = obj.HangPoint;
            // HangPoint is an enum and goes through Push, so Lua receives an enum object rather
            // than a bare number.
            ToLua.Push(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HangPoint on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int get_Follow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            bool ret = obj.Follow;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Follow on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ActorID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            // luaL_checknumber rejects non-numbers, and the cast truncates toward zero, so 3.9
            // stores 3 and -2.5 stores -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.ActorID = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_EffectID(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            // Same conversion as ActorID: a Lua value of 7.0 stores 7, and 7.6 also stores 7.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.EffectID = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectID on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_HangPoint(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            // CheckObject validates slot 2 against NS_Actor.EnumBone before the cast unboxes it,
            // so a rejected value leaves HangPoint unchanged.
            NS_Actor.EnumBone arg0 = (NS_Actor.EnumBone)ToLua.CheckObject(L, 2, typeof(NS_Actor.EnumBone));
            obj.HangPoint = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HangPoint on a nil value");
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Follow(IntPtr L)
    {
        object o = null;

        try
        {
            o = ToLua.ToObject(L, 1);
            TimeLineModule.PlayActorEffectBehaviour obj = (TimeLineModule.PlayActorEffectBehaviour)o;
            // luaL_checkboolean requires a boolean in slot 2, and it is read before the
            // assignment, so a bad value leaves Follow unchanged.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.Follow = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Follow on a nil value");
        }
    }
}
