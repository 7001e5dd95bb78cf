/*
 * Binds the UILabel widget to a Lua state through tolua. Register declares it with UIWidget as its
 * base and attaches four methods, an equality and a tostring metamethod, and property accessors,
 * two of them read-only. Each static callback takes the raw Lua state, reads self from slot 1 and
 * any argument from slot 2, invokes the UILabel member, pushes at most one result and returns the
 * count pushed. Methods check their exact argument count and self type first. Property accessors
 * fetch self without a check and leave the catch to report a nil or wrong receiver through
 * toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UILabel to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UILabelWrap
{
	/// <summary>
	/// BeginClass opens the class with UIWidget as its base type, and EndClass must close it after
	/// the last registration. The null setter on defaultFontSize and printedSize leaves those two
	/// read-only from Lua, so no set_ callbacks exist for them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UILabel), typeof(global::UIWidget), null);
		L.RegFunction("UpdateNGUIText", UpdateNGUIText);
		L.RegFunction("ProcessText", ProcessText);
		L.RegFunction("SimpleUpdateNGUIText", SimpleUpdateNGUIText);
		L.RegFunction("GetUrlAtPosition", GetUrlAtPosition);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("trueTypeFont", get_trueTypeFont, set_trueTypeFont);
		L.RegVar("fontStyle", get_fontStyle, set_fontStyle);
		L.RegVar("overflowMethod", get_overflowMethod, set_overflowMethod);
		L.RegVar("supportEncoding", get_supportEncoding, set_supportEncoding);
		L.RegVar("spacingX", get_spacingX, set_spacingX);
		L.RegVar("spacingY", get_spacingY, set_spacingY);
		L.RegVar("maxLineCount", get_maxLineCount, set_maxLineCount);
		L.RegVar("overflowWidth", get_overflowWidth, set_overflowWidth);
		L.RegVar("effectStyle", get_effectStyle, set_effectStyle);
		L.RegVar("effectColor", get_effectColor, set_effectColor);
		L.RegVar("gradientTop", get_gradientTop, set_gradientTop);
		L.RegVar("gradientBottom", get_gradientBottom, set_gradientBottom);
		L.RegVar("text", get_text, set_text);
		L.RegVar("fontSize", get_fontSize, set_fontSize);
		L.RegVar("defaultFontSize", get_defaultFontSize, null);
		L.RegVar("printedSize", get_printedSize, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateNGUIText(IntPtr L)
	{
		try
		{
			// Self is the only argument, as in label:UpdateNGUIText(); a different count is
			// rejected before the label is touched.
			ToLua.CheckArgsCount(L, 1);
			global::UILabel obj = (global::UILabel)ToLua.CheckObject(L, 1, typeof(global::UILabel));
			obj.UpdateNGUIText();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ProcessText(IntPtr L)
	{
		try
		{
			// Same single-argument contract: ProcessText is invoked on the label in slot 1 and
			// nothing is pushed back.
			ToLua.CheckArgsCount(L, 1);
			global::UILabel obj = (global::UILabel)ToLua.CheckObject(L, 1, typeof(global::UILabel));
			obj.ProcessText();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SimpleUpdateNGUIText(IntPtr L)
	{
		try
		{
			// Two arguments: self in slot 1 and a boolean in slot 2, read by luaL_checkboolean and
			// forwarded to SimpleUpdateNGUIText.
			ToLua.CheckArgsCount(L, 2);
			global::UILabel obj = (global::UILabel)ToLua.CheckObject(L, 1, typeof(global::UILabel));
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SimpleUpdateNGUIText(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetUrlAtPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UILabel obj = (global::UILabel)ToLua.CheckObject(L, 1, typeof(global::UILabel));
			// Slot 2 is converted to a Vector3 by ToVector3 and passed as the position to query.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			string o = obj.GetUrlAtPosition(arg0);
			// Whatever string GetUrlAtPosition returns goes back through lua_pushstring, so
			// exactly one value is always pushed on success.
			LuaDLL.lua_pushstring(L, o);
			return 1;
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
			ToLua.CheckArgsCount(L, 2);
			// Both operands come through ToObject without a type check; a non-UnityEngine.Object
			// operand fails at the cast and is caught below.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == applies, so a destroyed label equals nil on the Lua side's
			// comparison and two references to one label are equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_trueTypeFont(IntPtr L)
	{
		// o sits outside the try so the catch can hand it to toluaL_exception along with the
		// nil-index message.
		object o = null;

		try
		{
			// ToObject accepts anything in slot 1; a nil or non-label self fails at the cast or
			// the member access, and the catch reports it.
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UnityEngine.Font ret = obj.trueTypeFont;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trueTypeFont on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_trueTypeFont(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// The font in slot 2 must pass CheckObject for UnityEngine.Font before it replaces
			// trueTypeFont.
			global::UnityEngine.Font arg0 = (global::UnityEngine.Font)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Font));
			obj.trueTypeFont = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index trueTypeFont on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// Enum values go out through ToLua.Push, and the matching setter reads them back
			// through CheckObject with the enum type.
			global::UnityEngine.FontStyle ret = obj.fontStyle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fontStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UnityEngine.FontStyle arg0 = (global::UnityEngine.FontStyle)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.FontStyle));
			obj.fontStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_overflowMethod(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UILabel.Overflow ret = obj.overflowMethod;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overflowMethod on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_overflowMethod(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// Slot 2 must pass CheckObject as a UILabel.Overflow before overflowMethod is
			// assigned.
			global::UILabel.Overflow arg0 = (global::UILabel.Overflow)ToLua.CheckObject(L, 2, typeof(global::UILabel.Overflow));
			obj.overflowMethod = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overflowMethod on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_supportEncoding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// supportEncoding is pushed as a Lua boolean.
			bool ret = obj.supportEncoding;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportEncoding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_supportEncoding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// luaL_checkboolean reads slot 2 before supportEncoding is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.supportEncoding = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index supportEncoding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spacingX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// Integer spacing is pushed with lua_pushinteger.
			int ret = obj.spacingX;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacingX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spacingX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// luaL_checknumber rejects non-numbers and the int cast truncates toward zero: 2.6
			// stores 2, -1.4 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.spacingX = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacingX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spacingY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			int ret = obj.spacingY;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacingY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spacingY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// Same truncating conversion as spacingX, so 3.99 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.spacingY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spacingY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxLineCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			int ret = obj.maxLineCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLineCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxLineCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// maxLineCount takes the truncated integer part of the number in slot 2, e.g. 4.5
			// becomes 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxLineCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxLineCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_overflowWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			int ret = obj.overflowWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overflowWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_overflowWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// overflowWidth likewise stores the number from slot 2 truncated toward zero.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.overflowWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index overflowWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effectStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UILabel.Effect ret = obj.effectStyle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_effectStyle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// Slot 2 must pass CheckObject as a UILabel.Effect before effectStyle changes.
			global::UILabel.Effect arg0 = (global::UILabel.Effect)ToLua.CheckObject(L, 2, typeof(global::UILabel.Effect));
			obj.effectStyle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectStyle on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effectColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UnityEngine.Color ret = obj.effectColor;
			// Colors are pushed through ToLua.Push's Color overload.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_effectColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// ToColor reads slot 2 as a Color; gradientTop and gradientBottom use the same
			// conversion.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.effectColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gradientTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UnityEngine.Color ret = obj.gradientTop;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gradientTop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.gradientTop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientTop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gradientBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// gradientBottom is pushed through the same Color overload as effectColor and
			// gradientTop.
			global::UnityEngine.Color ret = obj.gradientBottom;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gradientBottom(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.gradientBottom = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gradientBottom on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			string ret = obj.text;
			// The label's text goes back as a Lua string via lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// CheckString requires a readable string in slot 2 before text is replaced.
			string arg0 = ToLua.CheckString(L, 2);
			obj.text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			int ret = obj.fontSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// fontSize follows the same truncating cast as the spacing setters: 14.7 stores 14.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.fontSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fontSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultFontSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// Read-only from Lua: Register gives this property no setter, so only this getter
			// exists.
			int ret = obj.defaultFontSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultFontSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_printedSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILabel obj = (global::UILabel)o;
			// printedSize is read-only like defaultFontSize; its Vector2 is pushed through
			// ToLua.Push's Vector2 overload.
			global::UnityEngine.Vector2 ret = obj.printedSize;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index printedSize on a nil value");
		}
	}
}
