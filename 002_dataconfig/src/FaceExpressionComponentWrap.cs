/*
 * Exposes the Unity component FaceExpressionComponent to Lua scripts through the ToLua binding
 * layer. Register runs once per Lua state and maps Lua method names, metamethods and property
 * names onto the static callbacks below. Each callback receives only the raw Lua state pointer: it
 * reads its arguments from stack slots 1 and 2, calls or assigns the matching member of the
 * component, pushes any result back onto the stack and returns how many values it pushed. Any .NET
 * exception thrown inside a callback is caught and handed to toluaL_exception, so a bad call from
 * Lua becomes a Lua-side error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every member is static, and each callback works only on the component
/// instance Lua passes in slot 1.
/// </summary>
public class FaceExpressionComponentWrap
{
    /// <summary>
    /// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because that
    /// pair decides which Lua class table the names are attached to.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Naming MonoBehaviour as the base type lets Lua look up members that are not registered
        // here through the base class's binding, while everything below is added to the table for
        // FaceExpressionComponent.
        L.BeginClass(typeof(FaceExpressionComponent), typeof(UnityEngine.MonoBehaviour));
        // The five methods Play, Stop, SetModelID, ResetCurTime and UseFaceExpressionConfig are
        // registered under the same names they have in C#, so Lua code calls them with colon
        // syntax, as in comp:Play().
        L.RegFunction("Play", Play);
        L.RegFunction("Stop", Stop);
        L.RegFunction("SetModelID", SetModelID);
        L.RegFunction("ResetCurTime", ResetCurTime);
        L.RegFunction("UseFaceExpressionConfig", UseFaceExpressionConfig);
        // Registering __eq makes Lua's == operator on two wrapped components go through
        // op_Equality, not plain userdata identity, so Unity's own equality rules apply.
        L.RegFunction("__eq", op_Equality);
        // __tostring uses the shared ToLua helper, so print(comp) or tostring(comp) in Lua gives
        // the same kind of text as other bound Unity objects.
        L.RegFunction("__tostring", ToLua.op_ToString);
        // RegVar pairs a getter with a setter under one Lua name: reading comp.modelID calls
        // get_modelID and writing comp.modelID = 3 calls set_modelID. Every property in this list
        // has both, so all of them can be read and written from Lua.
        L.RegVar("modelID", get_modelID, set_modelID);
        L.RegVar("offestLEye", get_offestLEye, set_offestLEye);
        L.RegVar("offestREye", get_offestREye, set_offestREye);
        L.RegVar("offestDownLEye", get_offestDownLEye, set_offestDownLEye);
        L.RegVar("offestDownREye", get_offestDownREye, set_offestDownREye);
        L.RegVar("upFrames", get_upFrames, set_upFrames);
        L.RegVar("upFramesStop", get_upFramesStop, set_upFramesStop);
        L.RegVar("downFrames1", get_downFrames1, set_downFrames1);
        L.RegVar("downFrames1Precent", get_downFrames1Precent, set_downFrames1Precent);
        L.RegVar("downFrames2", get_downFrames2, set_downFrames2);
        L.RegVar("spaceTime", get_spaceTime, set_spaceTime);
        L.RegVar("EyeSpaceTime", get_EyeSpaceTime, set_EyeSpaceTime);
        L.RegVar("EyeRotaTime", get_EyeRotaTime, set_EyeRotaTime);
        L.RegVar("EyeStopTime", get_EyeStopTime, set_EyeStopTime);
        L.RegVar("EyeStopMaxTime", get_EyeStopMaxTime, set_EyeStopMaxTime);
        L.RegVar("EyeStopMinTime", get_EyeStopMinTime, set_EyeStopMinTime);
        L.RegVar("EyeRota", get_EyeRota, set_EyeRota);
        L.RegVar("EyeMaxRota", get_EyeMaxRota, set_EyeMaxRota);
        L.RegVar("EyeMinRota", get_EyeMinRota, set_EyeMinRota);
        // useRandomNum is the only property in this list that carries a bool; the rest are
        // numbers, and its accessors use the boolean push and check calls instead of the number
        // ones.
        L.RegVar("useRandomNum", get_useRandomNum, set_useRandomNum);
        L.RegVar("mouthMoveTime", get_mouthMoveTime, set_mouthMoveTime);
        L.RegVar("mouthMoveStopTime", get_mouthMoveStopTime, set_mouthMoveStopTime);
        L.RegVar("mouthKeepTime", get_mouthKeepTime, set_mouthKeepTime);
        L.RegVar("curMouthTime", get_curMouthTime, set_curMouthTime);
        // Closes the class opened by BeginClass; registrations made after this line would no
        // longer belong to FaceExpressionComponent.
        L.EndClass();
    }

    /// <summary>
    /// Marks the static method as a callback that native Lua code may invoke, which ahead-of-time
    /// compiled platforms need before a managed method can be passed to native code as a function
    /// pointer.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Play(IntPtr L)
    {
        try
        {
            // Exactly one argument, the component itself, is required. comp:Play() passes one and
            // succeeds; comp.Play() passes none and raises an argument-count error before anything
            // is called.
            ToLua.CheckArgsCount(L, 1);
            // CheckObject checks the type of slot 1, so passing nil or an object of another class
            // raises a Lua error here instead of failing later with a cast exception.
            FaceExpressionComponent obj = (FaceExpressionComponent)ToLua.CheckObject<FaceExpressionComponent>(L, 1);
            obj.Play();
            // Zero tells Lua that this call leaves no return values on the stack.
            return 0;
        }
        catch (Exception e)
        {
            // Any exception from the checks or from Play itself is turned into a Lua error, so a
            // failure inside the component shows up in the calling script, not as an unhandled
            // .NET exception.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int Stop(IntPtr L)
    {
        try
        {
            // Has the same one-argument rule as Play: the component must be passed as self, so Lua
            // code must use comp:Stop().
            ToLua.CheckArgsCount(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)ToLua.CheckObject<FaceExpressionComponent>(L, 1);
            // Stop takes no parameters on the C# side; any parameters would have been rejected by
            // the argument-count check above.
            obj.Stop();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int SetModelID(IntPtr L)
    {
        try
        {
            // Two arguments are required: the component in slot 1 and the id in slot 2.
            // comp:SetModelID(7) passes both, while comp:SetModelID() has only one and fails the
            // count check.
            ToLua.CheckArgsCount(L, 2);
            FaceExpressionComponent obj = (FaceExpressionComponent)ToLua.CheckObject<FaceExpressionComponent>(L, 1);
            // luaL_checknumber raises a Lua error when slot 2 is not a number or a numeric string.
            // The cast to int truncates toward zero, so 7.9 becomes 7 and -1.5 becomes -1.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            // Goes through the SetModelID method, not the modelID property setter registered
            // further down, so any extra work that method does happens only on this path.
            obj.SetModelID(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int ResetCurTime(IntPtr L)
    {
        try
        {
            // Again requires exactly the component as its only argument.
            ToLua.CheckArgsCount(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)ToLua.CheckObject<FaceExpressionComponent>(L, 1);
            // Lua does not see the reset value; to read it afterwards, a script reads the
            // curMouthTime property.
            obj.ResetCurTime();
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int UseFaceExpressionConfig(IntPtr L)
    {
        try
        {
            // Same argument rule as the other parameterless methods: only the component, passed
            // with colon syntax.
            ToLua.CheckArgsCount(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)ToLua.CheckObject<FaceExpressionComponent>(L, 1);
            // Nothing comes back from this call; Lua sees its effect only through the properties
            // registered above.
            obj.UseFaceExpressionConfig();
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
            // Both operands are needed, as Lua always supplies two when it runs __eq.
            ToLua.CheckArgsCount(L, 2);
            // ToObject does not check types. nil becomes null, which casts fine, but a wrapped
            // object that is not a UnityEngine.Object makes this cast throw, and that becomes a
            // Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // This is Unity's overloaded == for UnityEngine.Object, not reference equality: a
            // destroyed component compares equal to null, and two references to the same live
            // component compare equal.
            bool ret = arg0 == arg1;
            // The bool is pushed as a Lua boolean and 1 is returned so that Lua receives exactly
            // one result for the comparison.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_modelID(IntPtr L)
    {
        // Declared before the try so that the catch block can still see what was read from slot 1
        // when the failure happened.
        object o = null;
        try
        {
            // Unlike the methods above, the property accessors neither count arguments nor check
            // the type of slot 1; they read whatever is there.
            o = ToLua.ToObject(L, 1);
            // A value of the wrong type makes this cast throw. nil arrives as null and passes the
            // cast, so the next line throws instead when it reads the field.
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            int ret = obj.modelID;
            // An int fits in a Lua integer unchanged, so 42 comes back to Lua as exactly 42.
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The catch passes o, which is null when slot 1 was nil, together with the message for
            // the nil-value case, so toluaL_exception can report that case with this text and
            // other failures with their exception.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_offestLEye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.offestLEye;
            // A float widens to a Lua number with no loss, so a value stored from C# reads back
            // exactly. A value set from Lua may differ slightly, because the setter narrows it to
            // float.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestLEye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_offestREye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.offestREye;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestREye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_offestDownLEye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.offestDownLEye;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestDownLEye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_offestDownREye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.offestDownREye;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestDownREye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_upFrames(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            // Every float getter from here to get_mouthKeepTime follows the same read, cast and
            // push steps as get_offestLEye; only the member read and the message in the catch
            // change.
            float ret = obj.upFrames;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index upFrames on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_upFramesStop(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.upFramesStop;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index upFramesStop on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_downFrames1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.downFrames1;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index downFrames1 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_downFrames1Precent(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.downFrames1Precent;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index downFrames1Precent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_downFrames2(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.downFrames2;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index downFrames2 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_spaceTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            // A getter that reads a value Lua has just written returns the float-rounded value,
            // not the double Lua held: comp.spaceTime = 0.1 reads back as 0.100000001490116 or so.
            float ret = obj.spaceTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index spaceTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeSpaceTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeSpaceTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeSpaceTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeRotaTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeRotaTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeRotaTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeStopTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeStopTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeStopTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeStopMaxTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeStopMaxTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeStopMaxTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeStopMinTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeStopMinTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeStopMinTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeRota(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeRota;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeRota on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeMaxRota(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeMaxRota;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeMaxRota on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_EyeMinRota(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.EyeMinRota;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeMinRota on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_useRandomNum(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            bool ret = obj.useRandomNum;
            // Pushed as a real Lua boolean, so Lua's if comp.useRandomNum works directly and never
            // sees 0 or 1.
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index useRandomNum on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mouthMoveTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.mouthMoveTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mouthMoveTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mouthMoveStopTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.mouthMoveStopTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mouthMoveStopTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_mouthKeepTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float ret = obj.mouthKeepTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mouthKeepTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_curMouthTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            // Reading this mid-animation gives whatever value the component holds at that moment;
            // calling ResetCurTime first and reading afterwards shows the reset value.
            float ret = obj.curMouthTime;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            // The message names curMouthTime, so a nil receiver on this property points straight
            // at this name in the Lua error.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index curMouthTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_modelID(IntPtr L)
    {
        // Setters keep o outside the try for the same reason as the getters: the catch needs it to
        // choose which error to report.
        object o = null;
        try
        {
            // Slot 1 is the table or userdata being assigned into and slot 2 is the new value, the
            // order Lua uses when it runs a property setter.
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            // A missing or non-numeric value raises a Lua error here. The cast truncates toward
            // zero, so comp.modelID = 2.6 stores 2, and values outside the int range do not raise
            // an error; C# leaves such a conversion's result unspecified.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.modelID = arg0;
            // Returns zero because an assignment gives no value back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelID on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_offestLEye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            // The double from Lua narrows to float: 0.1 is stored as the nearest float, and a
            // value beyond the float range becomes positive or negative infinity rather than
            // raising an error.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // The field is written directly; this binding applies no range check, so negative or
            // zero values reach the component as they are.
            obj.offestLEye = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestLEye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_offestREye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.offestREye = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestREye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_offestDownLEye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.offestDownLEye = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestDownLEye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_offestDownREye(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.offestDownREye = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index offestDownREye on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_upFrames(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // The float setters from here to set_curMouthTime share the read, check, narrow and
            // assign steps of set_offestLEye; only the target member and the message differ.
            obj.upFrames = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index upFrames on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_upFramesStop(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.upFramesStop = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index upFramesStop on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_downFrames1(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.downFrames1 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index downFrames1 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_downFrames1Precent(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // Stored exactly as Lua passes it, after float narrowing; nothing here rescales the
            // value or limits it to any range.
            obj.downFrames1Precent = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index downFrames1Precent on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_downFrames2(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.downFrames2 = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index downFrames2 on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_spaceTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.spaceTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index spaceTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeSpaceTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.EyeSpaceTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeSpaceTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeRotaTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.EyeRotaTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeRotaTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeStopTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.EyeStopTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeStopTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeStopMaxTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // The max and min fields are set independently of each other, so a script that sets
            // EyeStopMaxTime below EyeStopMinTime will find that nothing here swaps or rejects the
            // pair.
            obj.EyeStopMaxTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeStopMaxTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeStopMinTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.EyeStopMinTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeStopMinTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeRota(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.EyeRota = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeRota on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeMaxRota(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // The same independence holds for EyeMaxRota and EyeMinRota: each setter writes only
            // its own field.
            obj.EyeMaxRota = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeMaxRota on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_EyeMinRota(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.EyeMinRota = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index EyeMinRota on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_useRandomNum(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            // luaL_checkboolean checks argument 2 as a boolean, unlike the number checks used by
            // every other setter in this class.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.useRandomNum = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index useRandomNum on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mouthMoveTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.mouthMoveTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mouthMoveTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mouthMoveStopTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // The new value is written straight into the field; its effect on timing depends on
            // when the component next reads it.
            obj.mouthMoveStopTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mouthMoveStopTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_mouthKeepTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.mouthKeepTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index mouthKeepTime on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_curMouthTime(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FaceExpressionComponent obj = (FaceExpressionComponent)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            // Assigning curMouthTime from Lua overwrites the component's current value directly,
            // which is the only way this binding can set it to a chosen number; ResetCurTime
            // resets it without a value from Lua.
            obj.curMouthTime = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // A nil receiver raises the Lua error with this message, and any other exception, such
            // as an invalid cast, is reported on its own terms.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index curMouthTime on a nil value");
        }
    }
}
