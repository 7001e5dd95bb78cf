/*
 * Exposes the UIAnchor.Side enum to Lua as a table of named constants plus an IntToEnum converter.
 * Register opens the enum and binds each member name to a getter with no setter. It then stores
 * Push and CheckType in the static TypeTraits and StackTraits slots for Side, so generic ToLua
 * code can test for and push Side values through them.
 */
using System;
using LuaInterface;
public class UIAnchor_SideWrap
{
    public static void Register( global::LuaInterface.LuaState L )
    {
        L.BeginEnum( typeof( global::UIAnchor.Side ) );
        // A null setter leaves each constant read-only from Lua.
        L.RegVar( "BottomLeft", new global::LuaInterface.LuaCSFunction( get_BottomLeft ), null );
        L.RegVar( "Left", new global::LuaInterface.LuaCSFunction( get_Left ), null );
        L.RegVar( "TopLeft", new global::LuaInterface.LuaCSFunction( get_TopLeft ), null );
        L.RegVar( "Top", new global::LuaInterface.LuaCSFunction( get_Top ), null );
        L.RegVar( "TopRight", new global::LuaInterface.LuaCSFunction( get_TopRight ), null );
        L.RegVar( "Right", new global::LuaInterface.LuaCSFunction( get_Right ), null );
        L.RegVar( "BottomRight", new global::LuaInterface.LuaCSFunction( get_BottomRight ), null );
        L.RegVar( "Bottom", new global::LuaInterface.LuaCSFunction( get_Bottom ), null );
        L.RegVar( "Center", new global::LuaInterface.LuaCSFunction( get_Center ), null );
        L.RegFunction( "IntToEnum", new LuaCSFunction( IntToEnum ) );
        L.EndEnum();
        // These are plain static assignments outside the BeginEnum/EndEnum bracket, and they
        // replace any hooks set earlier for Side.
        TypeTraits<UIAnchor.Side>.Check = CheckType;
        StackTraits<UIAnchor.Side>.Push = Push;
    }

    static void Push( IntPtr L, UIAnchor.Side arg )
    {
        ToLua.Push( L, arg );
    }

    /// <summary>
    /// Returns whether stack slot pos holds a value that TypeChecker accepts as UIAnchor.Side.
    /// </summary>
    static bool CheckType( IntPtr L, int pos )
    {
        return TypeChecker.CheckEnumType( typeof( UIAnchor.Side ), L, pos );
    }

    /// <summary>
    /// Each getter pushes one fixed Side member and returns 1, the number of values pushed.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_BottomLeft( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.BottomLeft );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_Left( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.Left );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_TopLeft( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.TopLeft );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_Top( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.Top );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_TopRight( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.TopRight );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_Right( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.Right );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_BottomRight( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.BottomRight );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_Bottom( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.Bottom );
        return 1;
    }

    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int get_Center( IntPtr L )
    {
        ToLua.Push( L, UIAnchor.Side.Center );
        return 1;
    }

    /// <summary>
    /// Converts a Lua number in slot 1 to a Side. lua_tonumber yields a double, and the int cast
    /// truncates toward zero, so 2.9 becomes 2. A non-number makes lua_tonumber return 0. The enum
    /// cast does no range check, so any int produces a Side value even when no named member matches
    /// it.
    /// </summary>
    [MonoPInvokeCallbackAttribute( typeof( LuaCSFunction ) )]
    static int IntToEnum( IntPtr L )
    {
        int arg0 = ( int )LuaDLL.lua_tonumber( L, 1 );
        UIAnchor.Side o = ( UIAnchor.Side )arg0;
        ToLua.Push( L, o );
        return 1;
    }
}
