/*
 * Turns Lua functions into C# delegates for UI callback types nested in UICamera, UIWidget,
 * UIDrawCall, UIToggle, UITexture, UIProgressBar and UIGrid, and for Comparison<Transform>. It
 * also checks whether a Lua stack value fits such a delegate type, and pushes such delegates onto
 * the Lua stack through the tolua runtime. Each factory makes the same three-way choice. A null
 * func gives a stub that returns the type's default. With flag false, func goes into a wrapper
 * whose Call method is bound. With flag true, the wrapper also receives self and its CallWithSelf
 * is bound. The shown methods keep no state of their own, and each factory call creates a new
 * wrapper.
 */
using LuaInterface;
using System;
using UnityEngine;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a UICamera.GetAnyKeyFunc from a Lua function. The result is never null, because every
    /// path returns either a stub or a delegate bound to a new wrapper, so callers may invoke it
    /// without a null check. func decides between stub and wrapper, and flag decides whether self
    /// reaches the wrapper. self is ignored whenever flag is false.
    /// </summary>
    public UICamera.GetAnyKeyFunc UICamera_GetAnyKeyFunc(LuaFunction func, LuaTable self, bool flag)
    {
        // With no Lua function there is nothing to forward to, so a stub answering false on every
        // call stands in. Neither flag nor self is looked at on this path.
        if (func == null)
        {
            return () => false;
        }
        // flag false selects the wrapper built from func alone, bound through Call. flag true
        // falls through to the variant that also takes self and is bound through CallWithSelf.
        if (!flag)
        {
            UICamera_GetAnyKeyFunc_Event uICamera_GetAnyKeyFunc_Event = new UICamera_GetAnyKeyFunc_Event(func);
            // Converting the method group creates a delegate whose target is this wrapper
            // instance. The wrapper therefore stays reachable for as long as the returned delegate
            // is referenced.
            UICamera.GetAnyKeyFunc getAnyKeyFunc = uICamera_GetAnyKeyFunc_Event.Call;
            // The MethodInfo of the bound method, Call here, is written to the wrapper's method
            // field before the delegate is returned. The wrapper thus records which of its two
            // entry points the returned delegate targets.
            uICamera_GetAnyKeyFunc_Event.method = getAnyKeyFunc.Method;
            return getAnyKeyFunc;
        }
        // Same construction, with self passed to the wrapper as well. The delegate is then bound
        // to CallWithSelf instead of Call.
        UICamera_GetAnyKeyFunc_Event uICamera_GetAnyKeyFunc_Event2 = new UICamera_GetAnyKeyFunc_Event(func, self);
        UICamera.GetAnyKeyFunc getAnyKeyFunc2 = uICamera_GetAnyKeyFunc_Event2.CallWithSelf;
        // As on the plain path, method receives the MethodInfo of the bound entry point, here
        // CallWithSelf.
        uICamera_GetAnyKeyFunc_Event2.method = getAnyKeyFunc2.Method;
        return getAnyKeyFunc2;
    }

    /// <summary>
    /// Reports whether the Lua value at stack index pos of state L can be taken as a
    /// UICamera.GetAnyKeyFunc. The decision is left to TypeChecker.CheckDelegateType, given the
    /// exact delegate type. Every Check_ method in this class has this form with its own type.
    /// </summary>
    private bool Check_UICamera_GetAnyKeyFunc(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.GetAnyKeyFunc), L, pos);
    }

    /// <summary>
    /// Pushes a GetAnyKeyFunc onto the Lua stack of L through ToLua.Push. What a null o becomes on
    /// the Lua side is decided by that call. The Push_ methods that follow differ only in their
    /// parameter type.
    /// </summary>
    private void Push_UICamera_GetAnyKeyFunc(IntPtr L, UICamera.GetAnyKeyFunc o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same three-way choice for UICamera.OnScreenResize, which takes no arguments and returns
    /// nothing. The null-func stub is therefore an empty body that does nothing when invoked.
    /// </summary>
    public UICamera.OnScreenResize UICamera_OnScreenResize(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        if (!flag)
        {
            UICamera_OnScreenResize_Event uICamera_OnScreenResize_Event = new UICamera_OnScreenResize_Event(func);
            UICamera.OnScreenResize onScreenResize = uICamera_OnScreenResize_Event.Call;
            uICamera_OnScreenResize_Event.method = onScreenResize.Method;
            return onScreenResize;
        }
        UICamera_OnScreenResize_Event uICamera_OnScreenResize_Event2 = new UICamera_OnScreenResize_Event(func, self);
        UICamera.OnScreenResize onScreenResize2 = uICamera_OnScreenResize_Event2.CallWithSelf;
        uICamera_OnScreenResize_Event2.method = onScreenResize2.Method;
        return onScreenResize2;
    }

    private bool Check_UICamera_OnScreenResize(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.OnScreenResize), L, pos);
    }

    private void Push_UICamera_OnScreenResize(IntPtr L, UICamera.OnScreenResize o)
    {
        // Forwards to ToLua.Push unchanged, like the GetAnyKeyFunc helper.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UICamera.OnCustomInput is built the same way. Its stub takes no arguments and has an empty
    /// body, so invoking the delegate produced from a null func has no effect.
    /// </summary>
    public UICamera.OnCustomInput UICamera_OnCustomInput(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        if (!flag)
        {
            UICamera_OnCustomInput_Event uICamera_OnCustomInput_Event = new UICamera_OnCustomInput_Event(func);
            UICamera.OnCustomInput onCustomInput = uICamera_OnCustomInput_Event.Call;
            uICamera_OnCustomInput_Event.method = onCustomInput.Method;
            return onCustomInput;
        }
        UICamera_OnCustomInput_Event uICamera_OnCustomInput_Event2 = new UICamera_OnCustomInput_Event(func, self);
        UICamera.OnCustomInput onCustomInput2 = uICamera_OnCustomInput_Event2.CallWithSelf;
        uICamera_OnCustomInput_Event2.method = onCustomInput2.Method;
        return onCustomInput2;
    }

    private bool Check_UICamera_OnCustomInput(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.OnCustomInput), L, pos);
    }

    private void Push_UICamera_OnCustomInput(IntPtr L, UICamera.OnCustomInput o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// OnSchemeChange again has no arguments and no result. Only the wrapper type and its
    /// Call/CallWithSelf pair differ from the factories above.
    /// </summary>
    public UICamera.OnSchemeChange UICamera_OnSchemeChange(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        if (!flag)
        {
            UICamera_OnSchemeChange_Event uICamera_OnSchemeChange_Event = new UICamera_OnSchemeChange_Event(func);
            UICamera.OnSchemeChange onSchemeChange = uICamera_OnSchemeChange_Event.Call;
            uICamera_OnSchemeChange_Event.method = onSchemeChange.Method;
            return onSchemeChange;
        }
        UICamera_OnSchemeChange_Event uICamera_OnSchemeChange_Event2 = new UICamera_OnSchemeChange_Event(func, self);
        UICamera.OnSchemeChange onSchemeChange2 = uICamera_OnSchemeChange_Event2.CallWithSelf;
        uICamera_OnSchemeChange_Event2.method = onSchemeChange2.Method;
        return onSchemeChange2;
    }

    private bool Check_UICamera_OnSchemeChange(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.OnSchemeChange), L, pos);
    }

    private void Push_UICamera_OnSchemeChange(IntPtr L, UICamera.OnSchemeChange o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// VoidDelegate carries one GameObject. The stub accepts and ignores it, including a null
    /// GameObject, because its body never touches the argument.
    /// </summary>
    public UICamera.VoidDelegate UICamera_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (GameObject param0) => {};
        }
        if (!flag)
        {
            UICamera_VoidDelegate_Event uICamera_VoidDelegate_Event = new UICamera_VoidDelegate_Event(func);
            UICamera.VoidDelegate voidDelegate = uICamera_VoidDelegate_Event.Call;
            uICamera_VoidDelegate_Event.method = voidDelegate.Method;
            return voidDelegate;
        }
        UICamera_VoidDelegate_Event uICamera_VoidDelegate_Event2 = new UICamera_VoidDelegate_Event(func, self);
        UICamera.VoidDelegate voidDelegate2 = uICamera_VoidDelegate_Event2.CallWithSelf;
        uICamera_VoidDelegate_Event2.method = voidDelegate2.Method;
        return voidDelegate2;
    }

    /// <summary>
    /// Checks against UICamera.VoidDelegate. The GameObject parameter is part of the delegate type
    /// handed to the checker.
    /// </summary>
    private bool Check_UICamera_VoidDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.VoidDelegate), L, pos);
    }

    private void Push_UICamera_VoidDelegate(IntPtr L, UICamera.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// BoolDelegate pairs a GameObject with a bool. With func null, a call such as (someObject,
    /// true) is absorbed by the stub. Otherwise the delegate forwards both values to the wrapper's
    /// Call or CallWithSelf, as chosen by flag.
    /// </summary>
    public UICamera.BoolDelegate UICamera_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (GameObject param0, bool param1) => {};
        }
        if (!flag)
        {
            UICamera_BoolDelegate_Event uICamera_BoolDelegate_Event = new UICamera_BoolDelegate_Event(func);
            UICamera.BoolDelegate boolDelegate = uICamera_BoolDelegate_Event.Call;
            uICamera_BoolDelegate_Event.method = boolDelegate.Method;
            return boolDelegate;
        }
        UICamera_BoolDelegate_Event uICamera_BoolDelegate_Event2 = new UICamera_BoolDelegate_Event(func, self);
        UICamera.BoolDelegate boolDelegate2 = uICamera_BoolDelegate_Event2.CallWithSelf;
        uICamera_BoolDelegate_Event2.method = boolDelegate2.Method;
        return boolDelegate2;
    }

    private bool Check_UICamera_BoolDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.BoolDelegate), L, pos);
    }

    private void Push_UICamera_BoolDelegate(IntPtr L, UICamera.BoolDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// FloatDelegate takes a GameObject and a float. The stub never reads the float, so values such
    /// as NaN or infinity pass through with no effect when func is null.
    /// </summary>
    public UICamera.FloatDelegate UICamera_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (GameObject param0, float param1) => {};
        }
        if (!flag)
        {
            UICamera_FloatDelegate_Event uICamera_FloatDelegate_Event = new UICamera_FloatDelegate_Event(func);
            UICamera.FloatDelegate floatDelegate = uICamera_FloatDelegate_Event.Call;
            uICamera_FloatDelegate_Event.method = floatDelegate.Method;
            return floatDelegate;
        }
        UICamera_FloatDelegate_Event uICamera_FloatDelegate_Event2 = new UICamera_FloatDelegate_Event(func, self);
        UICamera.FloatDelegate floatDelegate2 = uICamera_FloatDelegate_Event2.CallWithSelf;
        uICamera_FloatDelegate_Event2.method = floatDelegate2.Method;
        return floatDelegate2;
    }

    private bool Check_UICamera_FloatDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.FloatDelegate), L, pos);
    }

    private void Push_UICamera_FloatDelegate(IntPtr L, UICamera.FloatDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// VectorDelegate takes a GameObject and a Vector2. The Vector2 is a struct and is passed by
    /// value, so neither the stub nor the wrapper can change the caller's copy. The stub discards
    /// both arguments.
    /// </summary>
    public UICamera.VectorDelegate UICamera_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (GameObject param0, Vector2 param1) => {};
        }
        if (!flag)
        {
            UICamera_VectorDelegate_Event uICamera_VectorDelegate_Event = new UICamera_VectorDelegate_Event(func);
            UICamera.VectorDelegate vectorDelegate = uICamera_VectorDelegate_Event.Call;
            uICamera_VectorDelegate_Event.method = vectorDelegate.Method;
            return vectorDelegate;
        }
        UICamera_VectorDelegate_Event uICamera_VectorDelegate_Event2 = new UICamera_VectorDelegate_Event(func, self);
        UICamera.VectorDelegate vectorDelegate2 = uICamera_VectorDelegate_Event2.CallWithSelf;
        uICamera_VectorDelegate_Event2.method = vectorDelegate2.Method;
        return vectorDelegate2;
    }

    private bool Check_UICamera_VectorDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.VectorDelegate), L, pos);
    }

    private void Push_UICamera_VectorDelegate(IntPtr L, UICamera.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// ObjectDelegate takes two GameObjects. The stub ignores both, so either may be null without
    /// effect.
    /// </summary>
    public UICamera.ObjectDelegate UICamera_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (GameObject param0, GameObject param1) => {};
        }
        if (!flag)
        {
            UICamera_ObjectDelegate_Event uICamera_ObjectDelegate_Event = new UICamera_ObjectDelegate_Event(func);
            UICamera.ObjectDelegate objectDelegate = uICamera_ObjectDelegate_Event.Call;
            uICamera_ObjectDelegate_Event.method = objectDelegate.Method;
            return objectDelegate;
        }
        UICamera_ObjectDelegate_Event uICamera_ObjectDelegate_Event2 = new UICamera_ObjectDelegate_Event(func, self);
        UICamera.ObjectDelegate objectDelegate2 = uICamera_ObjectDelegate_Event2.CallWithSelf;
        uICamera_ObjectDelegate_Event2.method = objectDelegate2.Method;
        return objectDelegate2;
    }

    private bool Check_UICamera_ObjectDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.ObjectDelegate), L, pos);
    }

    private void Push_UICamera_ObjectDelegate(IntPtr L, UICamera.ObjectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// KeyCodeDelegate takes a GameObject and a KeyCode. When func is given, an enum value such as
    /// KeyCode.Escape reaches the wrapper's Call or CallWithSelf unchanged through the delegate
    /// invocation.
    /// </summary>
    public UICamera.KeyCodeDelegate UICamera_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (GameObject param0, KeyCode param1) => {};
        }
        if (!flag)
        {
            UICamera_KeyCodeDelegate_Event uICamera_KeyCodeDelegate_Event = new UICamera_KeyCodeDelegate_Event(func);
            UICamera.KeyCodeDelegate keyCodeDelegate = uICamera_KeyCodeDelegate_Event.Call;
            uICamera_KeyCodeDelegate_Event.method = keyCodeDelegate.Method;
            return keyCodeDelegate;
        }
        UICamera_KeyCodeDelegate_Event uICamera_KeyCodeDelegate_Event2 = new UICamera_KeyCodeDelegate_Event(func, self);
        UICamera.KeyCodeDelegate keyCodeDelegate2 = uICamera_KeyCodeDelegate_Event2.CallWithSelf;
        uICamera_KeyCodeDelegate_Event2.method = keyCodeDelegate2.Method;
        return keyCodeDelegate2;
    }

    private bool Check_UICamera_KeyCodeDelegate(IntPtr L, int pos)
    {
        // The checker receives typeof(UICamera.KeyCodeDelegate), so this check is tied to that
        // exact nested delegate type.
        return TypeChecker.CheckDelegateType(typeof(UICamera.KeyCodeDelegate), L, pos);
    }

    private void Push_UICamera_KeyCodeDelegate(IntPtr L, UICamera.KeyCodeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// MoveDelegate takes only a Vector2, with no GameObject, unlike the UICamera vector delegate
    /// above. Its stub likewise ignores the value.
    /// </summary>
    public UICamera.MoveDelegate UICamera_MoveDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (Vector2 param0) => {};
        }
        if (!flag)
        {
            UICamera_MoveDelegate_Event uICamera_MoveDelegate_Event = new UICamera_MoveDelegate_Event(func);
            UICamera.MoveDelegate moveDelegate = uICamera_MoveDelegate_Event.Call;
            uICamera_MoveDelegate_Event.method = moveDelegate.Method;
            return moveDelegate;
        }
        UICamera_MoveDelegate_Event uICamera_MoveDelegate_Event2 = new UICamera_MoveDelegate_Event(func, self);
        UICamera.MoveDelegate moveDelegate2 = uICamera_MoveDelegate_Event2.CallWithSelf;
        uICamera_MoveDelegate_Event2.method = moveDelegate2.Method;
        return moveDelegate2;
    }

    private bool Check_UICamera_MoveDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.MoveDelegate), L, pos);
    }

    private void Push_UICamera_MoveDelegate(IntPtr L, UICamera.MoveDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// GetTouchCountCallback returns an int. With no Lua function the stub reports 0 on every call,
    /// so a caller reading the result as a count sees zero.
    /// </summary>
    public UICamera.GetTouchCountCallback UICamera_GetTouchCountCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => 0;
        }
        if (!flag)
        {
            UICamera_GetTouchCountCallback_Event uICamera_GetTouchCountCallback_Event = new UICamera_GetTouchCountCallback_Event(func);
            UICamera.GetTouchCountCallback getTouchCountCallback = uICamera_GetTouchCountCallback_Event.Call;
            uICamera_GetTouchCountCallback_Event.method = getTouchCountCallback.Method;
            return getTouchCountCallback;
        }
        UICamera_GetTouchCountCallback_Event uICamera_GetTouchCountCallback_Event2 = new UICamera_GetTouchCountCallback_Event(func, self);
        UICamera.GetTouchCountCallback getTouchCountCallback2 = uICamera_GetTouchCountCallback_Event2.CallWithSelf;
        uICamera_GetTouchCountCallback_Event2.method = getTouchCountCallback2.Method;
        return getTouchCountCallback2;
    }

    /// <summary>
    /// Checks against GetTouchCountCallback. Its int return type is part of the delegate type given
    /// to TypeChecker.
    /// </summary>
    private bool Check_UICamera_GetTouchCountCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCountCallback), L, pos);
    }

    private void Push_UICamera_GetTouchCountCallback(IntPtr L, UICamera.GetTouchCountCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// GetTouchCallback maps an int to a reference-typed result. The null-func stub returns null
    /// for every input, so index 0 and index 5 both yield null, and anything calling this delegate
    /// must handle a null result.
    /// </summary>
    public UICamera.GetTouchCallback UICamera_GetTouchCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (int param0) => null;
        }
        if (!flag)
        {
            UICamera_GetTouchCallback_Event uICamera_GetTouchCallback_Event = new UICamera_GetTouchCallback_Event(func);
            UICamera.GetTouchCallback getTouchCallback = uICamera_GetTouchCallback_Event.Call;
            uICamera_GetTouchCallback_Event.method = getTouchCallback.Method;
            return getTouchCallback;
        }
        UICamera_GetTouchCallback_Event uICamera_GetTouchCallback_Event2 = new UICamera_GetTouchCallback_Event(func, self);
        UICamera.GetTouchCallback getTouchCallback2 = uICamera_GetTouchCallback_Event2.CallWithSelf;
        uICamera_GetTouchCallback_Event2.method = getTouchCallback2.Method;
        return getTouchCallback2;
    }

    private bool Check_UICamera_GetTouchCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICamera.GetTouchCallback), L, pos);
    }

    private void Push_UICamera_GetTouchCallback(IntPtr L, UICamera.GetTouchCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UIWidget.OnDimensionsChanged has no parameters. The construction is the same, now wrapping a
    /// callback type nested in UIWidget rather than UICamera.
    /// </summary>
    public UIWidget.OnDimensionsChanged UIWidget_OnDimensionsChanged(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        if (!flag)
        {
            UIWidget_OnDimensionsChanged_Event uIWidget_OnDimensionsChanged_Event = new UIWidget_OnDimensionsChanged_Event(func);
            UIWidget.OnDimensionsChanged onDimensionsChanged = uIWidget_OnDimensionsChanged_Event.Call;
            uIWidget_OnDimensionsChanged_Event.method = onDimensionsChanged.Method;
            return onDimensionsChanged;
        }
        UIWidget_OnDimensionsChanged_Event uIWidget_OnDimensionsChanged_Event2 = new UIWidget_OnDimensionsChanged_Event(func, self);
        UIWidget.OnDimensionsChanged onDimensionsChanged2 = uIWidget_OnDimensionsChanged_Event2.CallWithSelf;
        uIWidget_OnDimensionsChanged_Event2.method = onDimensionsChanged2.Method;
        return onDimensionsChanged2;
    }

    private bool Check_UIWidget_OnDimensionsChanged(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnDimensionsChanged), L, pos);
    }

    private void Push_UIWidget_OnDimensionsChanged(IntPtr L, UIWidget.OnDimensionsChanged o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// OnPostFillCallback takes five arguments: the widget, an int, and three BetterList
    /// collections of Vector3, Vector2 and Color. The stub touches none of them, so with func null
    /// the three lists keep exactly the contents they had before the call.
    /// </summary>
    public UIWidget.OnPostFillCallback UIWidget_OnPostFillCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (UIWidget param0, int param1, BetterList<Vector3> param2, BetterList<Vector2> param3, BetterList<Color> param4) => {};
        }
        if (!flag)
        {
            UIWidget_OnPostFillCallback_Event uIWidget_OnPostFillCallback_Event = new UIWidget_OnPostFillCallback_Event(func);
            // The delegate is bound to the wrapper's Call, which must accept the same five
            // parameters, in the same order, as OnPostFillCallback.
            UIWidget.OnPostFillCallback onPostFill = uIWidget_OnPostFillCallback_Event.Call;
            uIWidget_OnPostFillCallback_Event.method = onPostFill.Method;
            return onPostFill;
        }
        UIWidget_OnPostFillCallback_Event uIWidget_OnPostFillCallback_Event2 = new UIWidget_OnPostFillCallback_Event(func, self);
        UIWidget.OnPostFillCallback onPostFill2 = uIWidget_OnPostFillCallback_Event2.CallWithSelf;
        uIWidget_OnPostFillCallback_Event2.method = onPostFill2.Method;
        return onPostFill2;
    }

    private bool Check_UIWidget_OnPostFillCallback(IntPtr L, int pos)
    {
        // The checker gets the five-parameter OnPostFillCallback type, so only values matching
        // that signature can pass this check.
        return TypeChecker.CheckDelegateType(typeof(UIWidget.OnPostFillCallback), L, pos);
    }

    private void Push_UIWidget_OnPostFillCallback(IntPtr L, UIWidget.OnPostFillCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UIDrawCall.OnRenderCallback passes a Material. The stub ignores it, and the wrapped paths
    /// are the same as for the widget callbacks.
    /// </summary>
    public UIDrawCall.OnRenderCallback UIDrawCall_OnRenderCallback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (Material param0) => {};
        }
        if (!flag)
        {
            UIDrawCall_OnRenderCallback_Event uIDrawCall_OnRenderCallback_Event = new UIDrawCall_OnRenderCallback_Event(func);
            UIDrawCall.OnRenderCallback onRender = uIDrawCall_OnRenderCallback_Event.Call;
            uIDrawCall_OnRenderCallback_Event.method = onRender.Method;
            return onRender;
        }
        UIDrawCall_OnRenderCallback_Event uIDrawCall_OnRenderCallback_Event2 = new UIDrawCall_OnRenderCallback_Event(func, self);
        UIDrawCall.OnRenderCallback onRender2 = uIDrawCall_OnRenderCallback_Event2.CallWithSelf;
        uIDrawCall_OnRenderCallback_Event2.method = onRender2.Method;
        return onRender2;
    }

    private bool Check_UIDrawCall_OnRenderCallback(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIDrawCall.OnRenderCallback), L, pos);
    }

    private void Push_UIDrawCall_OnRenderCallback(IntPtr L, UIDrawCall.OnRenderCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// HitCheck takes a Vector3 and returns bool. A null func yields a stub that answers false for
    /// every point, whether (0, 0, 0) or any other position.
    /// </summary>
    public UIWidget.HitCheck UIWidget_HitCheck(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (Vector3 param0) => false;
        }
        if (!flag)
        {
            UIWidget_HitCheck_Event uIWidget_HitCheck_Event = new UIWidget_HitCheck_Event(func);
            UIWidget.HitCheck hitCheck = uIWidget_HitCheck_Event.Call;
            uIWidget_HitCheck_Event.method = hitCheck.Method;
            return hitCheck;
        }
        UIWidget_HitCheck_Event uIWidget_HitCheck_Event2 = new UIWidget_HitCheck_Event(func, self);
        UIWidget.HitCheck hitCheck2 = uIWidget_HitCheck_Event2.CallWithSelf;
        uIWidget_HitCheck_Event2.method = hitCheck2.Method;
        return hitCheck2;
    }

    private bool Check_UIWidget_HitCheck(IntPtr L, int pos)
    {
        // Checks against UIWidget.HitCheck, whose bool return type is part of the delegate type
        // handed to the checker.
        return TypeChecker.CheckDelegateType(typeof(UIWidget.HitCheck), L, pos);
    }

    private void Push_UIWidget_HitCheck(IntPtr L, UIWidget.HitCheck o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UIToggle.Validate takes a bool and returns bool. The stub's answer does not depend on its
    /// input: with func null, Validate(true) and Validate(false) both give false.
    /// </summary>
    public UIToggle.Validate UIToggle_Validate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (bool param0) => false;
        }
        if (!flag)
        {
            UIToggle_Validate_Event uIToggle_Validate_Event = new UIToggle_Validate_Event(func);
            UIToggle.Validate validate = uIToggle_Validate_Event.Call;
            uIToggle_Validate_Event.method = validate.Method;
            return validate;
        }
        UIToggle_Validate_Event uIToggle_Validate_Event2 = new UIToggle_Validate_Event(func, self);
        UIToggle.Validate validate2 = uIToggle_Validate_Event2.CallWithSelf;
        uIToggle_Validate_Event2.method = validate2.Method;
        return validate2;
    }

    private bool Check_UIToggle_Validate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIToggle.Validate), L, pos);
    }

    private void Push_UIToggle_Validate(IntPtr L, UIToggle.Validate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UITexture.ComponentDestoryDelegate, spelled this way in the type, receives a UITexture. The
    /// stub does nothing with it.
    /// </summary>
    public UITexture.ComponentDestoryDelegate UITexture_ComponentDestoryDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return (UITexture param0) => {};
        }
        if (!flag)
        {
            UITexture_ComponentDestoryDelegate_Event uITexture_ComponentDestoryDelegate_Event = new UITexture_ComponentDestoryDelegate_Event(func);
            UITexture.ComponentDestoryDelegate componentDestoryDelegate = uITexture_ComponentDestoryDelegate_Event.Call;
            uITexture_ComponentDestoryDelegate_Event.method = componentDestoryDelegate.Method;
            return componentDestoryDelegate;
        }
        UITexture_ComponentDestoryDelegate_Event uITexture_ComponentDestoryDelegate_Event2 = new UITexture_ComponentDestoryDelegate_Event(func, self);
        UITexture.ComponentDestoryDelegate componentDestoryDelegate2 = uITexture_ComponentDestoryDelegate_Event2.CallWithSelf;
        uITexture_ComponentDestoryDelegate_Event2.method = componentDestoryDelegate2.Method;
        return componentDestoryDelegate2;
    }

    private bool Check_UITexture_ComponentDestoryDelegate(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UITexture.ComponentDestoryDelegate), L, pos);
    }

    private void Push_UITexture_ComponentDestoryDelegate(IntPtr L, UITexture.ComponentDestoryDelegate o)
    {
        // Forwards the texture callback delegate to ToLua.Push unchanged.
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UIProgressBar.OnDragFinished takes no arguments and returns nothing. It uses the same three
    /// paths, with an empty stub when func is null.
    /// </summary>
    public UIProgressBar.OnDragFinished UIProgressBar_OnDragFinished(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        if (!flag)
        {
            UIProgressBar_OnDragFinished_Event uIProgressBar_OnDragFinished_Event = new UIProgressBar_OnDragFinished_Event(func);
            UIProgressBar.OnDragFinished onDragFinished = uIProgressBar_OnDragFinished_Event.Call;
            uIProgressBar_OnDragFinished_Event.method = onDragFinished.Method;
            return onDragFinished;
        }
        UIProgressBar_OnDragFinished_Event uIProgressBar_OnDragFinished_Event2 = new UIProgressBar_OnDragFinished_Event(func, self);
        UIProgressBar.OnDragFinished onDragFinished2 = uIProgressBar_OnDragFinished_Event2.CallWithSelf;
        uIProgressBar_OnDragFinished_Event2.method = onDragFinished2.Method;
        return onDragFinished2;
    }

    private bool Check_UIProgressBar_OnDragFinished(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIProgressBar.OnDragFinished), L, pos);
    }

    private void Push_UIProgressBar_OnDragFinished(IntPtr L, UIProgressBar.OnDragFinished o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// UIGrid.OnReposition follows the same pattern. The stub makes an invocation without a Lua
    /// function a no-op.
    /// </summary>
    public UIGrid.OnReposition UIGrid_OnReposition(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            return () => {};
        }
        if (!flag)
        {
            UIGrid_OnReposition_Event uIGrid_OnReposition_Event = new UIGrid_OnReposition_Event(func);
            UIGrid.OnReposition onReposition = uIGrid_OnReposition_Event.Call;
            uIGrid_OnReposition_Event.method = onReposition.Method;
            return onReposition;
        }
        UIGrid_OnReposition_Event uIGrid_OnReposition_Event2 = new UIGrid_OnReposition_Event(func, self);
        UIGrid.OnReposition onReposition2 = uIGrid_OnReposition_Event2.CallWithSelf;
        uIGrid_OnReposition_Event2.method = onReposition2.Method;
        return onReposition2;
    }

    private bool Check_UIGrid_OnReposition(IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIGrid.OnReposition), L, pos);
    }

    private void Push_UIGrid_OnReposition(IntPtr L, UIGrid.OnReposition o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Builds a System.Comparison&lt;Transform&gt; from Lua, the only delegate type here not nested
    /// in a UI class. The sign of the int result orders two transforms: negative puts the first
    /// before the second, zero treats them as equal, and positive puts the first after.
    /// </summary>
    public Comparison<Transform> System_Comparison_UnityEngine_Transform(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null)
        {
            // Without a Lua function every pair compares equal (0). Handed to List<T>.Sort, this
            // gives no ordering guarantee, because that sort is not stable and may reorder equal
            // elements.
            return (Transform param0, Transform param1) => 0;
        }
        if (!flag)
        {
            System_Comparison_UnityEngine_Transform_Event system_Comparison_UnityEngine_Transform_Event = new System_Comparison_UnityEngine_Transform_Event(func);
            Comparison<Transform> comparison = system_Comparison_UnityEngine_Transform_Event.Call;
            system_Comparison_UnityEngine_Transform_Event.method = comparison.Method;
            return comparison;
        }
        System_Comparison_UnityEngine_Transform_Event system_Comparison_UnityEngine_Transform_Event2 = new System_Comparison_UnityEngine_Transform_Event(func, self);
        // Bound to CallWithSelf, this delegate routes every comparison through the wrapper that
        // was given both func and self.
        Comparison<Transform> comparison2 = system_Comparison_UnityEngine_Transform_Event2.CallWithSelf;
        system_Comparison_UnityEngine_Transform_Event2.method = comparison2.Method;
        return comparison2;
    }

    private bool Check_System_Comparison_UnityEngine_Transform(IntPtr L, int pos)
    {
        // Passes the closed generic type Comparison<Transform> to the checker, not an open
        // Comparison<T>.
        return TypeChecker.CheckDelegateType(typeof(Comparison<Transform>), L, pos);
    }

    /// <summary>
    /// Last of the Push_ helpers. Like the others, it only forwards the delegate to ToLua.Push.
    /// </summary>
    private void Push_System_Comparison_UnityEngine_Transform(IntPtr L, Comparison<Transform> o)
    {
        ToLua.Push(L, o);
    }
}
