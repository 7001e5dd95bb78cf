/*
 * Turns Lua functions into typed .NET delegates for a set of actor, player, sequencer, AI, media,
 * joystick, behavior and callback delegate types, and lets the ToLua bridge test for and push
 * those delegate types on a Lua stack. Each delegate type gets a public factory taking a
 * LuaFunction, a LuaTable and a flag. A null function yields a do-nothing delegate; otherwise a
 * per-type Event object is built around the function, and one of its methods becomes the
 * delegate's target. The flag picks Call (built from the function alone) or CallWithSelf (built
 * from the function and the table), and the factory writes the chosen delegate's MethodInfo into
 * the Event's method field before returning it. Most delegate types also have a private Check_
 * method, which asks TypeChecker whether a stack slot suits that delegate type, and a Push_
 * method, which hands a delegate to ToLua.Push.
 */
using LuaInterface;
using System;

public partial class DelegateFactory
{
    /// <summary>
    /// Factory for Action&lt;IActor&gt;. Every call with a non-null func builds a fresh Event
    /// object. Two delegates made from the same func therefore have different targets and compare
    /// unequal, so removing a handler with a second factory result will not detach the first one
    /// from an event.
    /// </summary>
    public Action<NS_Actor.IActor> System_Action_NS_Actor_IActor(LuaFunction func, LuaTable self, bool flag)
    {
        // A null function is not treated as an error. The caller still gets a callable delegate,
        // so code that later invokes the result needs no null check of its own.
        if (func == null)
        {
            // The fallback takes the actor argument and discards it, so invoking it has no effect,
            // whatever actor is passed in, null included.
            return delegate (NS_Actor.IActor param0)
            {
                return;
            };
        }
        // result is assigned on both branches below. The branch only decides which Event
        // constructor is used and which Event method backs the delegate.
        Action<NS_Actor.IActor> result;
        // With flag false the self table is ignored completely, even when it is non-null. Only
        // func reaches the Event constructor.
        if (!flag)
        {
            DelegateFactory.System_Action_NS_Actor_IActor_Event evt = new DelegateFactory.System_Action_NS_Actor_IActor_Event(func);
            Action<NS_Actor.IActor> callback = new Action<NS_Actor.IActor>(evt.Call);
            // The MethodInfo of the delegate just built, here the Event's Call, is written back
            // into the Event. The wrapper then holds a handle to the exact method its delegate
            // targets. The delegate has to exist before its Method can be read, which is why this
            // step comes after the construction.
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            // With flag true, both func and self go to the Event, and the delegate is bound to
            // CallWithSelf instead of Call. self is passed on exactly as given, without any check.
            DelegateFactory.System_Action_NS_Actor_IActor_Event evt = new DelegateFactory.System_Action_NS_Actor_IActor_Event(func, self);
            Action<NS_Actor.IActor> callback = new Action<NS_Actor.IActor>(evt.CallWithSelf);
            // The same write-back as in the other branch, except that the recorded MethodInfo is
            // now CallWithSelf. The field therefore shows which calling form this wrapper was
            // built for.
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    /// <summary>
    /// Returns whatever TypeChecker.CheckDelegateType reports for the Lua value at index pos of
    /// state L, checked against Action&lt;IActor&gt;. It reads no factory state, so the answer
    /// depends only on that stack slot and the type passed.
    /// </summary>
    private bool Check_System_Action_NS_Actor_IActor(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<NS_Actor.IActor>), L, pos);
    }
    /// <summary>
    /// Passes the delegate straight to ToLua.Push, with no conversion or null check of its own. How
    /// a null o ends up on the stack is decided by ToLua.
    /// </summary>
    private void Push_System_Action_NS_Actor_IActor(IntPtr L, Action<NS_Actor.IActor> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Comparison&lt;IActor&gt;, with the same three outcomes as the Action factory: a
    /// fallback for a null func, an Event built with func only, or an Event built with func and
    /// self.
    /// </summary>
    public Comparison<NS_Actor.IActor> System_Comparison_NS_Actor_IActor(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback returns 0 for every pair, which declares all actors equal. List.Sort is
            // not a stable sort, so handing it this comparison guarantees no particular order; it
            // does not keep the input order.
            return delegate (NS_Actor.IActor param0, NS_Actor.IActor param1)
            {
                return 0;
            };
        }
        Comparison<NS_Actor.IActor> result;
        // Whatever int Call or CallWithSelf returns is the sign a sort sees: below zero puts the
        // first actor earlier, above zero puts it later.
        if (!flag)
        {
            DelegateFactory.System_Comparison_NS_Actor_IActor_Event evt = new DelegateFactory.System_Comparison_NS_Actor_IActor_Event(func);
            Comparison<NS_Actor.IActor> callback = new Comparison<NS_Actor.IActor>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.System_Comparison_NS_Actor_IActor_Event evt = new DelegateFactory.System_Comparison_NS_Actor_IActor_Event(func, self);
            Comparison<NS_Actor.IActor> callback = new Comparison<NS_Actor.IActor>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    /// <summary>
    /// Same stack check as the Action version, but against Comparison&lt;IActor&gt;. A delegate of
    /// the Action type will not satisfy it, because the two are different delegate types.
    /// </summary>
    private bool Check_System_Comparison_NS_Actor_IActor(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Comparison<NS_Actor.IActor>), L, pos);
    }
    private void Push_System_Comparison_NS_Actor_IActor(IntPtr L, Comparison<NS_Actor.IActor> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Predicate&lt;IPlayer&gt;, with the same choice between the null fallback, Call
    /// and CallWithSelf.
    /// </summary>
    public Predicate<NS_Player.IPlayer> System_Predicate_NS_Player_IPlayer(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback rejects every player. Given this predicate, List.Find returns null,
            // FindAll returns an empty list, Exists returns false and RemoveAll removes nothing.
            return delegate (NS_Player.IPlayer param0)
            {
                return false;
            };
        }
        Predicate<NS_Player.IPlayer> result;
        // As in the other factories, self is used only on the flag-true branch. With flag false
        // the table is dropped even when it is non-null.
        if (!flag)
        {
            DelegateFactory.System_Predicate_NS_Player_IPlayer_Event evt = new DelegateFactory.System_Predicate_NS_Player_IPlayer_Event(func);
            Predicate<NS_Player.IPlayer> callback = new Predicate<NS_Player.IPlayer>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.System_Predicate_NS_Player_IPlayer_Event evt = new DelegateFactory.System_Predicate_NS_Player_IPlayer_Event(func, self);
            Predicate<NS_Player.IPlayer> callback = new Predicate<NS_Player.IPlayer>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    /// <summary>
    /// Checks the stack slot against Predicate&lt;IPlayer&gt; specifically. A Func&lt;IPlayer,
    /// bool&gt; has the same shape but is a different delegate type.
    /// </summary>
    private bool Check_System_Predicate_NS_Player_IPlayer(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Predicate<NS_Player.IPlayer>), L, pos);
    }
    private void Push_System_Predicate_NS_Player_IPlayer(IntPtr L, Predicate<NS_Player.IPlayer> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Action&lt;IPlayer&gt;. The null fallback takes the player and does nothing with
    /// it.
    /// </summary>
    public Action<NS_Player.IPlayer> System_Action_NS_Player_IPlayer(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (NS_Player.IPlayer param0)
            {
                return;
            };
        }
        Action<NS_Player.IPlayer> result;
        // Each non-null call allocates a new Event and a new delegate. Callers that must
        // unsubscribe later have to keep the returned instance rather than call the factory again.
        if (!flag)
        {
            DelegateFactory.System_Action_NS_Player_IPlayer_Event evt = new DelegateFactory.System_Action_NS_Player_IPlayer_Event(func);
            Action<NS_Player.IPlayer> callback = new Action<NS_Player.IPlayer>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.System_Action_NS_Player_IPlayer_Event evt = new DelegateFactory.System_Action_NS_Player_IPlayer_Event(func, self);
            Action<NS_Player.IPlayer> callback = new Action<NS_Player.IPlayer>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_System_Action_NS_Player_IPlayer(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Action<NS_Player.IPlayer>), L, pos);
    }
    private void Push_System_Action_NS_Player_IPlayer(IntPtr L, Action<NS_Player.IPlayer> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Comparison&lt;IPlayer&gt;, which mirrors the IActor comparison factory with the
    /// player interface as the element type.
    /// </summary>
    public Comparison<NS_Player.IPlayer> System_Comparison_NS_Player_IPlayer(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // As with actors, the fallback reports every pair of players as equal, so a sort
            // driven by it leaves the element order unspecified.
            return delegate (NS_Player.IPlayer param0, NS_Player.IPlayer param1)
            {
                return 0;
            };
        }
        Comparison<NS_Player.IPlayer> result;
        if (!flag)
        {
            DelegateFactory.System_Comparison_NS_Player_IPlayer_Event evt = new DelegateFactory.System_Comparison_NS_Player_IPlayer_Event(func);
            Comparison<NS_Player.IPlayer> callback = new Comparison<NS_Player.IPlayer>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.System_Comparison_NS_Player_IPlayer_Event evt = new DelegateFactory.System_Comparison_NS_Player_IPlayer_Event(func, self);
            Comparison<NS_Player.IPlayer> callback = new Comparison<NS_Player.IPlayer>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    /// <summary>
    /// Checks the stack slot against Comparison&lt;IPlayer&gt;. This is a separate delegate type
    /// from Comparison&lt;IActor&gt;, so each needs its own check.
    /// </summary>
    private bool Check_System_Comparison_NS_Player_IPlayer(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Comparison<NS_Player.IPlayer>), L, pos);
    }
    private void Push_System_Comparison_NS_Player_IPlayer(IntPtr L, Comparison<NS_Player.IPlayer> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for USSequencer.PlaybackDelegate, whose single parameter is a USSequencer. The Event
    /// class used is the one named after this delegate, so each delegate type here has its own
    /// wrapper class rather than a shared one.
    /// </summary>
    public WellFired.USSequencer.PlaybackDelegate WellFired_USSequencer_PlaybackDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback declares the sequencer parameter so that it matches the delegate
            // signature, but never reads it.
            return delegate (WellFired.USSequencer param0)
            {
                return;
            };
        }
        WellFired.USSequencer.PlaybackDelegate result;
        if (!flag)
        {
            DelegateFactory.WellFired_USSequencer_PlaybackDelegate_Event evt = new DelegateFactory.WellFired_USSequencer_PlaybackDelegate_Event(func);
            WellFired.USSequencer.PlaybackDelegate callback = new WellFired.USSequencer.PlaybackDelegate(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.WellFired_USSequencer_PlaybackDelegate_Event evt = new DelegateFactory.WellFired_USSequencer_PlaybackDelegate_Event(func, self);
            WellFired.USSequencer.PlaybackDelegate callback = new WellFired.USSequencer.PlaybackDelegate(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_WellFired_USSequencer_PlaybackDelegate(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(WellFired.USSequencer.PlaybackDelegate), L, pos);
    }
    private void Push_WellFired_USSequencer_PlaybackDelegate(IntPtr L, WellFired.USSequencer.PlaybackDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for USSequencer.UpdateDelegate, which takes a USSequencer and a float.
    /// </summary>
    public WellFired.USSequencer.UpdateDelegate WellFired_USSequencer_UpdateDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback declares both parameters so that it matches the signature, but uses
            // neither of them, whatever float is passed in.
            return delegate (WellFired.USSequencer param0, float param1)
            {
                return;
            };
        }
        WellFired.USSequencer.UpdateDelegate result;
        if (!flag)
        {
            DelegateFactory.WellFired_USSequencer_UpdateDelegate_Event evt = new DelegateFactory.WellFired_USSequencer_UpdateDelegate_Event(func);
            WellFired.USSequencer.UpdateDelegate callback = new WellFired.USSequencer.UpdateDelegate(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.WellFired_USSequencer_UpdateDelegate_Event evt = new DelegateFactory.WellFired_USSequencer_UpdateDelegate_Event(func, self);
            WellFired.USSequencer.UpdateDelegate callback = new WellFired.USSequencer.UpdateDelegate(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_WellFired_USSequencer_UpdateDelegate(IntPtr L, int pos)
    {
        // Checks against UpdateDelegate, not PlaybackDelegate. The two delegate types are nested
        // in the same class, but they have different parameter lists and are distinct types.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(WellFired.USSequencer.UpdateDelegate), L, pos);
    }
    private void Push_WellFired_USSequencer_UpdateDelegate(IntPtr L, WellFired.USSequencer.UpdateDelegate o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for AICommon.checkFunc, which takes an IActor and returns bool.
    /// </summary>
    public NS_AI.AICommon.checkFunc NS_AI_AICommon_checkFunc(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // A null func gives a test that is false for every actor, including a null actor.
            return delegate (NS_Actor.IActor param0)
            {
                return false;
            };
        }
        NS_AI.AICommon.checkFunc result;
        if (!flag)
        {
            // Same Event pattern as the other factories. For a bool-returning delegate, whatever
            // value Call or CallWithSelf returns is what the caller sees as the check's result.
            DelegateFactory.NS_AI_AICommon_checkFunc_Event evt = new DelegateFactory.NS_AI_AICommon_checkFunc_Event(func);
            NS_AI.AICommon.checkFunc callback = new NS_AI.AICommon.checkFunc(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.NS_AI_AICommon_checkFunc_Event evt = new DelegateFactory.NS_AI_AICommon_checkFunc_Event(func, self);
            NS_AI.AICommon.checkFunc callback = new NS_AI.AICommon.checkFunc(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_NS_AI_AICommon_checkFunc(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(NS_AI.AICommon.checkFunc), L, pos);
    }
    private void Push_NS_AI_AICommon_checkFunc(IntPtr L, NS_AI.AICommon.checkFunc o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for OnMoveComplete. Both the delegate type and this factory method carry that name.
    /// </summary>
    public OnMoveComplete OnMoveComplete(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // An anonymous method written without a parameter list, delegate { }, converts to any
            // delegate type that returns void and has no out parameters. Here it serves as the
            // no-op fallback without naming OnMoveComplete's parameters.
            return delegate
            {
            };
        }
        OnMoveComplete result;
        if (!flag)
        {
            DelegateFactory.OnMoveComplete_Event evt = new DelegateFactory.OnMoveComplete_Event(func);
            OnMoveComplete callback = new OnMoveComplete(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.OnMoveComplete_Event evt = new DelegateFactory.OnMoveComplete_Event(func, self);
            OnMoveComplete callback = new OnMoveComplete(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_OnMoveComplete(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(OnMoveComplete), L, pos);
    }
    private void Push_OnMoveComplete(IntPtr L, OnMoveComplete o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for MediaPlayer.ProcessExtractedFrame, whose only parameter is a
    /// UnityEngine.Texture2D.
    /// </summary>
    public RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback never touches the texture it receives. It neither reads it nor releases
            // it.
            return delegate (UnityEngine.Texture2D param0)
            {
                return;
            };
        }
        RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame result;
        if (!flag)
        {
            // In the flag-false path the Event gets only func, so any table the caller passed in
            // self is not used by this delegate.
            DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event evt = new DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(func);
            RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame callback = new RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event evt = new DelegateFactory.RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame_Event(func, self);
            RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame callback = new RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame), L, pos);
    }
    private void Push_RenderHeads_Media_AVProVideo_MediaPlayer_ProcessExtractedFrame(IntPtr L, RenderHeads.Media.AVProVideo.MediaPlayer.ProcessExtractedFrame o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a three-argument UnityAction whose arguments are a MediaPlayer, a
    /// MediaPlayerEvent.EventType and an ErrorCode. UnityAction with this exact set of type
    /// arguments is its own delegate type, so it gets its own factory, check and push.
    /// </summary>
    public UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // All three parameters are declared so that the fallback matches the UnityAction
            // signature. None is read, so no player, event type or error code affects it.
            return delegate (RenderHeads.Media.AVProVideo.MediaPlayer param0, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType param1, RenderHeads.Media.AVProVideo.ErrorCode param2)
            {
                return;
            };
        }
        UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> result;
        if (!flag)
        {
            DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event evt = new DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(func);
            UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> callback = new UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event evt = new DelegateFactory.UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode_Event(func, self);
            UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> callback = new UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(IntPtr L, int pos)
    {
        // The type checked is the fully closed generic UnityAction with these three type
        // arguments. A UnityAction with other type arguments would not satisfy this check.
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode>), L, pos);
    }
    private void Push_UnityEngine_Events_UnityAction_RenderHeads_Media_AVProVideo_MediaPlayer_RenderHeads_Media_AVProVideo_MediaPlayerEvent_EventType_RenderHeads_Media_AVProVideo_ErrorCode(IntPtr L, UnityEngine.Events.UnityAction<RenderHeads.Media.AVProVideo.MediaPlayer, RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType, RenderHeads.Media.AVProVideo.ErrorCode> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for CmdTable.Command, which receives a string array.
    /// </summary>
    public CmdTable.Command CmdTable_Command(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback never reads the array, so it does nothing whether it is given a null
            // array, an empty one or a filled one.
            return delegate (string[] param0)
            {
                return;
            };
        }
        CmdTable.Command result;
        if (!flag)
        {
            DelegateFactory.CmdTable_Command_Event evt = new DelegateFactory.CmdTable_Command_Event(func);
            CmdTable.Command callback = new CmdTable.Command(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.CmdTable_Command_Event evt = new DelegateFactory.CmdTable_Command_Event(func, self);
            CmdTable.Command callback = new CmdTable.Command(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_CmdTable_Command(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(CmdTable.Command), L, pos);
    }
    private void Push_CmdTable_Command(IntPtr L, CmdTable.Command o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for JiggleControl.JoystickMoveHandler, which takes a MovingJoystick.
    /// </summary>
    public JiggleControl.JoystickMoveHandler JiggleControl_JoystickMoveHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (MovingJoystick param0)
            {
                return;
            };
        }
        JiggleControl.JoystickMoveHandler result;
        if (!flag)
        {
            DelegateFactory.JiggleControl_JoystickMoveHandler_Event evt = new DelegateFactory.JiggleControl_JoystickMoveHandler_Event(func);
            JiggleControl.JoystickMoveHandler callback = new JiggleControl.JoystickMoveHandler(evt.Call);
            // As elsewhere, the Event records the MethodInfo of Call only after the delegate bound
            // to it has been created.
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.JiggleControl_JoystickMoveHandler_Event evt = new DelegateFactory.JiggleControl_JoystickMoveHandler_Event(func, self);
            JiggleControl.JoystickMoveHandler callback = new JiggleControl.JoystickMoveHandler(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_JiggleControl_JoystickMoveHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(JiggleControl.JoystickMoveHandler), L, pos);
    }
    private void Push_JiggleControl_JoystickMoveHandler(IntPtr L, JiggleControl.JoystickMoveHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// JoystickMoveEndHandler has the same MovingJoystick parameter as JoystickMoveHandler but is a
    /// distinct delegate type. A delegate of one cannot be assigned to the other directly, so each
    /// has its own factory, Event class, check and push.
    /// </summary>
    public JiggleControl.JoystickMoveEndHandler JiggleControl_JoystickMoveEndHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return delegate (MovingJoystick param0)
            {
                return;
            };
        }
        JiggleControl.JoystickMoveEndHandler result;
        if (!flag)
        {
            DelegateFactory.JiggleControl_JoystickMoveEndHandler_Event evt = new DelegateFactory.JiggleControl_JoystickMoveEndHandler_Event(func);
            JiggleControl.JoystickMoveEndHandler callback = new JiggleControl.JoystickMoveEndHandler(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.JiggleControl_JoystickMoveEndHandler_Event evt = new DelegateFactory.JiggleControl_JoystickMoveEndHandler_Event(func, self);
            JiggleControl.JoystickMoveEndHandler callback = new JiggleControl.JoystickMoveEndHandler(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_JiggleControl_JoystickMoveEndHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(JiggleControl.JoystickMoveEndHandler), L, pos);
    }
    private void Push_JiggleControl_JoystickMoveEndHandler(IntPtr L, JiggleControl.JoystickMoveEndHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for JiggleControl.JoystickShowHandler, whose single parameter is a bool.
    /// </summary>
    public JiggleControl.JoystickShowHandler JiggleControl_JoystickShowHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback ignores the bool, so it behaves the same whether true or false is
            // passed.
            return delegate (bool param0)
            {
                return;
            };
        }
        JiggleControl.JoystickShowHandler result;
        if (!flag)
        {
            DelegateFactory.JiggleControl_JoystickShowHandler_Event evt = new DelegateFactory.JiggleControl_JoystickShowHandler_Event(func);
            JiggleControl.JoystickShowHandler callback = new JiggleControl.JoystickShowHandler(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.JiggleControl_JoystickShowHandler_Event evt = new DelegateFactory.JiggleControl_JoystickShowHandler_Event(func, self);
            JiggleControl.JoystickShowHandler callback = new JiggleControl.JoystickShowHandler(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_JiggleControl_JoystickShowHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(JiggleControl.JoystickShowHandler), L, pos);
    }
    private void Push_JiggleControl_JoystickShowHandler(IntPtr L, JiggleControl.JoystickShowHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Behavior.BehaviorHandler.
    /// </summary>
    public BehaviorDesigner.Runtime.Behavior.BehaviorHandler BehaviorDesigner_Runtime_Behavior_BehaviorHandler(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Uses the same parameter-list-free delegate { } form as the OnMoveComplete fallback,
            // so it converts to BehaviorHandler without naming that delegate's parameters.
            return delegate
            {
            };
        }
        BehaviorDesigner.Runtime.Behavior.BehaviorHandler result;
        if (!flag)
        {
            DelegateFactory.BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event evt = new DelegateFactory.BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event(func);
            BehaviorDesigner.Runtime.Behavior.BehaviorHandler callback = new BehaviorDesigner.Runtime.Behavior.BehaviorHandler(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event evt = new DelegateFactory.BehaviorDesigner_Runtime_Behavior_BehaviorHandler_Event(func, self);
            BehaviorDesigner.Runtime.Behavior.BehaviorHandler callback = new BehaviorDesigner.Runtime.Behavior.BehaviorHandler(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_BehaviorDesigner_Runtime_Behavior_BehaviorHandler(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(BehaviorDesigner.Runtime.Behavior.BehaviorHandler), L, pos);
    }
    private void Push_BehaviorDesigner_Runtime_Behavior_BehaviorHandler(IntPtr L, BehaviorDesigner.Runtime.Behavior.BehaviorHandler o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Callback&lt;bool, string&gt;. Callback&lt;bool, string&gt; and
    /// Callback&lt;bool&gt; further below differ in generic arity, which makes them different
    /// types, each with its own factory, Event class, check and push.
    /// </summary>
    public Callback<bool, string> Callback_bool_string(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards both the bool and the string, so a null string is never
            // dereferenced.
            return delegate (bool param0, string param1)
            {
                return;
            };
        }
        Callback<bool, string> result;
        if (!flag)
        {
            DelegateFactory.Callback_bool_string_Event evt = new DelegateFactory.Callback_bool_string_Event(func);
            Callback<bool, string> callback = new Callback<bool, string>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            // self goes to the Event only on this branch; CallWithSelf is the method built from
            // both values.
            DelegateFactory.Callback_bool_string_Event evt = new DelegateFactory.Callback_bool_string_Event(func, self);
            Callback<bool, string> callback = new Callback<bool, string>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_Callback_bool_string(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Callback<bool, string>), L, pos);
    }
    private void Push_Callback_bool_string(IntPtr L, Callback<bool, string> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the one-argument Callback&lt;bool&gt;, which follows the same null fallback,
    /// Call or CallWithSelf pattern.
    /// </summary>
    public Callback<bool> Callback_bool(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback takes the bool and ignores it.
            return delegate (bool param0)
            {
                return;
            };
        }
        Callback<bool> result;
        if (!flag)
        {
            DelegateFactory.Callback_bool_Event evt = new DelegateFactory.Callback_bool_Event(func);
            Callback<bool> callback = new Callback<bool>(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.Callback_bool_Event evt = new DelegateFactory.Callback_bool_Event(func, self);
            Callback<bool> callback = new Callback<bool>(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        return result;
    }
    private bool Check_Callback_bool(IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckDelegateType(typeof(Callback<bool>), L, pos);
    }
    private void Push_Callback_bool(IntPtr L, Callback<bool> o)
    {
        LuaInterface.ToLua.Push(L, o);
    }


    /// <summary>
    /// Factory for CollisionDetector.ConllisionCallBack, which takes an IActor and follows the same
    /// three-way pattern.
    /// </summary>
    public CollisionDetector.ConllisionCallBack CollisionDetector_ConllisionCallBack(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // The fallback discards the actor, so invoking it changes nothing, whatever actor is
            // passed.
            return delegate (NS_Actor.IActor param0)
            {
                return;
            };
        }
        CollisionDetector.ConllisionCallBack result;
        if (!flag)
        {
            DelegateFactory.CollisionDetector_ConllisionCallBack_Event evt = new DelegateFactory.CollisionDetector_ConllisionCallBack_Event(func);
            CollisionDetector.ConllisionCallBack callback = new CollisionDetector.ConllisionCallBack(evt.Call);
            evt.method = callback.Method;
            result = callback;
        }
        else
        {
            DelegateFactory.CollisionDetector_ConllisionCallBack_Event evt = new DelegateFactory.CollisionDetector_ConllisionCallBack_Event(func, self);
            // As in every factory here, the flag-true path binds to CallWithSelf and passes self
            // along untouched.
            CollisionDetector.ConllisionCallBack callback = new CollisionDetector.ConllisionCallBack(evt.CallWithSelf);
            evt.method = callback.Method;
            result = callback;
        }
        // result is the delegate from whichever branch ran. It is never null, because a null func
        // was already answered with the fallback above.
        return result;
    }

}
