/*
 * Binds FogController to Lua through ToLua. Register declares the class with MonoBehaviour as its
 * base and maps each Lua name to a static callback. Each callback reads its arguments from the Lua
 * stack, with the controller at index 1 and any value at index 2. It then calls or assigns the
 * matching member and returns how many values it pushed. Every callback catches exceptions and
 * turns them into Lua errors with toluaL_exception. The static members HasChangeState and instance
 * are reached without reading a controller from the stack.
 */
using System;
using LuaInterface;
using UnityEngine;

public class FogControllerWrap
{
    /// <summary>
    /// All registrations must sit between BeginClass and EndClass. Only the four listed methods and
    /// the listed fields are exposed through this class. Other FogController members, such as
    /// DynamicRun, SetLit or LoadScriptEditor, are not registered here.
    /// </summary>
    public static void Register(LuaState L)
    {
        // Passing typeof(MonoBehaviour) as the base lets Lua look up inherited members through the
        // MonoBehaviour binding.
        L.BeginClass(typeof(FogController), typeof(MonoBehaviour), null);
        L.RegFunction("AddAreaFogChangeList", AddAreaFogChangeList);
        L.RegFunction("RemoveAreaFogChangeList", RemoveAreaFogChangeList);
        L.RegFunction("GetAreaFogChangeListCount", GetAreaFogChangeListCount);
        L.RegFunction("ChangeFogDiatanceSetting", ChangeFogDiatanceSetting);
        // __eq and __tostring give controller values equality and string conversion in Lua.
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        // Each RegVar pairs a Lua field name with a getter and a setter. The string is the name
        // Lua scripts use, independent of the callback names.
        L.RegVar("fogColor", get_fogColor, set_fogColor);
        L.RegVar("scatterColor", get_scatterColor, set_scatterColor);
        L.RegVar("scatterDirection", get_scatterDirection, set_scatterDirection);
        L.RegVar("scatter", get_scatter, set_scatter);
        L.RegVar("skyColor", get_skyColor, set_skyColor);
        L.RegVar("lit", get_lit, set_lit);
        L.RegVar("attention", get_attention, set_attention);
        L.RegVar("sky", get_sky, set_sky);
        L.RegVar("fogStartDistance", get_fogStartDistance, set_fogStartDistance);
        L.RegVar("fogEndDistance", get_fogEndDistance, set_fogEndDistance);
        L.RegVar("shadowColor", get_shadowColor, set_shadowColor);
        L.RegVar("secCharacterLight", get_secCharacterLight, set_secCharacterLight);
        L.RegVar("cameraLightColor", get_cameraLightColor, set_cameraLightColor);
        // HasChangeState and instance are static on FogController, so their callbacks do not read
        // a controller at index 1.
        L.RegVar("HasChangeState", get_HasChangeState, set_HasChangeState);
        L.RegVar("instance", get_instance, set_instance);
        L.RegVar("HighFogStartDistance", get_HighFogStartDistance, set_HighFogStartDistance);
        L.RegVar("HighFogEndDistance", get_HighFogEndDistance, set_HighFogEndDistance);
        L.RegVar("MHFogStartDistance", get_MHFogStartDistance, set_MHFogStartDistance);
        L.RegVar("MHFogEndDistance", get_MHFogEndDistance, set_MHFogEndDistance);
        L.RegVar("HLFogStartDistance", get_HLFogStartDistance, set_HLFogStartDistance);
        L.RegVar("HLFogEndDistance", get_HLFogEndDistance, set_HLFogEndDistance);
        L.RegVar("LowFogStartDistance", get_LowFogStartDistance, set_LowFogStartDistance);
        L.RegVar("LowFogEndDistance", get_LowFogEndDistance, set_LowFogEndDistance);
        L.RegVar("ULFogStartDistance", get_ULFogStartDistance, set_ULFogStartDistance);
        L.RegVar("ULFogEndDistance", get_ULFogEndDistance, set_ULFogEndDistance);
        L.RegVar("useQualitySetting", get_useQualitySetting, set_useQualitySetting);
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the method as a callback invoked from native code, which AOT platforms
    /// such as IL2CPP builds need for reverse P/Invoke.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int AddAreaFogChangeList(IntPtr L)
    {
        try
        {
            // Exactly two stack values are accepted: the controller, then an AreaFogChange. A
            // wrong count or a wrong type is rejected.
            ToLua.CheckArgsCount(L, 2);
            FogController obj = ToLua.CheckObject<FogController>(L, 1);
            AreaFogChange arg0 = ToLua.CheckObject<AreaFogChange>(L, 2);
            obj.AddAreaFogChangeList(arg0);
            // Returns 0 because nothing is pushed back to Lua.
            return 0;
        }
        catch (Exception e)
        {
            // The exception is turned into a Lua error, and toluaL_exception's return value
            // becomes the callback's result.
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int RemoveAreaFogChangeList(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            FogController obj = ToLua.CheckObject<FogController>(L, 1);
            AreaFogChange arg0 = ToLua.CheckObject<AreaFogChange>(L, 2);
            // Mirrors AddAreaFogChangeList with the same two-argument check, and pushes no result.
            obj.RemoveAreaFogChangeList(arg0);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int GetAreaFogChangeListCount(IntPtr L)
    {
        try
        {
            // Only the controller is expected.
            ToLua.CheckArgsCount(L, 1);
            FogController obj = ToLua.CheckObject<FogController>(L, 1);
            int count = obj.GetAreaFogChangeListCount();
            // The count is pushed as a Lua integer, so the callback reports one result.
            LuaDLL.lua_pushinteger(L, count);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int ChangeFogDiatanceSetting(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            FogController obj = ToLua.CheckObject<FogController>(L, 1);
            // The Lua number is read as a double and cast to int, which drops any fraction toward
            // zero. For example, 2.7 becomes grade 2 and -1.5 becomes -1.
            int viewer = (int)LuaDLL.luaL_checknumber(L, 2);
            // ChangeFogDiatanceSetting writes the static FogDistanceSetting and works on
            // FogController.instance's fog. So the controller passed from Lua serves only as the
            // receiver.
            obj.ChangeFogDiatanceSetting(viewer);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            // Both sides use ToObject rather than CheckObject, so nil is accepted. A value that is
            // not a UnityEngine.Object fails the cast and goes to the catch.
            UnityEngine.Object left = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object right = (UnityEngine.Object)ToLua.ToObject(L, 2);
            // Unity's overloaded == is used, so a destroyed controller compares equal to nil.
            LuaDLL.lua_pushboolean(L, left == right);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_fogColor(IntPtr L)
    {
        // o is declared outside try so the catch can pass it, with the nil-index message, to
        // toluaL_exception when the receiver is missing.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // The cast is unchecked. A nil receiver gives null and the member access throws; a
            // wrong type throws InvalidCastException. Either way control reaches the catch.
            FogController obj = (FogController)o;
            // Color and vector members go through ToLua.Push. Float members in the later getters
            // use lua_pushnumber.
            ToLua.Push(L, obj.fogColor);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_scatterColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Same pattern as get_fogColor. Lua receives the value as it is now, with no copy to
            // the fog component.
            ToLua.Push(L, obj.scatterColor);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatterColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_scatterDirection(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // ResetParameter sets this to (0, 90, 0); DynamicRun takes it from the FogSetting's
            // scatterDir.
            ToLua.Push(L, obj.scatterDirection);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatterDirection on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_scatter(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // scatter is a float, pushed as a Lua number (a double).
            LuaDLL.lua_pushnumber(L, obj.scatter);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatter on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_skyColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Reflects SetSkyColor's callback or SetSkyColorDirectly, whichever wrote last.
            ToLua.Push(L, obj.skyColor);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skyColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_lit(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Reads lit as stored. During a SetLit tween, the instance holds the current
            // intermediate value.
            LuaDLL.lua_pushnumber(L, obj.lit);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lit on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_attention(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Normally 1 - lit after DynamicRun or OnValueUpdate, and 0 after ResetParameter.
            LuaDLL.lua_pushnumber(L, obj.attention);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index attention on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_sky(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // sky holds the value last set by ResetParameter (0.5), a SetSkyBoxMatrixValue
            // overload, or the setter below.
            LuaDLL.lua_pushnumber(L, obj.sky);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sky on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_fogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // -1 after ResetParameter. DynamicRun sets it from its FogSetting's fogStart.
            LuaDLL.lua_pushnumber(L, obj.fogStartDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_fogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // -1 after ResetParameter. DynamicRun sets it from its FogSetting's fogMax.
            LuaDLL.lua_pushnumber(L, obj.fogEndDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_shadowColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Pushed as a Color value.
            ToLua.Push(L, obj.shadowColor);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_secCharacterLight(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // PushSealed pushes with the known sealed Light type. The value is null when Awake
            // skipped setup.
            ToLua.PushSealed<Light>(L, obj.secCharacterLight);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index secCharacterLight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_cameraLightColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // ResetParameter sets this to the same warm color that RefreshFogData gives the
            // character light.
            ToLua.Push(L, obj.cameraLightColor);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraLightColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_HasChangeState(IntPtr L)
    {
        try
        {
            // A static value, so no receiver is read from the stack.
            LuaDLL.lua_pushboolean(L, FogController.HasChangeState);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_instance(IntPtr L)
    {
        try
        {
            // Assigned to UnityEngine.Object first so that Push's Object overload is chosen.
            UnityEngine.Object current = FogController.instance;
            ToLua.Push(L, current);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_HighFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // The distance getters return this controller's own fields. LoadScriptEditor and
            // ResetFogSetting read the pairs from FogController.instance instead.
            LuaDLL.lua_pushnumber(L, obj.HighFogStartDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_HighFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // High pair, default 5 to 100. Used whenever the grade matches no case in the DEFAULT
            // or HEIGHT switch.
            LuaDLL.lua_pushnumber(L, obj.HighFogEndDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_MHFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // MH pair, default 70 to 1000. Used by DEFAULT fog at Viewer4 and HEIGHT fog at
            // Viewer2.
            LuaDLL.lua_pushnumber(L, obj.MHFogStartDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MHFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_MHFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            LuaDLL.lua_pushnumber(L, obj.MHFogEndDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MHFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_HLFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // HL pair, default 0 to 100. Used by DEFAULT fog at Viewer3 and HEIGHT fog at Viewer1.
            LuaDLL.lua_pushnumber(L, obj.HLFogStartDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HLFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_HLFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            LuaDLL.lua_pushnumber(L, obj.HLFogEndDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HLFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_LowFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Low pair, default 350 to 366. Used by DEFAULT fog at Viewer2 and HEIGHT fog at
            // Viewer3.
            LuaDLL.lua_pushnumber(L, obj.LowFogStartDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LowFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_LowFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            LuaDLL.lua_pushnumber(L, obj.LowFogEndDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LowFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_ULFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // UL pair, default 0 and 0. Only DEFAULT fog at Viewer1 uses it.
            LuaDLL.lua_pushnumber(L, obj.ULFogStartDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ULFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_ULFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            LuaDLL.lua_pushnumber(L, obj.ULFogEndDistance);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ULFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int get_useQualitySetting(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Pushed as a Lua boolean.
            LuaDLL.lua_pushboolean(L, obj.useQualitySetting);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index useQualitySetting on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_fogColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Writes the member only. The fog component sees it after LoadScriptEditor or
            // RefreshFogData copies it, and a running FogColorFadeTo tween can overwrite it on its
            // next update.
            obj.fogColor = ToLua.ToColor(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_scatterColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Reaches the fog component only at its next copy from this controller.
            obj.scatterColor = ToLua.ToColor(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatterColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_scatterDirection(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // ToVector3 reads a Lua Vector3 at index 2.
            obj.scatterDirection = ToLua.ToVector3(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatterDirection on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_scatter(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // luaL_checknumber rejects a value that is not a number, and the double is narrowed to
            // float.
            obj.scatter = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scatter on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_skyColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // A direct write that bypasses SetSkyColor's cancel-and-tween path, so running tweens
            // continue.
            obj.skyColor = ToLua.ToColor(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skyColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_lit(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // attention is left as it was, whereas OnValueUpdate and DynamicRun set it to 1 - lit.
            obj.lit = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index lit on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_attention(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Independent of lit here. The next DynamicRun or OnValueUpdate computes it again.
            obj.attention = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index attention on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_sky(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Sets sky only. farClipPlane and RenderSettings.fog stay as SetSkyBoxMatrixValue left
            // them.
            obj.sky = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index sky on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_fogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Only stored. LoadScriptEditor does not read this member, and DynamicRun overwrites
            // it.
            obj.fogStartDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_fogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Only stored, like fogStartDistance. DynamicRun replaces it with the FogSetting's
            // fogMax.
            obj.fogEndDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index fogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_shadowColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // ToColor reads a Lua Color value at index 2.
            obj.shadowColor = ToLua.ToColor(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_secCharacterLight(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // CheckObject rejects a value that is not a Light. The new light replaces
            // characterLight, and the light InitData created stays in the scene.
            obj.secCharacterLight = (Light)ToLua.CheckObject(L, 2, typeof(Light));
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index secCharacterLight on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_cameraLightColor(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Stored only. Nothing in this class pushes it to cameraLight's color directly.
            obj.cameraLightColor = ToLua.ToColor(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraLightColor on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_HasChangeState(IntPtr L)
    {
        try
        {
            // Affects only controllers whose Awake runs afterwards. A controller already awake
            // keeps its lights and its instance claim.
            FogController.HasChangeState = LuaDLL.luaL_checkboolean(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_instance(IntPtr L)
    {
        try
        {
            // Replaces the shared instance through which the distance tables, the quality flag and
            // lit updates are read and written. CheckObject rejects a value that is not a
            // FogController.
            FogController.instance = ToLua.CheckObject<FogController>(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_HighFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // New values are used the next time LoadScriptEditor or ResetFogSetting runs against
            // the instance. They do not move the fog that is already loaded.
            obj.HighFogStartDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_HighFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Nothing checks that end stays above start. The values are copied into fogMax as
            // given.
            obj.HighFogEndDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HighFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_MHFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Setting only one field of the MH pair leaves the other at its current value.
            obj.MHFogStartDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MHFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_MHFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            obj.MHFogEndDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index MHFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_HLFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // The HL pair is reached by DEFAULT fog at Viewer3 and by HEIGHT fog at Viewer1, so
            // one change affects both render types.
            obj.HLFogStartDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HLFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_HLFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            obj.HLFogEndDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index HLFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_LowFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // The Low pair serves both render types at different grades, as in the getter.
            obj.LowFogStartDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LowFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_LowFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            obj.LowFogEndDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LowFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_ULFogStartDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // Only DEFAULT fog reaches the UL pair, and only at Viewer1.
            obj.ULFogStartDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ULFogStartDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_ULFogEndDistance(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // With both UL values at 0, DEFAULT fog at Viewer1 gets fogStart and fogMax of 0.
            obj.ULFogEndDistance = (float)LuaDLL.luaL_checknumber(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ULFogEndDistance on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    private static int set_useQualitySetting(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            FogController obj = (FogController)o;
            // ResetFogSetting checks this flag on the instance, while LoadScriptEditor checks it
            // on the controller it is called on.
            obj.useQualitySetting = LuaDLL.luaL_checkboolean(L, 2);
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index useQualitySetting on a nil value");
        }
    }
}
