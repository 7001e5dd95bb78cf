/*
 * Exposes USSequencer, a MonoBehaviour, to Lua scripts through the tolua runtime. Register builds
 * the Lua class table and binds each Lua-visible name to a static callback in this class. Each
 * callback reads its arguments from the Lua stack, with the sequencer at index 1, calls the
 * matching USSequencer member, pushes any result and returns how many values it pushed. Properties
 * are split into get_/set_ pairs, and a pair registered with a null setter is read-only from Lua.
 * Two extra functions let Lua wrap its own functions as the sequencer's PlaybackDelegate and
 * UpdateDelegate types, which can then be stored in its callback fields.
 */
using System;
using LuaInterface;

/// <summary>
/// Static holder for the callbacks with no fields, so all state lives in the LuaState and in the
/// USSequencer instances passed in on each call.
/// </summary>
public class WellFired_USSequencerWrap
{
    /// <summary>
    /// Opens a class table for USSequencer with MonoBehaviour as its base, so names not bound here
    /// are looked up through the base class's bindings. It then registers every function and
    /// property and closes the table with EndClass. Every Reg call must sit between BeginClass and
    /// EndClass to land in this table.
    /// </summary>
    public static void Register(LuaState L)
    {
        L.BeginClass(typeof(WellFired.USSequencer), typeof(UnityEngine.MonoBehaviour), null);
        L.RegFunction("TogglePlayback", TogglePlayback);
        L.RegFunction("Play", Play);
        L.RegFunction("Pause", Pause);
        L.RegFunction("Stop", Stop);
        L.RegFunction("CreateNewTimelineContainer", CreateNewTimelineContainer);
        L.RegFunction("HasTimelineContainerFor", HasTimelineContainerFor);
        L.RegFunction("GetTimelineContainerFor", GetTimelineContainerFor);
        L.RegFunction("DeleteTimelineContainer", DeleteTimelineContainer);
        L.RegFunction("RemoveObservedObject", RemoveObservedObject);
        L.RegFunction("SkipTimelineTo", SkipTimelineTo);
        L.RegFunction("SetPlaybackRate", SetPlaybackRate);
        L.RegFunction("SetPlaybackTime", SetPlaybackTime);
        L.RegFunction("UpdateSequencer", UpdateSequencer);
        L.RegFunction("ResetCachedData", ResetCachedData);
        // "__eq" and "__tostring" are Lua metamethods, so Lua's == and tostring() on a sequencer
        // are routed to op_Equality and to the shared ToLua.op_ToString.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Delegate-typed members are exposed as get/set pairs. Reading one pushes the stored
        // delegate, and assigning one converts the Lua value through CheckDelegate in the matching
        // setter.
        L.RegVar("PlaybackStarted", get_PlaybackStarted, set_PlaybackStarted);
        L.RegVar("PlaybackStopped", get_PlaybackStopped, set_PlaybackStopped);
        L.RegVar("PlaybackPaused", get_PlaybackPaused, set_PlaybackPaused);
        L.RegVar("PlaybackFinished", get_PlaybackFinished, set_PlaybackFinished);
        L.RegVar("BeforeUpdate", get_BeforeUpdate, set_BeforeUpdate);
        L.RegVar("AfterUpdate", get_AfterUpdate, set_AfterUpdate);
        L.RegVar("OnRunningTimeSet", get_OnRunningTimeSet, set_OnRunningTimeSet);
        L.RegVar("Version", get_Version, set_Version);
        // A null setter leaves the name readable but not assignable from Lua. The same applies to
        // IsPlaying, the two rate limits, HasSequenceBeenStarted, the container arrays, the counts
        // and SequenceUpdateRate below.
        L.RegVar("ObservedObjects", get_ObservedObjects, null);
        L.RegVar("Duration", get_Duration, set_Duration);
        L.RegVar("IsPlaying", get_IsPlaying, null);
        L.RegVar("IsLopping", get_IsLopping, set_IsLopping);
        L.RegVar("IsPingPonging", get_IsPingPonging, set_IsPingPonging);
        L.RegVar("IsComplete", get_IsComplete, set_IsComplete);
        L.RegVar("RunningTime", get_RunningTime, set_RunningTime);
        L.RegVar("PlaybackRate", get_PlaybackRate, set_PlaybackRate);
        L.RegVar("MinPlaybackRate", get_MinPlaybackRate, null);
        L.RegVar("MaxPlaybackRate", get_MaxPlaybackRate, null);
        L.RegVar("HasSequenceBeenStarted", get_HasSequenceBeenStarted, null);
        L.RegVar("TimelineContainers", get_TimelineContainers, null);
        L.RegVar("SortedTimelineContainers", get_SortedTimelineContainers, null);
        L.RegVar("TimelineContainerCount", get_TimelineContainerCount, null);
        L.RegVar("ObservedObjectCount", get_ObservedObjectCount, null);
        L.RegVar("UpdateOnFixedUpdate", get_UpdateOnFixedUpdate, set_UpdateOnFixedUpdate);
        // SequenceUpdateRate is a static member of USSequencer, so its getter never reads a
        // receiver from the stack.
        L.RegVar("SequenceUpdateRate", get_SequenceUpdateRate, null);
        // The delegate types are registered as plain functions. Lua calls
        // USSequencer.PlaybackDelegate(fn) or USSequencer.PlaybackDelegate(fn, tbl) to build a
        // typed delegate, which can then be assigned to the callback fields.
        L.RegFunction("PlaybackDelegate", WellFired_USSequencer_PlaybackDelegate);
        L.RegFunction("UpdateDelegate", WellFired_USSequencer_UpdateDelegate);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a native callback so it can be handed to the Lua C
    /// library under ahead-of-time compilation. Every callback in this class carries it and returns
    /// the number of values it left on the Lua stack.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int TogglePlayback(IntPtr L)
    {
        try
        {
            // Exactly one argument is accepted, the sequencer itself, so the colon form
            // obj:TogglePlayback() passes. A dot call with no receiver, or a call with extra
            // arguments, raises a Lua error before any sequencer code runs.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject<T> rejects index 1 with a Lua type error unless it holds a USSequencer,
            // which keeps the member call from running on the wrong object.
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            obj.TogglePlayback();
            // Returning 0 tells Lua the call produced no results.
            return 0;
        }
        catch (Exception e)
        {
            // Any C# exception, whether thrown by the argument checks or by the sequencer member,
            // is turned into a Lua error here so it does not unwind across the native boundary.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // Play, Pause and Stop follow the same one-argument pattern as TogglePlayback, and
            // only the forwarded member differs.
            obj.Play();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Pause(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            obj.Pause();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Stop(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            obj.Stop();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int CreateNewTimelineContainer(IntPtr L)
    {
        try
        {
            // Two arguments are required: the sequencer and a Transform.
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // The non-generic CheckObject compares against typeof(Transform) at runtime and raises
            // a Lua error for any other value at index 2.
            UnityEngine.Transform actorPrefab = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
            WellFired.USTimelineContainer result = obj.CreateNewTimelineContainer(actorPrefab);
            // The cast to UnityEngine.Object selects the Unity-object overload of Push for the
            // returned container.
            ToLua.Push(L, (UnityEngine.Object)result);
            // One result is returned: the container produced by the sequencer.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int HasTimelineContainerFor(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            UnityEngine.Transform actor = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
            bool result = obj.HasTimelineContainerFor(actor);
            // The C# bool is pushed as a Lua boolean, so scripts can test it directly in an if
            // statement.
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int GetTimelineContainerFor(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            UnityEngine.Transform actor = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
            // Argument checks and the push path are the same as in CreateNewTimelineContainer, and
            // only the forwarded member differs.
            WellFired.USTimelineContainer result = obj.GetTimelineContainerFor(actor);
            ToLua.Push(L, (UnityEngine.Object)result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int DeleteTimelineContainer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // Argument 2 must be a USTimelineContainer, checked with the generic CheckObject,
            // unlike the Transform arguments that use the typeof form.
            WellFired.USTimelineContainer container = (WellFired.USTimelineContainer)ToLua.CheckObject<WellFired.USTimelineContainer>(L, 2);
            obj.DeleteTimelineContainer(container);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int RemoveObservedObject(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // The Transform at index 2 is passed straight to RemoveObservedObject, and no result
            // is returned to Lua.
            UnityEngine.Transform actor = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
            obj.RemoveObservedObject(actor);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SkipTimelineTo(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // luaL_checknumber raises a Lua error unless index 2 is a number or a string
            // convertible to one. The Lua double is narrowed to float: 2.5 arrives exactly as
            // 2.5f, while 0.1 becomes the nearest float, about 0.100000001.
            float timelinePoint = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SkipTimelineTo(timelinePoint);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetPlaybackRate(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // The rate is forwarded without any range check here. MinPlaybackRate and
            // MaxPlaybackRate are exposed read-only but are not applied by this wrapper.
            float newRate = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetPlaybackRate(newRate);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetPlaybackTime(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // Goes through the SetPlaybackTime method, not the RunningTime property setter. Which
            // of the two a script uses decides which USSequencer member runs.
            float newTime = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.SetPlaybackTime(newTime);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UpdateSequencer(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            // The time step comes from the caller rather than from Unity, so a script can step the
            // sequencer itself, for example obj:UpdateSequencer(0.016).
            float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.UpdateSequencer(deltaTime);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetCachedData(IntPtr L)
    {
        try
        {
            // Takes only the receiver, like the playback controls above.
            ToLua.CheckArgsCount(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)ToLua.CheckObject<WellFired.USSequencer>(L, 1);
            obj.ResetCachedData();
            return 0;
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
            // ToObject performs no type check, so the cast here throws, and is reported as a Lua
            // error, if either operand is not a UnityEngine.Object. A nil operand becomes null.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This is UnityEngine.Object's overloaded ==, so two references to the same live
            // object compare true, and a destroyed object compares equal to null.
            bool result = left == right;
            LuaDLL.lua_pushboolean(L, result);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PlaybackStarted(IntPtr L)
    {
        // o is declared outside the try block so the catch can pass it to toluaL_exception. That
        // lets the error use the given "attempt to index ... on a nil value" text when the
        // receiver was nil.
        object o = null;
        try
        {
            // Unlike the methods above, getters use ToObject without a type check and rely on the
            // cast in the next line. A nil receiver yields null, and the member access then
            // throws.
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer.PlaybackDelegate ret = ((WellFired.USSequencer)o).PlaybackStarted;
            // The cast to Delegate selects the delegate overload of Push.
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackStarted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PlaybackStopped(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // PlaybackStopped, PlaybackPaused, PlaybackFinished and OnRunningTimeSet share the
            // PlaybackDelegate type, while BeforeUpdate and AfterUpdate use UpdateDelegate. Each
            // getter and setter must name the matching type.
            WellFired.USSequencer.PlaybackDelegate ret = ((WellFired.USSequencer)o).PlaybackStopped;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackStopped on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PlaybackPaused(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer.PlaybackDelegate ret = ((WellFired.USSequencer)o).PlaybackPaused;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackPaused on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PlaybackFinished(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer.PlaybackDelegate ret = ((WellFired.USSequencer)o).PlaybackFinished;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackFinished on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BeforeUpdate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer.UpdateDelegate ret = ((WellFired.USSequencer)o).BeforeUpdate;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeforeUpdate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_AfterUpdate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer.UpdateDelegate ret = ((WellFired.USSequencer)o).AfterUpdate;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AfterUpdate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_OnRunningTimeSet(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer.PlaybackDelegate ret = ((WellFired.USSequencer)o).OnRunningTimeSet;
            ToLua.Push(L, (Delegate)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRunningTimeSet on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Version(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            int ret = ((WellFired.USSequencer)o).Version;
            // An int property is pushed with lua_pushinteger, so Lua sees a whole number.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Version on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ObservedObjects(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            System.Collections.Generic.List<UnityEngine.Transform> ret = ((WellFired.USSequencer)o).ObservedObjects;
            // Only a getter is registered. Lua receives whatever list the property returns, pushed
            // through PushSealed.
            ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObservedObjects on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Duration(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            float ret = ((WellFired.USSequencer)o).Duration;
            // lua_pushnumber widens the float to a Lua double without changing its value, so 0.1f
            // reads back in Lua as 0.10000000149011612.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsPlaying(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // No setter is registered, so scripts can only observe the playing state, or change it
            // through the playback methods.
            bool ret = ((WellFired.USSequencer)o).IsPlaying;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlaying on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsLopping(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // The Lua name is exactly "IsLopping", matching the C# member, and scripts must spell
            // it that way.
            bool ret = ((WellFired.USSequencer)o).IsLopping;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLopping on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsPingPonging(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            bool ret = ((WellFired.USSequencer)o).IsPingPonging;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPingPonging on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_IsComplete(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // Booleans are pushed as Lua booleans. The matching setter below requires one back.
            bool ret = ((WellFired.USSequencer)o).IsComplete;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsComplete on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RunningTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // Reads the property directly. The setter for it appears further down, alongside
            // SetPlaybackTime and SkipTimelineTo, which are separate entry points.
            float ret = ((WellFired.USSequencer)o).RunningTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_PlaybackRate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            float ret = ((WellFired.USSequencer)o).PlaybackRate;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackRate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MinPlaybackRate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // Exposed read-only, for example so a script can clamp its own value before calling
            // SetPlaybackRate.
            float ret = ((WellFired.USSequencer)o).MinPlaybackRate;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinPlaybackRate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_MaxPlaybackRate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            float ret = ((WellFired.USSequencer)o).MaxPlaybackRate;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxPlaybackRate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_HasSequenceBeenStarted(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            bool ret = ((WellFired.USSequencer)o).HasSequenceBeenStarted;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HasSequenceBeenStarted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TimelineContainers(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USTimelineContainer[] ret = ((WellFired.USSequencer)o).TimelineContainers;
            // The cast to Array selects the array overload of Push for the container array.
            ToLua.Push(L, (Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimelineContainers on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SortedTimelineContainers(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // Same push path as TimelineContainers. The order of the array is whatever the
            // property returns.
            WellFired.USTimelineContainer[] ret = ((WellFired.USSequencer)o).SortedTimelineContainers;
            ToLua.Push(L, (Array)ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index SortedTimelineContainers on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_TimelineContainerCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // Counts are pushed as Lua integers, like Version.
            int ret = ((WellFired.USSequencer)o).TimelineContainerCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimelineContainerCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ObservedObjectCount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            int ret = ((WellFired.USSequencer)o).ObservedObjectCount;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ObservedObjectCount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_UpdateOnFixedUpdate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            bool ret = ((WellFired.USSequencer)o).UpdateOnFixedUpdate;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateOnFixedUpdate on a nil value");
        }
    }

    /// <summary>
    /// The receiver at index 1 is never read, so the value is the same whichever sequencer Lua
    /// reads it through.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_SequenceUpdateRate(IntPtr L)
    {
        try
        {
            // There is no receiver to report, so errors use the plain exception overload.
            LuaDLL.lua_pushnumber(L, WellFired.USSequencer.SequenceUpdateRate);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PlaybackStarted(IntPtr L)
    {
        object o = null;
        try
        {
            // A Lua assignment obj.PlaybackStarted = f arrives with the sequencer at index 1 and
            // the new value at index 2.
            o = ToLua.ToObject(L, 1);
            // A nil receiver casts to null without error. The assignment below then throws, and
            // the catch reports it with the nil-value message.
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            // CheckDelegate converts the value at index 2 into a PlaybackDelegate. The assignment
            // below replaces the whole stored delegate, so any handlers combined into it earlier
            // are dropped.
            WellFired.USSequencer.PlaybackDelegate value = (WellFired.USSequencer.PlaybackDelegate)ToLua.CheckDelegate<WellFired.USSequencer.PlaybackDelegate>(L, 2);
            obj.PlaybackStarted = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackStarted on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PlaybackStopped(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            WellFired.USSequencer.PlaybackDelegate value = (WellFired.USSequencer.PlaybackDelegate)ToLua.CheckDelegate<WellFired.USSequencer.PlaybackDelegate>(L, 2);
            obj.PlaybackStopped = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackStopped on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PlaybackPaused(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            WellFired.USSequencer.PlaybackDelegate value = (WellFired.USSequencer.PlaybackDelegate)ToLua.CheckDelegate<WellFired.USSequencer.PlaybackDelegate>(L, 2);
            obj.PlaybackPaused = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackPaused on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PlaybackFinished(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            WellFired.USSequencer.PlaybackDelegate value = (WellFired.USSequencer.PlaybackDelegate)ToLua.CheckDelegate<WellFired.USSequencer.PlaybackDelegate>(L, 2);
            obj.PlaybackFinished = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackFinished on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BeforeUpdate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            // BeforeUpdate takes an UpdateDelegate, so a function built with
            // USSequencer.PlaybackDelegate does not fit here.
            WellFired.USSequencer.UpdateDelegate value = (WellFired.USSequencer.UpdateDelegate)ToLua.CheckDelegate<WellFired.USSequencer.UpdateDelegate>(L, 2);
            obj.BeforeUpdate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeforeUpdate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_AfterUpdate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            WellFired.USSequencer.UpdateDelegate value = (WellFired.USSequencer.UpdateDelegate)ToLua.CheckDelegate<WellFired.USSequencer.UpdateDelegate>(L, 2);
            obj.AfterUpdate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index AfterUpdate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_OnRunningTimeSet(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            WellFired.USSequencer.PlaybackDelegate value = (WellFired.USSequencer.PlaybackDelegate)ToLua.CheckDelegate<WellFired.USSequencer.PlaybackDelegate>(L, 2);
            // OnRunningTimeSet is assigned whole, like the other callback fields, replacing
            // whatever was stored before.
            obj.OnRunningTimeSet = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnRunningTimeSet on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Version(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            // The cast truncates toward zero: 3.9 becomes 3 and -3.9 becomes -3. Values outside
            // the int range give an unspecified result in C#'s default unchecked context.
            int value = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Version = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Version on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Duration(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            // The value is narrowed from the Lua double to float with no range check here.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.Duration = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Duration on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsLopping(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            // luaL_checkboolean requires an actual Lua boolean at index 2. Lua truthiness does not
            // apply, so 1 or "yes" raise an error rather than meaning true.
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsLopping = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLopping on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsPingPonging(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            obj.IsPingPonging = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPingPonging on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_IsComplete(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            // The flag is written directly, and whatever follows from that depends only on the
            // IsComplete property's own code.
            obj.IsComplete = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsComplete on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RunningTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            // Assigns the RunningTime property, while SetPlaybackTime and SkipTimelineTo call
            // separate methods, so each path runs a different USSequencer member.
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.RunningTime = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RunningTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_PlaybackRate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            float value = (float)LuaDLL.luaL_checknumber(L, 2);
            // The property setter is a separate path from the SetPlaybackRate method, and neither
            // wrapper clamps the value.
            obj.PlaybackRate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlaybackRate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_UpdateOnFixedUpdate(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            WellFired.USSequencer obj = (WellFired.USSequencer)o;
            bool value = LuaDLL.luaL_checkboolean(L, 2);
            // Requires a Lua boolean, like the other boolean setters.
            obj.UpdateOnFixedUpdate = value;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UpdateOnFixedUpdate on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WellFired_USSequencer_PlaybackDelegate(IntPtr L)
    {
        try
        {
            // The argument count is taken first, because it decides which form of the delegate to
            // build.
            int count = LuaDLL.lua_gettop(L);
            // Index 1 must be a Lua function, or a Lua error is raised.
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // With only a function, the delegate calls it as is. With more arguments, index 2 must
            // be a table that is passed as self, so PlaybackDelegate(Handler.OnStart, Handler)
            // runs OnStart as a method of Handler. Arguments after the second are not checked.
            if (count == 1)
            {
                // DelegateTraits builds a PlaybackDelegate bound to the Lua function, which can
                // then be assigned to PlaybackStarted or the other PlaybackDelegate fields.
                Delegate created = DelegateTraits<WellFired.USSequencer.PlaybackDelegate>.Create(func);
                ToLua.Push(L, created);
            }
            else
            {
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate created = DelegateTraits<WellFired.USSequencer.PlaybackDelegate>.Create(func, self);
                ToLua.Push(L, created);
            }
            // Both branches push exactly one delegate, so the function always reports one result
            // when no error is raised.
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int WellFired_USSequencer_UpdateDelegate(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);
            LuaFunction func = ToLua.CheckLuaFunction(L, 1);

            // Same two forms as the PlaybackDelegate factory. The resulting UpdateDelegate is the
            // type BeforeUpdate and AfterUpdate accept.
            if (count == 1)
            {
                Delegate created = DelegateTraits<WellFired.USSequencer.UpdateDelegate>.Create(func);
                ToLua.Push(L, created);
            }
            else
            {
                // A second argument that is not a table raises a Lua error instead of being
                // ignored.
                LuaTable self = ToLua.CheckLuaTable(L, 2);
                Delegate created = DelegateTraits<WellFired.USSequencer.UpdateDelegate>.Create(func, self);
                ToLua.Push(L, created);
            }
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
