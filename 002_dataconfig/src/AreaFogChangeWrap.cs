/*
 * Exposes the AreaFogChange component to Lua through tolua, so scripts can call three of its
 * methods and read or write 38 of its fields by name. Register builds a Lua class derived from
 * MonoBehaviour and binds each Lua name to one of the static callbacks below. Every callback reads
 * the component from Lua stack index 1 and any argument or new value from index 2. It then calls
 * into the component, pushes any result and returns how many values it pushed. Exceptions are
 * caught inside each callback and turned into Lua errors by toluaL_exception. The callbacks keep
 * no state between calls.
 */
using LuaInterface;

/// <summary>
/// Has no fields and is never instantiated; it only groups the static Register entry point with the
/// callbacks that Register binds.
/// </summary>
public class AreaFogChangeWrap
{
    /// <summary>
    /// Must run against the LuaState before any script uses AreaFogChange. Every RegFunction and
    /// RegVar call sits between BeginClass and EndClass so that it attaches to this class and not
    /// to another one.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Passing MonoBehaviour as the base type lets Lua look up members that are not registered
        // here, such as inherited component members, through MonoBehaviour's registered class.
        L.BeginClass(typeof(AreaFogChange), typeof(UnityEngine.MonoBehaviour));
        // The three method bindings keep the C# method names, so Lua calls them with colon syntax,
        // for example comp:LuaToControlFog(true), which passes the component as the first
        // argument.
        L.RegFunction("LuaToControlFog", LuaToControlFog);
        L.RegFunction("ToSpecialWithoutTransition", ToSpecialWithoutTransition);
        L.RegFunction("ToUsualWithoutTransition", ToUsualWithoutTransition);
        // Lua calls __eq when it compares two userdata values with ==. Mapping it to op_Equality
        // makes that comparison use Unity's object equality and not raw userdata identity.
        L.RegFunction("__eq", op_Equality);
        // Uses tolua's shared op_ToString helper, so tostring(comp) in Lua produces the same kind
        // of text as other wrapped objects.
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        // Each RegVar pairs a Lua field name with a getter that runs when Lua reads the field and
        // a setter that runs when Lua assigns it. Lua names match the C# members one for one, so
        // comp.editorMode in Lua reaches obj.editorMode.
        L.RegVar("editorMode", get_editorMode, set_editorMode);
        L.RegVar("changeMode", get_changeMode, set_changeMode);
        L.RegVar("isUseTrigger", get_isUseTrigger, set_isUseTrigger);
        L.RegVar("isFinishDisable", get_isFinishDisable, set_isFinishDisable);
        // The registered fields use several value kinds: booleans, an enum, floats, Color,
        // Vector3, a Light, AnimationCurve and two nested attribute types. Each getter and setter
        // pair uses push and read calls that match its kind, so adding a field means choosing the
        // pair that fits its type.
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
        L.RegVar("lightIntensity", get_lightIntensity, set_lightIntensity);
        L.RegVar("lightColor", get_lightColor, set_lightColor);
        L.RegVar("changeAngle", get_changeAngle, set_changeAngle);
        L.RegVar("lightAngle", get_lightAngle, set_lightAngle);
        L.RegVar("shadowColor", get_shadowColor, set_shadowColor);
        L.RegVar("secCharacterLight", get_secCharacterLight, set_secCharacterLight);
        L.RegVar("cameraLightColor", get_cameraLightColor, set_cameraLightColor);
        L.RegVar("specialSkyboxColor", get_specialSkyboxColor, set_specialSkyboxColor);
        // The usual and special fog and light entries hold the nested FogAttribute and
        // LightAttribute types, which move through tolua as general objects and not as numbers or
        // colors.
        L.RegVar("usualFog", get_usualFog, set_usualFog);
        L.RegVar("specialFog", get_specialFog, set_specialFog);
        L.RegVar("usualLight", get_usualLight, set_usualLight);
        L.RegVar("specialLight", get_specialLight, set_specialLight);
        L.RegVar("specialAmbientLightSky", get_specialAmbientLightSky, set_specialAmbientLightSky);
        L.RegVar("specialAmbientLightEquator", get_specialAmbientLightEquator, set_specialAmbientLightEquator);
        L.RegVar("specialAmbientLightGround", get_specialAmbientLightGround, set_specialAmbientLightGround);
        L.RegVar("specialBakedIntensity", get_specialBakedIntensity, set_specialBakedIntensity);
        L.RegVar("skyIntensity", get_skyIntensity, set_skyIntensity);
        L.RegVar("smoothnessAllMat", get_smoothnessAllMat, set_smoothnessAllMat);
        L.RegVar("changeTime", get_changeTime, set_changeTime);
        // The lightning group covers a flag, two colors, a curve and a float; each is bound
        // independently, with no link between them in the wrapper.
        L.RegVar("lightning", get_lightning, set_lightning);
        L.RegVar("lightningColor", get_lightningColor, set_lightningColor);
        L.RegVar("lightningSkyColor", get_lightningSkyColor, set_lightningSkyColor);
        L.RegVar("lightningCurve", get_lightningCurve, set_lightningCurve);
        L.RegVar("freq", get_freq, set_freq);
        // Closes the class opened by BeginClass; any registration made after this line would no
        // longer belong to AreaFogChange.
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a callback that native Lua code can invoke.
    /// Ahead-of-time compiled platforms need this mark before they can marshal a static method to
    /// native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int LuaToControlFog(System.IntPtr L)
    {
        try
        {
            // Requires exactly two values: the component and the flag. A call written
            // comp.LuaToControlFog(true) with a dot passes only one value and fails here before
            // the component is touched.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // Unlike the field getters, method calls use CheckObject, so a value at index 1 that
            // is not an AreaFogChange raises a type error with the expected type named.
            AreaFogChange obj = (AreaFogChange)LuaInterface.ToLua.CheckObject<AreaFogChange>(L, 1);
            // Requires a real Lua boolean at index 2; the argument is checked, not converted from
            // a truthy value.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.LuaToControlFog(arg0);
            // Returning 0 tells Lua that nothing was pushed, so the Lua call yields no values.
            return 0;
        }
        catch (System.Exception e)
        {
            // Any exception, whether from argument checks or from the component method, becomes a
            // Lua error here instead of crossing back into native code.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Binds the parameterless instance method; the only stack value is the component itself.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ToSpecialWithoutTransition(System.IntPtr L)
    {
        try
        {
            // A count of exactly 1 means even one extra argument, as in
            // comp:ToSpecialWithoutTransition(0.5), fails the check.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AreaFogChange obj = (AreaFogChange)LuaInterface.ToLua.CheckObject<AreaFogChange>(L, 1);
            // The call runs synchronously inside this callback, so any exception it throws is
            // reported through the catch below.
            obj.ToSpecialWithoutTransition();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Counterpart of the special-state binding above, with the same single-argument shape and
    /// error handling.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int ToUsualWithoutTransition(System.IntPtr L)
    {
        try
        {
            // Only self is accepted; extra or missing arguments raise a Lua error before the
            // component is resolved.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            AreaFogChange obj = (AreaFogChange)LuaInterface.ToLua.CheckObject<AreaFogChange>(L, 1);
            // Returns no values to Lua, whatever the component does internally.
            obj.ToUsualWithoutTransition();
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Serves the __eq metamethod. Lua calls it only when both operands are userdata that share
    /// this metamethod, so a comparison with nil never reaches it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int op_Equality(System.IntPtr L)
    {
        try
        {
            // Lua always supplies both operands to __eq, so the count check only fails when the
            // function is called directly with the wrong number of values.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            // ToObject does no type check; a value that is not a UnityEngine.Object fails this
            // cast, and the catch reports it as a Lua error.
            UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
            UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
            // Uses UnityEngine.Object's overloaded ==, so two references to one component give
            // true, and two components that have both been destroyed also compare equal.
            System.Boolean o = arg0 == arg1;
            LuaInterface.LuaDLL.lua_pushboolean(L, o);
            // Exactly one value, the boolean just pushed, is returned to Lua.
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
    /// <summary>
    /// Read callback for editorMode. All getters below follow the same shape: resolve the
    /// component, read one member, push it and return 1.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_editorMode(System.IntPtr L)
    {
        // o is declared before the try so that the catch can pass whatever was resolved, including
        // null, to the exception helper.
        object o = null;
        try
        {
            // Index 1 holds the object being indexed. ToObject only resolves it; it does not check
            // its type, so the cast below does that check.
            o = LuaInterface.ToLua.ToObject(L, 1);
            // A null o passes the cast and then fails with a NullReferenceException on the member
            // read. A component of any other type fails the cast itself. Both cases go to the
            // catch.
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean ret = obj.editorMode;
            // Pushes a Lua boolean, so Lua sees true or false and never a number.
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            // One pushed value becomes the result of the field read in Lua.
            return 1;
        }
        catch (System.Exception e)
        {
            // The message names the field, so a read on a missing component reports which member
            // was being read, in Lua's usual wording.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index editorMode on a nil value");
        }

    }
    /// <summary>
    /// Reads the enum field changeMode and pushes it through the general ToLua.Push overload for
    /// that enum.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_changeMode(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.FOGCHANGEMODE ret = obj.changeMode;
            // set_changeMode reads the value back with CheckObject against the same enum type, so
            // scripts can round-trip what this getter returns.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index changeMode on a nil value");
        }

    }
    /// <summary>
    /// Boolean getter for isUseTrigger; same shape as get_editorMode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_isUseTrigger(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean ret = obj.isUseTrigger;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index isUseTrigger on a nil value");
        }

    }
    /// <summary>
    /// Boolean getter for isFinishDisable; a nil component surfaces as the field-named error in the
    /// catch.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_isFinishDisable(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean ret = obj.isFinishDisable;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index isFinishDisable on a nil value");
        }

    }
    /// <summary>
    /// Color is a struct, so ret is a copy. Changing the pushed value in Lua does not change the
    /// component until it is assigned back through set_fogColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_fogColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.fogColor;
            // The Color overload of Push converts the struct into tolua's Lua-side color value,
            // not into a reference to the component's field.
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index fogColor on a nil value");
        }

    }
    /// <summary>
    /// Color getter for scatterColor; like fogColor, it hands Lua a detached copy.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_scatterColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.scatterColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index scatterColor on a nil value");
        }

    }
    /// <summary>
    /// Vector3 is a struct as well. Editing the returned vector in Lua and not assigning it back
    /// leaves scatterDirection unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_scatterDirection(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Vector3 ret = obj.scatterDirection;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index scatterDirection on a nil value");
        }

    }
    /// <summary>
    /// The float is widened to a Lua number. For example, a stored 0.1f appears in Lua as about
    /// 0.100000001490116, so exact comparisons against 0.1 in scripts fail.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_scatter(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.scatter;
            // lua_pushnumber takes a double; converting the float to double is exact and adds no
            // rounding beyond what the float already had.
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index scatter on a nil value");
        }

    }
    /// <summary>
    /// Color getter for skyColor; the value is copied out when read.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_skyColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.skyColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index skyColor on a nil value");
        }

    }
    /// <summary>
    /// Float getter for lit, widened to a Lua number like the other float fields.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lit(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.lit;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lit on a nil value");
        }

    }
    /// <summary>
    /// Float getter for attention; no range is enforced on either the read or the write side.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_attention(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.attention;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index attention on a nil value");
        }

    }
    /// <summary>
    /// Float getter for sky.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_sky(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.sky;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index sky on a nil value");
        }

    }
    /// <summary>
    /// Float getter for fogStartDistance. The wrapper keeps no relation between this value and
    /// fogEndDistance; each field is read and written on its own.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_fogStartDistance(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.fogStartDistance;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index fogStartDistance on a nil value");
        }

    }
    /// <summary>
    /// Float getter for fogEndDistance; reading it alone says nothing about whether it is larger
    /// than the start distance.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_fogEndDistance(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.fogEndDistance;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index fogEndDistance on a nil value");
        }

    }
    /// <summary>
    /// Float getter for lightIntensity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightIntensity(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.lightIntensity;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightIntensity on a nil value");
        }

    }
    /// <summary>
    /// Color getter for lightColor; the same copy-out behavior as the other colors.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.lightColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightColor on a nil value");
        }

    }
    /// <summary>
    /// Boolean getter for changeAngle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_changeAngle(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean ret = obj.changeAngle;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index changeAngle on a nil value");
        }

    }
    /// <summary>
    /// Vector3 getter for lightAngle; the three components reach Lua as a copy of the struct.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightAngle(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Vector3 ret = obj.lightAngle;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightAngle on a nil value");
        }

    }
    /// <summary>
    /// Color getter for shadowColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_shadowColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.shadowColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index shadowColor on a nil value");
        }

    }
    /// <summary>
    /// Light is a sealed type, so PushSealed can use the declared type to pick the Lua class: no
    /// object of a more derived type can be stored in this field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_secCharacterLight(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Light ret = obj.secCharacterLight;
            // This is the only getter that pushes a UnityEngine component, so Lua gets a reference
            // to the Light itself, not a snapshot of its values.
            LuaInterface.ToLua.PushSealed(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index secCharacterLight on a nil value");
        }

    }
    /// <summary>
    /// Color getter for cameraLightColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_cameraLightColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.cameraLightColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index cameraLightColor on a nil value");
        }

    }
    /// <summary>
    /// Color getter for specialSkyboxColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialSkyboxColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.specialSkyboxColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialSkyboxColor on a nil value");
        }

    }
    /// <summary>
    /// usualFog is of the nested FogAttribute type and goes through PushObject, the general path
    /// for types that have no dedicated push overload.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_usualFog(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.FogAttribute ret = obj.usualFog;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index usualFog on a nil value");
        }

    }
    /// <summary>
    /// Getter for specialFog, the second FogAttribute field, pushed the same way as usualFog.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialFog(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.FogAttribute ret = obj.specialFog;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialFog on a nil value");
        }

    }
    /// <summary>
    /// Getter for usualLight, of the nested LightAttribute type, pushed through PushObject.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_usualLight(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.LightAttribute ret = obj.usualLight;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index usualLight on a nil value");
        }

    }
    /// <summary>
    /// Getter for specialLight, the other LightAttribute field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialLight(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.LightAttribute ret = obj.specialLight;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialLight on a nil value");
        }

    }
    /// <summary>
    /// Color getter for specialAmbientLightSky; with the equator and ground getters below, it forms
    /// a set of three colors read one at a time.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialAmbientLightSky(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.specialAmbientLightSky;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialAmbientLightSky on a nil value");
        }

    }
    /// <summary>
    /// Color getter for specialAmbientLightEquator.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialAmbientLightEquator(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.specialAmbientLightEquator;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialAmbientLightEquator on a nil value");
        }

    }
    /// <summary>
    /// Color getter for specialAmbientLightGround.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialAmbientLightGround(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.specialAmbientLightGround;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialAmbientLightGround on a nil value");
        }

    }
    /// <summary>
    /// Float getter for specialBakedIntensity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_specialBakedIntensity(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.specialBakedIntensity;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialBakedIntensity on a nil value");
        }

    }
    /// <summary>
    /// Float getter for skyIntensity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_skyIntensity(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.skyIntensity;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index skyIntensity on a nil value");
        }

    }
    /// <summary>
    /// Float getter for smoothnessAllMat.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_smoothnessAllMat(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.smoothnessAllMat;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index smoothnessAllMat on a nil value");
        }

    }
    /// <summary>
    /// Float getter for changeTime. Its value is returned as stored; nothing here clamps it or
    /// checks it against zero.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_changeTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.changeTime;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index changeTime on a nil value");
        }

    }
    /// <summary>
    /// Boolean getter for lightning.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightning(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean ret = obj.lightning;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightning on a nil value");
        }

    }
    /// <summary>
    /// Color getter for lightningColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightningColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.lightningColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightningColor on a nil value");
        }

    }
    /// <summary>
    /// Color getter for lightningSkyColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightningSkyColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color ret = obj.lightningSkyColor;
            LuaInterface.ToLua.Push(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightningSkyColor on a nil value");
        }

    }
    /// <summary>
    /// AnimationCurve has no dedicated push overload here, so it goes through PushObject like the
    /// nested attribute types.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_lightningCurve(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.AnimationCurve ret = obj.lightningCurve;
            LuaInterface.ToLua.PushObject(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightningCurve on a nil value");
        }

    }
    /// <summary>
    /// Float getter for freq, the last registered field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int get_freq(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single ret = obj.freq;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index freq on a nil value");
        }

    }
    /// <summary>
    /// Write callback for editorMode. All setters below follow the same shape: resolve the
    /// component, read and check the value at index 2, assign it and return 0.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_editorMode(System.IntPtr L)
    {
        object o = null;
        try
        {
            // The component is resolved before the value is checked, so an error about the value
            // can still be reported with the component available to the catch.
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // Index 2 holds the value on the right of the Lua assignment. Only a real boolean is
            // accepted; nil or a number raises an argument error.
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.editorMode = arg0;
            // Setters push nothing; a Lua assignment expects no result.
            return 0;
        }
        catch (System.Exception e)
        {
            // Uses the same field-named message as the getter, so read and write failures on a
            // missing component look alike in Lua.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index editorMode on a nil value");
        }

    }
    /// <summary>
    /// Write callback for the enum field changeMode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_changeMode(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // CheckObject with the enum type rejects a value of any other type before the
            // assignment, and the cast then unboxes it into the enum.
            AreaFogChange.FOGCHANGEMODE arg0 = (AreaFogChange.FOGCHANGEMODE)LuaInterface.ToLua.CheckObject(L, 2, typeof(AreaFogChange.FOGCHANGEMODE));
            obj.changeMode = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index changeMode on a nil value");
        }

    }
    /// <summary>
    /// Boolean setter for isUseTrigger; it has the same strict boolean check as set_editorMode.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_isUseTrigger(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.isUseTrigger = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index isUseTrigger on a nil value");
        }

    }
    /// <summary>
    /// Boolean setter for isFinishDisable.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_isFinishDisable(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.isFinishDisable = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index isFinishDisable on a nil value");
        }

    }
    /// <summary>
    /// Color setter for fogColor; the whole color is replaced in one assignment.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_fogColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // ToColor builds a new UnityEngine.Color struct from the Lua value, so later edits to
            // that Lua value do not reach the component.
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.fogColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index fogColor on a nil value");
        }

    }
    /// <summary>
    /// Color setter for scatterColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_scatterColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.scatterColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index scatterColor on a nil value");
        }

    }
    /// <summary>
    /// Vector3 setter for scatterDirection. The vector is stored as given; nothing here normalizes
    /// it.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_scatterDirection(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // ToVector3 converts the Lua value into a new struct, copying it into the field.
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            obj.scatterDirection = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index scatterDirection on a nil value");
        }

    }
    /// <summary>
    /// Float setter for scatter. All float setters in this class narrow the checked Lua number to
    /// float.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_scatter(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // luaL_checknumber rejects non-numbers; the cast to float then rounds. For example,
            // 0.1 becomes the nearest float, and any magnitude beyond float range, such as 1e39,
            // becomes infinity.
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.scatter = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index scatter on a nil value");
        }

    }
    /// <summary>
    /// Color setter for skyColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_skyColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.skyColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index skyColor on a nil value");
        }

    }
    /// <summary>
    /// Float setter for lit; the same narrowing as set_scatter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lit(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.lit = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lit on a nil value");
        }

    }
    /// <summary>
    /// Float setter for attention; negative and zero values pass straight through.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_attention(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.attention = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index attention on a nil value");
        }

    }
    /// <summary>
    /// Float setter for sky.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_sky(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.sky = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index sky on a nil value");
        }

    }
    /// <summary>
    /// Float setter for fogStartDistance. No check against fogEndDistance happens here, so the two
    /// can be set in either order.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_fogStartDistance(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.fogStartDistance = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index fogStartDistance on a nil value");
        }

    }
    /// <summary>
    /// Float setter for fogEndDistance, independent of the start distance setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_fogEndDistance(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.fogEndDistance = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index fogEndDistance on a nil value");
        }

    }
    /// <summary>
    /// Float setter for lightIntensity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightIntensity(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.lightIntensity = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightIntensity on a nil value");
        }

    }
    /// <summary>
    /// Color setter for lightColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.lightColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightColor on a nil value");
        }

    }
    /// <summary>
    /// Boolean setter for changeAngle.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_changeAngle(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.changeAngle = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index changeAngle on a nil value");
        }

    }
    /// <summary>
    /// Vector3 setter for lightAngle; it replaces all three components at once.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightAngle(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
            obj.lightAngle = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightAngle on a nil value");
        }

    }
    /// <summary>
    /// Color setter for shadowColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_shadowColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.shadowColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index shadowColor on a nil value");
        }

    }
    /// <summary>
    /// Write callback for secCharacterLight; this is the only setter that stores a UnityEngine
    /// component.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_secCharacterLight(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // The non-generic CheckObject with typeof(UnityEngine.Light) rejects a value of any
            // other type before it is stored.
            UnityEngine.Light arg0 = (UnityEngine.Light)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Light));
            obj.secCharacterLight = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index secCharacterLight on a nil value");
        }

    }
    /// <summary>
    /// Color setter for cameraLightColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_cameraLightColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.cameraLightColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index cameraLightColor on a nil value");
        }

    }
    /// <summary>
    /// Color setter for specialSkyboxColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialSkyboxColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.specialSkyboxColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialSkyboxColor on a nil value");
        }

    }
    /// <summary>
    /// Write callback for usualFog. The generic CheckObject only accepts a FogAttribute, so a Lua
    /// table with matching fields is rejected.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_usualFog(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // The explicit cast mirrors the generic check; a value that reaches this line already
            // has the right type.
            AreaFogChange.FogAttribute arg0 = (AreaFogChange.FogAttribute)LuaInterface.ToLua.CheckObject<AreaFogChange.FogAttribute>(L, 2);
            obj.usualFog = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index usualFog on a nil value");
        }

    }
    /// <summary>
    /// Setter for specialFog, with the same FogAttribute check as usualFog.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialFog(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.FogAttribute arg0 = (AreaFogChange.FogAttribute)LuaInterface.ToLua.CheckObject<AreaFogChange.FogAttribute>(L, 2);
            obj.specialFog = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialFog on a nil value");
        }

    }
    /// <summary>
    /// Setter for usualLight; CheckObject&lt;LightAttribute&gt; enforces the nested type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_usualLight(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.LightAttribute arg0 = (AreaFogChange.LightAttribute)LuaInterface.ToLua.CheckObject<AreaFogChange.LightAttribute>(L, 2);
            obj.usualLight = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index usualLight on a nil value");
        }

    }
    /// <summary>
    /// Setter for specialLight, the second LightAttribute field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialLight(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            AreaFogChange.LightAttribute arg0 = (AreaFogChange.LightAttribute)LuaInterface.ToLua.CheckObject<AreaFogChange.LightAttribute>(L, 2);
            obj.specialLight = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialLight on a nil value");
        }

    }
    /// <summary>
    /// Color setter for specialAmbientLightSky. Each of the three ambient colors must be set
    /// separately; there is no combined setter.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialAmbientLightSky(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.specialAmbientLightSky = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialAmbientLightSky on a nil value");
        }

    }
    /// <summary>
    /// Color setter for specialAmbientLightEquator.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialAmbientLightEquator(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.specialAmbientLightEquator = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialAmbientLightEquator on a nil value");
        }

    }
    /// <summary>
    /// Color setter for specialAmbientLightGround.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialAmbientLightGround(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.specialAmbientLightGround = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialAmbientLightGround on a nil value");
        }

    }
    /// <summary>
    /// Float setter for specialBakedIntensity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_specialBakedIntensity(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.specialBakedIntensity = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index specialBakedIntensity on a nil value");
        }

    }
    /// <summary>
    /// Float setter for skyIntensity.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_skyIntensity(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.skyIntensity = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index skyIntensity on a nil value");
        }

    }
    /// <summary>
    /// Float setter for smoothnessAllMat.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_smoothnessAllMat(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.smoothnessAllMat = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index smoothnessAllMat on a nil value");
        }

    }
    /// <summary>
    /// Float setter for changeTime. Zero and negative values are stored as given, with no guard in
    /// the wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_changeTime(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.changeTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index changeTime on a nil value");
        }

    }
    /// <summary>
    /// Boolean setter for lightning.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightning(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.lightning = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightning on a nil value");
        }

    }
    /// <summary>
    /// Color setter for lightningColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightningColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.lightningColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightningColor on a nil value");
        }

    }
    /// <summary>
    /// Color setter for lightningSkyColor.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightningSkyColor(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
            obj.lightningSkyColor = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightningSkyColor on a nil value");
        }

    }
    /// <summary>
    /// Write callback for lightningCurve; it requires an AnimationCurve at index 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_lightningCurve(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            // The generic CheckObject verifies the AnimationCurve type before the cast and
            // assignment.
            UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
            obj.lightningCurve = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index lightningCurve on a nil value");
        }

    }
    /// <summary>
    /// Float setter for freq, the last registered field; it narrows from Lua number to float like
    /// the other float setters.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
    static int set_freq(System.IntPtr L)
    {
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            AreaFogChange obj = (AreaFogChange)o;
            System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.freq = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            // Like every catch in this class, it hands the exception, the resolved object and a
            // field-named message to toluaL_exception and returns its result to Lua.
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, @"attempt to index freq on a nil value");
        }

    }
}
