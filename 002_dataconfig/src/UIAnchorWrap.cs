/*
 * Exposes UIAnchor components to Lua scripts through the ToLua binding layer. Register declares
 * the class and maps Lua's equality and tostring metamethods and six fields onto the static
 * callbacks below. Each callback reads its arguments off the Lua stack at L and returns how many
 * values it pushed back: one for getters and equality, zero for setters. Managed exceptions are
 * caught and turned into Lua errors, so none cross the native boundary. BeginClass and EndClass
 * bracket the registrations, so every RegFunction and RegVar call must fall between them.
 */
using System;
using LuaInterface;
using UnityEngine;

public class UIAnchorWrap
{
    public static void Register( global::LuaInterface.LuaState L )
    {
        // Declares UIAnchor with MonoBehaviour as its base type; everything registered until
        // EndClass goes into this class's table.
        L.BeginClass( typeof( global::UIAnchor ), typeof( global::UnityEngine.MonoBehaviour ), null );
        // __eq is served by op_Equality below, while __tostring uses ToLua's shared helper.
        L.RegFunction( "__eq", new LuaCSFunction( op_Equality ) );
        L.RegFunction( "__tostring", new LuaCSFunction( ToLua.op_ToString ) );
        // Each RegVar pairs a Lua field name with a getter and a setter, so reading or assigning
        // the field in Lua calls the matching static method.
        L.RegVar( "uiCamera", new LuaCSFunction( get_uiCamera ), new LuaCSFunction( set_uiCamera ) );
        L.RegVar( "container", new LuaCSFunction( get_container ), new LuaCSFunction( set_container ) );
        L.RegVar( "side", new LuaCSFunction( get_side ), new LuaCSFunction( set_side ) );
        L.RegVar( "runOnlyOnce", new LuaCSFunction( get_runOnlyOnce ), new LuaCSFunction( set_runOnlyOnce ) );
        L.RegVar( "relativeOffset", new LuaCSFunction( get_relativeOffset ), new LuaCSFunction( set_relativeOffset ) );
        L.RegVar( "pixelOffset", new LuaCSFunction( get_pixelOffset ), new LuaCSFunction( set_pixelOffset ) );
        L.EndClass();
    }

    /// <summary>
    /// Backs Lua's == for two UIAnchor values. Exactly two arguments are required. Both are cast to
    /// UnityEngine.Object, so the comparison uses Unity's overloaded ==, under which a destroyed
    /// object compares equal to null. A non-Object argument makes the cast throw, which ends as a
    /// Lua error.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int op_Equality( IntPtr L )
    {
        try
        {
            ToLua.CheckArgsCount( L, 2 );
            UnityEngine.Object arg0 = ( UnityEngine.Object )ToLua.ToObject( L, 1 );
            UnityEngine.Object arg1 = ( UnityEngine.Object )ToLua.ToObject( L, 2 );
            bool o = arg0 == arg1;
            LuaDLL.lua_pushboolean( L, o );
            return 1;
        }
        catch( Exception e )
        {
            // Converts the exception into a Lua error; its return value goes straight back to Lua
            // as this function's result.
            return LuaDLL.toluaL_exception( L, e );
        }
    }

    /// <summary>
    /// Pushes the camera of the anchor in stack slot 1. If slot 1 holds nil, o stays null and the
    /// field access throws. The catch then passes o and a message naming the field, so the error
    /// can read as indexing a nil value.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_uiCamera( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UnityEngine.Camera ret = ( ( UIAnchor )o ).uiCamera;
            ToLua.PushSealed( L, ret );
            return 1;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index uiCamera on a nil value" );
        }
    }

    /// <summary>
    /// Same pattern as get_uiCamera, pushing the container GameObject.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_container( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UnityEngine.GameObject ret = ( ( UIAnchor )o ).container;
            ToLua.PushSealed( L, ret );
            return 1;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index container on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_side( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            global::UIAnchor.Side ret = ( ( UIAnchor )o ).side;
            ToLua.Push( L, ret );
            return 1;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index side on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_runOnlyOnce( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            // The field is pushed as a native Lua boolean.
            bool ret = ( ( UIAnchor )o ).runOnlyOnce;
            LuaDLL.lua_pushboolean( L, ret );
            return 1;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index runOnlyOnce on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_relativeOffset( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            // Vector2 is a struct, so ret is a copy, and changes made to it on the Lua side do not
            // reach the anchor unless it is assigned back through the setter.
            UnityEngine.Vector2 ret = ( ( UIAnchor )o ).relativeOffset;
            ToLua.Push( L, ret );
            return 1;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index relativeOffset on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_pixelOffset( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UnityEngine.Vector2 ret = ( ( UIAnchor )o ).pixelOffset;
            ToLua.Push( L, ret );
            return 1;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index pixelOffset on a nil value" );
        }
    }

    /// <summary>
    /// Stores the value in slot 2 into the anchor in slot 1 and returns 0 because nothing is
    /// pushed. CheckObject validates slot 2 against Camera before the cast, so a value of another
    /// type fails before the field is touched.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int set_uiCamera( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UIAnchor obj = ( UIAnchor )o;
            UnityEngine.Camera arg0 = ( UnityEngine.Camera )ToLua.CheckObject( L, 2, typeof( UnityEngine.Camera ) );
            obj.uiCamera = arg0;
            return 0;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index uiCamera on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int set_container( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UIAnchor obj = ( UIAnchor )o;
            UnityEngine.GameObject arg0 = ( UnityEngine.GameObject )ToLua.CheckObject( L, 2, typeof( UnityEngine.GameObject ) );
            obj.container = arg0;
            return 0;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index container on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int set_side( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UIAnchor obj = ( UIAnchor )o;
            // CheckObject validates slot 2 against the enum type, and the result is then unboxed
            // to Side.
            global::UIAnchor.Side arg0 = ( global::UIAnchor.Side )ToLua.CheckObject( L, 2, typeof( global::UIAnchor.Side ) );
            obj.side = arg0;
            return 0;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index side on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int set_runOnlyOnce( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UIAnchor obj = ( UIAnchor )o;
            // Slot 2 is read as a Lua boolean through the checked accessor, not by truthiness.
            bool arg0 = LuaDLL.luaL_checkboolean( L, 2 );
            obj.runOnlyOnce = arg0;
            return 0;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index runOnlyOnce on a nil value" );
        }
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int set_relativeOffset( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UIAnchor obj = ( UIAnchor )o;
            // ToVector2 builds the struct from slot 2, and the field receives its own copy.
            UnityEngine.Vector2 arg0 = ToLua.ToVector2( L, 2 );
            obj.relativeOffset = arg0;
            return 0;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index relativeOffset on a nil value" );
        }
    }

    /// <summary>
    /// Same as set_relativeOffset, but it writes the separate pixelOffset field.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int set_pixelOffset( IntPtr L )
    {
        object o = null;

        try
        {
            o = ToLua.ToObject( L, 1 );
            UIAnchor obj = ( UIAnchor )o;
            UnityEngine.Vector2 arg0 = ToLua.ToVector2( L, 2 );
            obj.pixelOffset = arg0;
            return 0;
        }
        catch( Exception e )
        {
            return LuaDLL.toluaL_exception( L, e, o, "attempt to index pixelOffset on a nil value" );
        }
    }
}
