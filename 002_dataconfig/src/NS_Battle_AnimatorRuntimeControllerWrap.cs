/*
 * Exposes NS_Battle.AnimatorRuntimeController to Lua. Register binds each Lua-visible name to a
 * static callback. Each method callback reads the controller from stack slot 1 and its arguments
 * from the slots after it, calls the matching instance method, and returns how many values it
 * pushed back. Every callback catches all exceptions and hands them to toluaL_exception, so a
 * wrong count or type surfaces as a Lua error instead of a C# exception unwinding into native
 * code. The wrapper holds no state of its own; all state lives in the controller instance passed
 * in.
 */
using System;
using LuaInterface;
using NS_Actor;

public class NS_Battle_AnimatorRuntimeControllerWrap
{
    public static void Register(LuaState L)
    {
        // BeginClass opens the Lua class for the controller type with System.Object as its base.
        // Every RegFunction below attaches to that open class until EndClass closes it, so
        // registrations must stay between the two calls.
        L.BeginClass(typeof(NS_Battle.AnimatorRuntimeController), typeof(System.Object));
        L.RegFunction("SetPreData", SetPreData);
        L.RegFunction("ResetSetupController", ResetSetupController);
        L.RegFunction("AddBodyModuleAnimator", AddBodyModuleAnimator);
        L.RegFunction("RemoveBodyModuleAnimator", RemoveBodyModuleAnimator);
        L.RegFunction("SetAnimatorControllerResId", SetAnimatorControllerResId);
        L.RegFunction("Uninitialize", Uninitialize);
        L.RegFunction("Initialize", Initialize);
        L.RegFunction("IsInit", IsInit);
        L.RegFunction("CrossFade", CrossFade);
        L.RegFunction("SetInteger", SetInteger);
        L.RegFunction("SetBool", SetBool);
        L.RegFunction("LoadAnimation", LoadAnimation);
        L.RegFunction("ReplaceAnimatorClip", ReplaceAnimatorClip);
        L.RegFunction("ReplaceAnimatorClipUnLoad", ReplaceAnimatorClipUnLoad);
        // New is the Lua-side constructor, so Lua code writes AnimatorRuntimeController.New(actor)
        // instead of calling the C# constructor directly.
        L.RegFunction("New", _CreateNS_Battle_AnimatorRuntimeController);
        // __tostring makes Lua's tostring() on a controller return the object's ToString result.
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// MonoPInvokeCallback marks the static method so it can be passed to native Lua as a function
    /// pointer under ahead-of-time compilation; every callback below carries it for the same
    /// reason.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int _CreateNS_Battle_AnimatorRuntimeController(IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments on the stack. Only exactly one argument, an
            // IActor, is accepted; any other count falls through to luaL_throw.
            int count = LuaDLL.lua_gettop(L);

            if (count == 1)
            {
                NS_Battle.AnimatorRuntimeController obj = new NS_Battle.AnimatorRuntimeController((IActor)ToLua.CheckObject<IActor>(L, 1));
                // The new controller is pushed onto the stack, and returning 1 tells Lua that one
                // result is waiting there.
                ToLua.PushObject(L, obj);
                return 1;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Battle.AnimatorRuntimeController.New");
        }
        catch (Exception e)
        {
            // Exceptions from CheckObject or from the constructor become a Lua error here, so they
            // never unwind through the native Lua frames.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetPreData(IntPtr L)
    {
        try
        {
            // CheckArgsCount raises a Lua error unless exactly three values are on the stack: the
            // controller plus its two arguments.
            ToLua.CheckArgsCount(L, 3);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            UnityEngine.RuntimeAnimatorController arg0 = (UnityEngine.RuntimeAnimatorController)ToLua.CheckObject<UnityEngine.RuntimeAnimatorController>(L, 2);
            // luaL_checknumber returns a double, and the cast to uint drops any fraction, so a Lua
            // value of 12.9 arrives as 12.
            uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
            obj.SetPreData(arg0, arg1);
            // Returning 0 tells Lua the call produced no results; every void method below does the
            // same.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ResetSetupController(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            obj.ResetSetupController();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int AddBodyModuleAnimator(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            // Slot 2 is a numeric key and slot 3 the Animator. RemoveBodyModuleAnimator takes a
            // uint in the same slot 2 position.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            UnityEngine.Animator arg1 = (UnityEngine.Animator)ToLua.CheckObject<UnityEngine.Animator>(L, 3);
            obj.AddBodyModuleAnimator(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int RemoveBodyModuleAnimator(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.RemoveBodyModuleAnimator(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetAnimatorControllerResId(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            // The same truncating number-to-uint cast as in SetPreData applies here.
            uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
            obj.SetAnimatorControllerResId(arg0);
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
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            obj.Uninitialize();
            return 0;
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
            // Initialize takes an IActor, just as the constructor does, and CheckObject rejects
            // anything that is not one.
            ToLua.CheckArgsCount(L, 2);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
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
    static int IsInit(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 1);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            // The bool result is pushed as a Lua boolean, so this callback returns 1, unlike the
            // void methods around it.
            bool o = obj.IsInit();
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int CrossFade(IntPtr L)
    {
        try
        {
            // The overload is chosen purely by stack size. Two values pass only the string, three
            // add a float, four add an int, and five add a second float. Each extra Lua argument
            // is appended in order, so CrossFade(ctrl, "Run", 0.2) takes the branch for three
            // values.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2)
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                obj.CrossFade(arg0);
                return 0;
            }
            else if (count == 3)
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                obj.CrossFade(arg0, arg1);
                return 0;
            }
            else if (count == 4)
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                // The cast to int drops any fraction, so 1.9 becomes 1.
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                obj.CrossFade(arg0, arg1, arg2);
                return 0;
            }
            else if (count == 5)
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                System.String arg0 = ToLua.CheckString(L, 2);
                float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
                int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
                float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
                obj.CrossFade(arg0, arg1, arg2, arg3);
                return 0;
            }
            // A call with only the controller, or with more than five values, ends here.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.AnimatorRuntimeController.CrossFade");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetInteger(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // Both branches need exactly three values. CheckTypes inspects slots 2 and 3, so a
            // number in slot 2 selects the Int32 overload and a string selects the String one. For
            // example, SetInteger(ctrl, "Speed", 2) fails the first test and matches the second.
            if (count == 3 && TypeChecker.CheckTypes<Int32, Int32>(L, 2))
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                // lua_tonumber is used instead of a checking read because CheckTypes has already
                // confirmed both slots hold numbers; the cast still drops any fraction.
                Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 2);
                Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
                obj.SetInteger(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<System.String, Int32>(L, 2))
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                System.String arg0 = ToLua.ToString(L, 2);
                Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
                obj.SetInteger(arg0, arg1);
                return 0;
            }
            // Any other count or type pair reaches this throw, for example a boolean in slot 3 or
            // a table in slot 2.
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.AnimatorRuntimeController.SetInteger");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int SetBool(IntPtr L)
    {
        try
        {
            int count = LuaDLL.lua_gettop(L);

            // The dispatch matches SetInteger's, except that slot 3 must be a boolean.
            // lua_toboolean then reads it directly, since its type has already been checked.
            if (count == 3 && TypeChecker.CheckTypes<Int32, Boolean>(L, 2))
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 2);
                bool arg1 = LuaDLL.lua_toboolean(L, 3);
                obj.SetBool(arg0, arg1);
                return 0;
            }
            else if (count == 3 && TypeChecker.CheckTypes<System.String, Boolean>(L, 2))
            {
                NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
                System.String arg0 = ToLua.ToString(L, 2);
                bool arg1 = LuaDLL.lua_toboolean(L, 3);
                obj.SetBool(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.AnimatorRuntimeController.SetBool");
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int LoadAnimation(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            // StackTraits<AnimationInfo>.Check reads slot 2 through the check function registered
            // for AnimationInfo, so it rejects a value that does not fit that type.
            NS_Battle.AnimationInfo arg0 = StackTraits<NS_Battle.AnimationInfo>.Check(L, 2);
            obj.LoadAnimation(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceAnimatorClip(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 3);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            // The two strings keep their Lua order: slot 2 becomes the first argument and slot 3
            // the second.
            System.String arg0 = ToLua.CheckString(L, 2);
            System.String arg1 = ToLua.CheckString(L, 3);
            obj.ReplaceAnimatorClip(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int ReplaceAnimatorClipUnLoad(IntPtr L)
    {
        try
        {
            // Uses the same two-string signature as ReplaceAnimatorClip and differs only in which
            // controller method it invokes.
            ToLua.CheckArgsCount(L, 3);
            NS_Battle.AnimatorRuntimeController obj = (NS_Battle.AnimatorRuntimeController)ToLua.CheckObject<NS_Battle.AnimatorRuntimeController>(L, 1);
            System.String arg0 = ToLua.CheckString(L, 2);
            System.String arg1 = ToLua.CheckString(L, 3);
            obj.ReplaceAnimatorClipUnLoad(arg0, arg1);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }
}
