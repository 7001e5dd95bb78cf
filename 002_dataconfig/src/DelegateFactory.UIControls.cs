/*
 * Turns Lua functions into typed C# callbacks for UI widgets, localization and a network connect
 * event, and gives each callback type helpers for checking and pushing it on the Lua stack. Every
 * delegate type gets the same three members. A factory wraps a LuaFunction, and optionally a
 * LuaTable used as self, in a per-type Event object, then binds the delegate to that object's Call
 * or CallWithSelf. A Check_ method asks TypeChecker whether a stack slot fits the type. A Push_
 * method hands a delegate to ToLua.Push. A null function short-circuits to a delegate that does
 * nothing, and a non-null one gets a new wrapper on every factory call.
 */
using System;
using UnityEngine;
using LuaInterface;

public partial class DelegateFactory
{
    /// <summary>
    /// Builds a UIInput.OnValidate backed by a Lua function. The delegate takes a string, an int
    /// and a char and must return a char, so each path below has to yield a char.
    /// </summary>
    public UIInput.OnValidate UIInput_OnValidate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gets a delegate that never touches Lua and returns default(char), which is
        // '\0'. For example, invoking it with ("abc", 3, 'x') yields '\0' whatever the arguments
        // are.
        if (func == null) return (string param0, int param1, char param2) => { return default(char); };
        // The caller chooses the binding through flag, and this method never inspects func or self
        // to decide. With flag false, self is ignored completely and only func reaches the
        // wrapper.
        if (!flag)
        {
            // This wrapper is built from func alone, and the delegate on the next line is bound to
            // its Call method.
            DelegateFactory.UIInput_OnValidate_Event target = new DelegateFactory.UIInput_OnValidate_Event(func);
            UIInput.OnValidate result = new UIInput.OnValidate(target.Call);
            // Delegate.Method is the MethodInfo of the bound target, here Call. Storing it on the
            // wrapper records which entry point the delegate uses. This assignment has to follow
            // the delegate's construction, because that is where the MethodInfo is read from.
            target.method = result.Method;
            return result;
        }
        else
        {
            // With flag true, self is captured alongside func and the delegate is bound to
            // CallWithSelf instead. self is passed on exactly as given, so a null self still takes
            // this branch.
            DelegateFactory.UIInput_OnValidate_Event target = new DelegateFactory.UIInput_OnValidate_Event(func, self);
            UIInput.OnValidate result = new UIInput.OnValidate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Answers whether the value at stack index pos on L fits OnValidate. It passes the delegate's
    /// Type to TypeChecker.CheckDelegateType and returns that answer unchanged.
    /// </summary>
    bool Check_UIInput_OnValidate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIInput.OnValidate), L, pos);
    }

    /// <summary>
    /// Passes an existing OnValidate to ToLua.Push as is. Nothing here wraps the delegate or tests
    /// it for null.
    /// </summary>
    void Push_UIInput_OnValidate(System.IntPtr L, UIInput.OnValidate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Same construction as the OnValidate factory, for a callback with no parameters and no return
    /// value.
    /// </summary>
    public UIScrollView.OnDragNotification UIScrollView_OnDragNotification(LuaFunction func, LuaTable self, bool flag)
    {
        // A void signature needs no default value, so with no Lua handler, invoking the result
        // simply returns.
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func);
            UIScrollView.OnDragNotification result = new UIScrollView.OnDragNotification(target.Call);
            // The MethodInfo recorded here belongs to Call, while the self branch below records
            // CallWithSelf. Each wrapper therefore knows which of its two methods it was bound
            // through.
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIScrollView_OnDragNotification_Event target = new DelegateFactory.UIScrollView_OnDragNotification_Event(func, self);
            UIScrollView.OnDragNotification result = new UIScrollView.OnDragNotification(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// The Type handed over is UIScrollView.OnDragNotification itself, so a value built for another
    /// parameterless delegate type is judged against this exact type.
    /// </summary>
    bool Check_UIScrollView_OnDragNotification(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIScrollView.OnDragNotification), L, pos);
    }

    /// <summary>
    /// Thin forwarder to ToLua.Push, kept per type like the other Push_ members.
    /// </summary>
    void Push_UIScrollView_OnDragNotification(System.IntPtr L, UIScrollView.OnDragNotification o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for EventDelegate.Callback, also parameterless and void, with the same null,
    /// func-only and func-with-self paths.
    /// </summary>
    public EventDelegate.Callback EventDelegate_Callback(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func);
            EventDelegate.Callback result = new EventDelegate.Callback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            // Each branch constructs its own wrapper instance. Two delegates made from the same
            // func therefore never share a target object.
            DelegateFactory.EventDelegate_Callback_Event target = new DelegateFactory.EventDelegate_Callback_Event(func, self);
            EventDelegate.Callback result = new EventDelegate.Callback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Delegates the type test for EventDelegate.Callback to TypeChecker, with L and pos passed
    /// through untouched.
    /// </summary>
    bool Check_EventDelegate_Callback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(EventDelegate.Callback), L, pos);
    }

    void Push_EventDelegate_Callback(System.IntPtr L, EventDelegate.Callback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for SpringPanel.OnFinished, a void callback with no arguments.
    /// </summary>
    public SpringPanel.OnFinished SpringPanel_OnFinished(LuaFunction func, LuaTable self, bool flag)
    {
        // A missing func here yields a delegate whose invocation has no effect.
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.SpringPanel_OnFinished_Event target = new DelegateFactory.SpringPanel_OnFinished_Event(func);
            SpringPanel.OnFinished result = new SpringPanel.OnFinished(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.SpringPanel_OnFinished_Event target = new DelegateFactory.SpringPanel_OnFinished_Event(func, self);
            SpringPanel.OnFinished result = new SpringPanel.OnFinished(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot at pos on L against SpringPanel.OnFinished.
    /// </summary>
    bool Check_SpringPanel_OnFinished(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(SpringPanel.OnFinished), L, pos);
    }

    /// <summary>
    /// Pushes a SpringPanel.OnFinished through the shared ToLua.Push path.
    /// </summary>
    void Push_SpringPanel_OnFinished(System.IntPtr L, SpringPanel.OnFinished o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback taking one GameObject. The argument supplied at invoke time goes to
    /// whichever wrapper method the delegate is bound to.
    /// </summary>
    public UICenterOnChild.OnCenterCallback UICenterOnChild_OnCenterCallback(LuaFunction func, LuaTable self, bool flag)
    {
        // The do-nothing delegate still declares the GameObject parameter so that it matches the
        // delegate signature, and it ignores the argument.
        if (func == null) return (GameObject param0) => { return; };
        if (!flag)
        {
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event target = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func);
            UICenterOnChild.OnCenterCallback result = new UICenterOnChild.OnCenterCallback(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UICenterOnChild_OnCenterCallback_Event target = new DelegateFactory.UICenterOnChild_OnCenterCallback_Event(func, self);
            UICenterOnChild.OnCenterCallback result = new UICenterOnChild.OnCenterCallback(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UICenterOnChild.OnCenterCallback at stack index pos.
    /// </summary>
    bool Check_UICenterOnChild_OnCenterCallback(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UICenterOnChild.OnCenterCallback), L, pos);
    }

    /// <summary>
    /// Forwards the delegate to ToLua.Push without changing it.
    /// </summary>
    void Push_UICenterOnChild_OnCenterCallback(System.IntPtr L, UICenterOnChild.OnCenterCallback o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback taking a GameObject and two ints. The values are only carried through
    /// to the wrapper method.
    /// </summary>
    public UIWrapContent.OnInitializeItem UIWrapContent_OnInitializeItem(LuaFunction func, LuaTable self, bool flag)
    {
        // For example, with a null func a call such as (item, 4, 2) returns at once, and neither
        // int is looked at.
        if (func == null) return (GameObject param0, int param1, int param2) => { return; };
        if (!flag)
        {
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func);
            UIWrapContent.OnInitializeItem result = new UIWrapContent.OnInitializeItem(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIWrapContent_OnInitializeItem_Event target = new DelegateFactory.UIWrapContent_OnInitializeItem_Event(func, self);
            UIWrapContent.OnInitializeItem result = new UIWrapContent.OnInitializeItem(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the value at pos against UIWrapContent.OnInitializeItem.
    /// </summary>
    bool Check_UIWrapContent_OnInitializeItem(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitializeItem), L, pos);
    }

    /// <summary>
    /// Pushes UIWrapContent.OnInitializeItem via ToLua.Push.
    /// </summary>
    void Push_UIWrapContent_OnInitializeItem(System.IntPtr L, UIWrapContent.OnInitializeItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIWrapContent.OnInitFinish, a parameterless void callback that otherwise follows
    /// the same pattern.
    /// </summary>
    public UIWrapContent.OnInitFinish UIWrapContent_OnInitFinish(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.UIWrapContent_OnInitFinish_Event target = new DelegateFactory.UIWrapContent_OnInitFinish_Event(func);
            UIWrapContent.OnInitFinish result = new UIWrapContent.OnInitFinish(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIWrapContent_OnInitFinish_Event target = new DelegateFactory.UIWrapContent_OnInitFinish_Event(func, self);
            UIWrapContent.OnInitFinish result = new UIWrapContent.OnInitFinish(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIWrapContent.OnInitFinish.
    /// </summary>
    bool Check_UIWrapContent_OnInitFinish(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIWrapContent.OnInitFinish), L, pos);
    }

    /// <summary>
    /// Forwards to ToLua.Push.
    /// </summary>
    void Push_UIWrapContent_OnInitFinish(System.IntPtr L, UIWrapContent.OnInitFinish o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback taking a GameObject and an int.
    /// </summary>
    public UILoopScrollView.ItemOnInitializeItem UILoopScrollView_ItemOnInitializeItem(LuaFunction func, LuaTable self, bool flag)
    {
        // With no func, the resulting delegate accepts (GameObject, int) and does nothing.
        if (func == null) return (GameObject param0, int param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UILoopScrollView_ItemOnInitializeItem_Event target = new DelegateFactory.UILoopScrollView_ItemOnInitializeItem_Event(func);
            UILoopScrollView.ItemOnInitializeItem result = new UILoopScrollView.ItemOnInitializeItem(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UILoopScrollView_ItemOnInitializeItem_Event target = new DelegateFactory.UILoopScrollView_ItemOnInitializeItem_Event(func, self);
            UILoopScrollView.ItemOnInitializeItem result = new UILoopScrollView.ItemOnInitializeItem(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the stack slot against UILoopScrollView.ItemOnInitializeItem.
    /// </summary>
    bool Check_UILoopScrollView_ItemOnInitializeItem(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UILoopScrollView.ItemOnInitializeItem), L, pos);
    }

    /// <summary>
    /// Pushes UILoopScrollView.ItemOnInitializeItem unchanged.
    /// </summary>
    void Push_UILoopScrollView_ItemOnInitializeItem(System.IntPtr L, UILoopScrollView.ItemOnInitializeItem o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// ItemOnUpdate has the same (GameObject, int) signature as ItemOnInitializeItem, but C#
    /// delegate types are distinct by name, so it still needs its own Event class, check and push.
    /// </summary>
    public UILoopScrollView.ItemOnUpdate UILoopScrollView_ItemOnUpdate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return (GameObject param0, int param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UILoopScrollView_ItemOnUpdate_Event target = new DelegateFactory.UILoopScrollView_ItemOnUpdate_Event(func);
            UILoopScrollView.ItemOnUpdate result = new UILoopScrollView.ItemOnUpdate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UILoopScrollView_ItemOnUpdate_Event target = new DelegateFactory.UILoopScrollView_ItemOnUpdate_Event(func, self);
            UILoopScrollView.ItemOnUpdate result = new UILoopScrollView.ItemOnUpdate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Because delegate types are nominal, this test is against ItemOnUpdate specifically and not
    /// against any delegate of the same shape.
    /// </summary>
    bool Check_UILoopScrollView_ItemOnUpdate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UILoopScrollView.ItemOnUpdate), L, pos);
    }

    /// <summary>
    /// Pushes UILoopScrollView.ItemOnUpdate via ToLua.Push.
    /// </summary>
    void Push_UILoopScrollView_ItemOnUpdate(System.IntPtr L, UILoopScrollView.ItemOnUpdate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIEventListener.VoidDelegate, which receives a single GameObject.
    /// </summary>
    public UIEventListener.VoidDelegate UIEventListener_VoidDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return (GameObject param0) => { return; };
        if (!flag)
        {
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func);
            UIEventListener.VoidDelegate result = new UIEventListener.VoidDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_VoidDelegate_Event target = new DelegateFactory.UIEventListener_VoidDelegate_Event(func, self);
            UIEventListener.VoidDelegate result = new UIEventListener.VoidDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIEventListener.VoidDelegate at pos.
    /// </summary>
    bool Check_UIEventListener_VoidDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VoidDelegate), L, pos);
    }

    /// <summary>
    /// Forwards the delegate to ToLua.Push.
    /// </summary>
    void Push_UIEventListener_VoidDelegate(System.IntPtr L, UIEventListener.VoidDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a listener callback receiving a GameObject and a bool.
    /// </summary>
    public UIEventListener.BoolDelegate UIEventListener_BoolDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // A null func gives a delegate that ignores both the GameObject and the bool.
        if (func == null) return (GameObject param0, bool param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func);
            UIEventListener.BoolDelegate result = new UIEventListener.BoolDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_BoolDelegate_Event target = new DelegateFactory.UIEventListener_BoolDelegate_Event(func, self);
            UIEventListener.BoolDelegate result = new UIEventListener.BoolDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against UIEventListener.BoolDelegate.
    /// </summary>
    bool Check_UIEventListener_BoolDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.BoolDelegate), L, pos);
    }

    /// <summary>
    /// Pushes UIEventListener.BoolDelegate.
    /// </summary>
    void Push_UIEventListener_BoolDelegate(System.IntPtr L, UIEventListener.BoolDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a listener callback receiving a GameObject and a float.
    /// </summary>
    public UIEventListener.FloatDelegate UIEventListener_FloatDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return (GameObject param0, float param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func);
            UIEventListener.FloatDelegate result = new UIEventListener.FloatDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_FloatDelegate_Event target = new DelegateFactory.UIEventListener_FloatDelegate_Event(func, self);
            UIEventListener.FloatDelegate result = new UIEventListener.FloatDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIEventListener.FloatDelegate.
    /// </summary>
    bool Check_UIEventListener_FloatDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.FloatDelegate), L, pos);
    }

    /// <summary>
    /// Pushes UIEventListener.FloatDelegate.
    /// </summary>
    void Push_UIEventListener_FloatDelegate(System.IntPtr L, UIEventListener.FloatDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a listener callback receiving a GameObject and a Vector2. Vector2 is a struct,
    /// so the do-nothing delegate below just receives a copy and drops it.
    /// </summary>
    public UIEventListener.VectorDelegate UIEventListener_VectorDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return (GameObject param0, Vector2 param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func);
            UIEventListener.VectorDelegate result = new UIEventListener.VectorDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_VectorDelegate_Event target = new DelegateFactory.UIEventListener_VectorDelegate_Event(func, self);
            UIEventListener.VectorDelegate result = new UIEventListener.VectorDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against UIEventListener.VectorDelegate.
    /// </summary>
    bool Check_UIEventListener_VectorDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.VectorDelegate), L, pos);
    }

    /// <summary>
    /// Pushes UIEventListener.VectorDelegate.
    /// </summary>
    void Push_UIEventListener_VectorDelegate(System.IntPtr L, UIEventListener.VectorDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a listener callback receiving two GameObjects.
    /// </summary>
    public UIEventListener.ObjectDelegate UIEventListener_ObjectDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        // The do-nothing delegate ignores both GameObject arguments, including when either is
        // null.
        if (func == null) return (GameObject param0, GameObject param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func);
            UIEventListener.ObjectDelegate result = new UIEventListener.ObjectDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_ObjectDelegate_Event target = new DelegateFactory.UIEventListener_ObjectDelegate_Event(func, self);
            UIEventListener.ObjectDelegate result = new UIEventListener.ObjectDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIEventListener.ObjectDelegate.
    /// </summary>
    bool Check_UIEventListener_ObjectDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.ObjectDelegate), L, pos);
    }

    /// <summary>
    /// Pushes UIEventListener.ObjectDelegate.
    /// </summary>
    void Push_UIEventListener_ObjectDelegate(System.IntPtr L, UIEventListener.ObjectDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a listener callback receiving a GameObject and a UnityEngine KeyCode.
    /// </summary>
    public UIEventListener.KeyCodeDelegate UIEventListener_KeyCodeDelegate(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return (GameObject param0, KeyCode param1) => { return; };
        if (!flag)
        {
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func);
            UIEventListener.KeyCodeDelegate result = new UIEventListener.KeyCodeDelegate(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIEventListener_KeyCodeDelegate_Event target = new DelegateFactory.UIEventListener_KeyCodeDelegate_Event(func, self);
            UIEventListener.KeyCodeDelegate result = new UIEventListener.KeyCodeDelegate(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against UIEventListener.KeyCodeDelegate.
    /// </summary>
    bool Check_UIEventListener_KeyCodeDelegate(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIEventListener.KeyCodeDelegate), L, pos);
    }

    /// <summary>
    /// Pushes UIEventListener.KeyCodeDelegate.
    /// </summary>
    void Push_UIEventListener_KeyCodeDelegate(System.IntPtr L, UIEventListener.KeyCodeDelegate o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UIPanel.OnGeometryUpdated, a parameterless void callback.
    /// </summary>
    public UIPanel.OnGeometryUpdated UIPanel_OnGeometryUpdated(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.UIPanel_OnGeometryUpdated_Event target = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func);
            UIPanel.OnGeometryUpdated result = new UIPanel.OnGeometryUpdated(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIPanel_OnGeometryUpdated_Event target = new DelegateFactory.UIPanel_OnGeometryUpdated_Event(func, self);
            UIPanel.OnGeometryUpdated result = new UIPanel.OnGeometryUpdated(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIPanel.OnGeometryUpdated.
    /// </summary>
    bool Check_UIPanel_OnGeometryUpdated(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnGeometryUpdated), L, pos);
    }

    /// <summary>
    /// Pushes UIPanel.OnGeometryUpdated.
    /// </summary>
    void Push_UIPanel_OnGeometryUpdated(System.IntPtr L, UIPanel.OnGeometryUpdated o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback receiving a UIPanel instance as its only argument.
    /// </summary>
    public UIPanel.OnClippingMoved UIPanel_OnClippingMoved(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return (UIPanel param0) => { return; };
        if (!flag)
        {
            DelegateFactory.UIPanel_OnClippingMoved_Event target = new DelegateFactory.UIPanel_OnClippingMoved_Event(func);
            UIPanel.OnClippingMoved result = new UIPanel.OnClippingMoved(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIPanel_OnClippingMoved_Event target = new DelegateFactory.UIPanel_OnClippingMoved_Event(func, self);
            UIPanel.OnClippingMoved result = new UIPanel.OnClippingMoved(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against UIPanel.OnClippingMoved.
    /// </summary>
    bool Check_UIPanel_OnClippingMoved(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPanel.OnClippingMoved), L, pos);
    }

    /// <summary>
    /// Pushes UIPanel.OnClippingMoved.
    /// </summary>
    void Push_UIPanel_OnClippingMoved(System.IntPtr L, UIPanel.OnClippingMoved o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback receiving one string.
    /// </summary>
    public UIPopupList.LegacyEvent UIPopupList_LegacyEvent(LuaFunction func, LuaTable self, bool flag)
    {
        // With no func, the string argument is dropped and the call returns immediately.
        if (func == null) return (string param0) => { return; };
        if (!flag)
        {
            DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func);
            UIPopupList.LegacyEvent result = new UIPopupList.LegacyEvent(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UIPopupList_LegacyEvent_Event target = new DelegateFactory.UIPopupList_LegacyEvent_Event(func, self);
            UIPopupList.LegacyEvent result = new UIPopupList.LegacyEvent(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for UIPopupList.LegacyEvent.
    /// </summary>
    bool Check_UIPopupList_LegacyEvent(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UIPopupList.LegacyEvent), L, pos);
    }

    /// <summary>
    /// Pushes UIPopupList.LegacyEvent.
    /// </summary>
    void Push_UIPopupList_LegacyEvent(System.IntPtr L, UIPopupList.LegacyEvent o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for UITable.OnReposition, a parameterless void callback.
    /// </summary>
    public UITable.OnReposition UITable_OnReposition(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func);
            UITable.OnReposition result = new UITable.OnReposition(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.UITable_OnReposition_Event target = new DelegateFactory.UITable_OnReposition_Event(func, self);
            UITable.OnReposition result = new UITable.OnReposition(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against UITable.OnReposition.
    /// </summary>
    bool Check_UITable_OnReposition(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(UITable.OnReposition), L, pos);
    }

    /// <summary>
    /// Pushes UITable.OnReposition.
    /// </summary>
    void Push_UITable_OnReposition(System.IntPtr L, UITable.OnReposition o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for a callback that takes a string and returns a string array. It and OnValidate are
    /// the two delegates here that return a value.
    /// </summary>
    public Localization.LoadFunction Localization_LoadFunction(LuaFunction func, LuaTable self, bool flag)
    {
        // The missing-func delegate returns default(string[]), which is null and not an empty
        // array. Code invoking it must therefore handle a null result, for example on a call with
        // "en".
        if (func == null) return (string param0) => { return default(string[]); };
        if (!flag)
        {
            DelegateFactory.Localization_LoadFunction_Event target = new DelegateFactory.Localization_LoadFunction_Event(func);
            Localization.LoadFunction result = new Localization.LoadFunction(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Localization_LoadFunction_Event target = new DelegateFactory.Localization_LoadFunction_Event(func, self);
            Localization.LoadFunction result = new Localization.LoadFunction(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Localization.LoadFunction.
    /// </summary>
    bool Check_Localization_LoadFunction(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Localization.LoadFunction), L, pos);
    }

    /// <summary>
    /// Pushes Localization.LoadFunction.
    /// </summary>
    void Push_Localization_LoadFunction(System.IntPtr L, Localization.LoadFunction o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for Localization.OnLocalizeNotification, a parameterless void callback.
    /// </summary>
    public Localization.OnLocalizeNotification Localization_OnLocalizeNotification(LuaFunction func, LuaTable self, bool flag)
    {
        if (func == null) return () => { return; };
        if (!flag)
        {
            DelegateFactory.Localization_OnLocalizeNotification_Event target = new DelegateFactory.Localization_OnLocalizeNotification_Event(func);
            Localization.OnLocalizeNotification result = new Localization.OnLocalizeNotification(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Localization_OnLocalizeNotification_Event target = new DelegateFactory.Localization_OnLocalizeNotification_Event(func, self);
            Localization.OnLocalizeNotification result = new Localization.OnLocalizeNotification(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Checks the slot against Localization.OnLocalizeNotification.
    /// </summary>
    bool Check_Localization_OnLocalizeNotification(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Localization.OnLocalizeNotification), L, pos);
    }

    /// <summary>
    /// Pushes Localization.OnLocalizeNotification.
    /// </summary>
    void Push_Localization_OnLocalizeNotification(System.IntPtr L, Localization.OnLocalizeNotification o)
    {
        ToLua.Push(L, o);
    }

    /// <summary>
    /// Factory for the widest signature here: a bool, an int, a LuaByteBuffer and a bool, with no
    /// return value.
    /// </summary>
    public Network.DelegateOnDatachnlConnect Network_DelegateOnDatachnlConnect(LuaFunction func, LuaTable self, bool flag)
    {
        // For example, with a null func a call like (true, 7, buffer, false) is swallowed, and the
        // buffer is neither read nor kept.
        if (func == null) return (bool param0, int param1, LuaByteBuffer param2, bool param3) => { return; };
        if (!flag)
        {
            DelegateFactory.Network_DelegateOnDatachnlConnect_Event target = new DelegateFactory.Network_DelegateOnDatachnlConnect_Event(func);
            Network.DelegateOnDatachnlConnect result = new Network.DelegateOnDatachnlConnect(target.Call);
            target.method = result.Method;
            return result;
        }
        else
        {
            DelegateFactory.Network_DelegateOnDatachnlConnect_Event target = new DelegateFactory.Network_DelegateOnDatachnlConnect_Event(func, self);
            Network.DelegateOnDatachnlConnect result = new Network.DelegateOnDatachnlConnect(target.CallWithSelf);
            target.method = result.Method;
            return result;
        }
    }

    /// <summary>
    /// Type test for Network.DelegateOnDatachnlConnect at stack index pos.
    /// </summary>
    bool Check_Network_DelegateOnDatachnlConnect(System.IntPtr L, int pos)
    {
        return TypeChecker.CheckDelegateType(typeof(Network.DelegateOnDatachnlConnect), L, pos);
    }

    /// <summary>
    /// Pushes Network.DelegateOnDatachnlConnect through ToLua.Push, like every other Push_ member
    /// in this class.
    /// </summary>
    void Push_Network_DelegateOnDatachnlConnect(System.IntPtr L, Network.DelegateOnDatachnlConnect o)
    {
        ToLua.Push(L, o);
    }
}
