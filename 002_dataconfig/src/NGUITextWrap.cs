/*
 * Gives Lua scripts a table named NGUIText whose functions and fields forward straight to the
 * static members of NGUIText. Register fills that table once. After that, each entry is a native
 * callback: it reads its arguments off the Lua stack, calls the matching C# member, pushes any
 * result and returns how many values it left for Lua. Reading a field in Lua runs its get_
 * callback and assigning one runs its set_ callback, so Lua and C# share the one static state of
 * NGUIText. Every callback wraps its body in try/catch, so a C# exception reaches Lua as an error
 * instead of crossing native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NGUIText to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NGUITextWrap
{
	/// <summary>
	/// Must run on an open LuaState before any script touches NGUIText. The registrations sit
	/// between BeginStaticLibs and EndStaticLibs so that all of them land in the one NGUIText
	/// library table.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("NGUIText");
		// Each RegFunction name is what Lua calls, as in NGUIText.Prepare(text), and it maps to
		// the static callback of the same name below.
		L.RegFunction("Prepare", Prepare);
		L.RegFunction("CalculatePrintedSize", CalculatePrintedSize);
		L.RegFunction("IsHex", IsHex);
		L.RegFunction("ParseColor", ParseColor);
		L.RegFunction("EncodeColor", EncodeColor);
		L.RegFunction("ParseSymbol", ParseSymbol);
		// RegVar pairs a getter and a setter. Reading NGUIText.dynamicFont in Lua runs
		// get_dynamicFont, and assigning to it runs set_dynamicFont.
		L.RegVar("dynamicFont", get_dynamicFont, set_dynamicFont);
		L.RegVar("fontSize", get_fontSize, set_fontSize);
		L.RegVar("fontScale", get_fontScale, set_fontScale);
		L.RegVar("pixelDensity", get_pixelDensity, set_pixelDensity);
		L.RegVar("fontStyle", get_fontStyle, set_fontStyle);
		L.RegVar("finalSize", get_finalSize, set_finalSize);
		L.RegVar("finalSpacingX", get_finalSpacingX, set_finalSpacingX);
		L.RegVar("finalLineHeight", get_finalLineHeight, set_finalLineHeight);
		L.RegVar("spacingY", get_spacingY, set_spacingY);
		L.RegVar("rectWidth", get_rectWidth, set_rectWidth);
		L.RegVar("rectHeight", get_rectHeight, set_rectHeight);
		L.RegVar("regionWidth", get_regionWidth, set_regionWidth);
		L.RegVar("regionHeight", get_regionHeight, set_regionHeight);
		L.RegVar("maxLines", get_maxLines, set_maxLines);
		L.RegVar("encoding", get_encoding, set_encoding);
		L.EndStaticLibs();
	}

	/// <summary>
	/// Marks the static method as a native callback of the LuaCSFunction shape, which ahead-of-time
	/// builds need before native Lua can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Prepare(IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted; any other count raises a Lua error before NGUIText
			// is touched.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::NGUIText.Prepare(arg0);
			// Nothing is pushed, so the Lua call returns no values.
			return 0;
		}
		catch (Exception e)
		{
			// Reports the caught exception to Lua as an error through tolua, so it never unwinds
			// past the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculatePrintedSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			global::UnityEngine.Vector2 o = global::NGUIText.CalculatePrintedSize(arg0);
			// The Vector2 goes to Lua as one value, so the caller gets a single result.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsHex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Lua must pass a character code, not a string. For example, string.byte("F") gives
			// 70, which is cast here to the char 'F', and a fractional number such as 70.9 is
			// truncated to 70 by the cast.
			char arg0 = (char)LuaDLL.luaL_checknumber(L, 1);
			bool o = global::NGUIText.IsHex(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// The second argument is cast from a Lua number to int, dropping any fraction, so 3.8
			// becomes 3.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UnityEngine.Color o = global::NGUIText.ParseColor(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EncodeColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 1);
			// ToColor reads the Lua colour at index 1 into a UnityEngine.Color, and the string
			// NGUIText.EncodeColor returns for it is the single result.
			string o = global::NGUIText.EncodeColor(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ParseSymbol(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Lua has no ref parameters, so the index that NGUIText.ParseSymbol may change is read
			// back from arg1 after the call.
			bool o = global::NGUIText.ParseSymbol(arg0, ref arg1);
			LuaDLL.lua_pushboolean(L, o);
			// Pushed after the bool, so Lua writes local ok, index = NGUIText.ParseSymbol(text,
			// index). The return count of 2 must match these two pushes.
			LuaDLL.lua_pushinteger(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dynamicFont(IntPtr L)
	{
		try
		{
			// A Font is a Unity object, so it goes through tolua's general Push rather than a
			// primitive push like the numeric fields.
			ToLua.Push(L, global::NGUIText.dynamicFont);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dynamicFont(IntPtr L)
	{
		try
		{
			// Setter callbacks read the new value from stack index 2, because index 1 holds the
			// table being assigned on. CheckObject raises a Lua error when the value is of another
			// type.
			global::UnityEngine.Font arg0 = (global::UnityEngine.Font)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Font));
			global::NGUIText.dynamicFont = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontSize(IntPtr L)
	{
		try
		{
			// fontSize is an int, so it reaches Lua as an integer, while the float fields below
			// use lua_pushnumber.
			LuaDLL.lua_pushinteger(L, global::NGUIText.fontSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fontSize(IntPtr L)
	{
		try
		{
			// Any Lua number is accepted and truncated to int, so assigning 12.9 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.fontSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontScale(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::NGUIText.fontScale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fontScale(IntPtr L)
	{
		try
		{
			// The Lua number (a double) is narrowed to float, so digits beyond float precision are
			// lost when stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.fontScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelDensity(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::NGUIText.pixelDensity);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pixelDensity(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.pixelDensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontStyle(IntPtr L)
	{
		try
		{
			// The FontStyle value goes through tolua's general Push rather than being pushed as a
			// raw integer.
			ToLua.Push(L, global::NGUIText.fontStyle);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fontStyle(IntPtr L)
	{
		try
		{
			// CheckObject returns the boxed FontStyle, which the cast unboxes; a value of another
			// type raises a Lua error first.
			global::UnityEngine.FontStyle arg0 = (global::UnityEngine.FontStyle)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.FontStyle));
			global::NGUIText.fontStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finalSize(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NGUIText.finalSize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_finalSize(IntPtr L)
	{
		try
		{
			// Same truncation as set_fontSize: the fraction of the Lua number is dropped.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.finalSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finalSpacingX(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::NGUIText.finalSpacingX);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_finalSpacingX(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.finalSpacingX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finalLineHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::NGUIText.finalLineHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_finalLineHeight(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.finalLineHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spacingY(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushnumber(L, global::NGUIText.spacingY);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spacingY(IntPtr L)
	{
		try
		{
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.spacingY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rectWidth(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NGUIText.rectWidth);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rectWidth(IntPtr L)
	{
		try
		{
			// rectWidth, rectHeight, regionWidth, regionHeight and maxLines all follow this
			// pattern. The Lua number at index 2 is truncated to int and stored with no range
			// check in this wrapper.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.rectWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rectHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NGUIText.rectHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rectHeight(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.rectHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_regionWidth(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NGUIText.regionWidth);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_regionWidth(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.regionWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_regionHeight(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NGUIText.regionHeight);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_regionHeight(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.regionHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxLines(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushinteger(L, global::NGUIText.maxLines);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxLines(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NGUIText.maxLines = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_encoding(IntPtr L)
	{
		try
		{
			// encoding maps to a Lua boolean in both directions, unlike the numeric fields.
			LuaDLL.lua_pushboolean(L, global::NGUIText.encoding);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_encoding(IntPtr L)
	{
		try
		{
			// luaL_checkboolean requires a real Lua boolean, so assigning a number such as 0
			// raises a Lua error instead of counting as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::NGUIText.encoding = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
