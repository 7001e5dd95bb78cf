/*
 * Makes EmoticonMgr, a MonoBehaviour subclass, callable from Lua. It exposes a Show that takes two
 * to five values, helpers that return a width or strings, two static string functions and removal
 * of an Emoticon. It also exposes Unity equality, five instance fields with getters and setters,
 * and the static faceFrameNum. Instance methods and field accessors expect the EmoticonMgr in slot
 * 1. The static members read no object: the two string functions take their string from slot 1,
 * and the faceFrameNum setter reads its value from slot 2. Every field setter checks the type of
 * the incoming value before it assigns.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes EmoticonMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class EmoticonMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::EmoticonMgr), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Show", Show);
		L.RegFunction("GetMaxWidth", GetMaxWidth);
		L.RegFunction("ConvertText", ConvertText);
		L.RegFunction("AddPreLaceyFace", AddPreLaceyFace);
		L.RegFunction("IsLaceyFace", IsLaceyFace);
		L.RegFunction("GetEmptyString", GetEmptyString);
		L.RegFunction("ReomveEmotionItem", ReomveEmotionItem);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// These five fields are registered with both a getter and a setter, so Lua code can
		// replace the manager's label, prefab, pool, list and flag on a live object.
		L.RegVar("e_list", get_e_list, set_e_list);
		L.RegVar("prefabEmo", get_prefabEmo, set_prefabEmo);
		L.RegVar("updateNGUIText", get_updateNGUIText, set_updateNGUIText);
		L.RegVar("label", get_label, set_label);
		L.RegVar("emoticonPoolMgr", get_emoticonPoolMgr, set_emoticonPoolMgr);
		// faceFrameNum is static, so its accessors ignore any object in slot 1.
		L.RegVar("faceFrameNum", get_faceFrameNum, set_faceFrameNum);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Show overload is picked by count alone, with self included. For example,
			// mgr:Show("hi", 200, true) puts 4 values on the stack and reaches Show(string, int,
			// bool).
			if (count == 2)
			{
				global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
				string arg0 = ToLua.CheckString(L, 2);
				obj.Show(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
				string arg0 = ToLua.CheckString(L, 2);
				// The cast truncates the Lua number, so 199.8 is passed as 199.
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.Show(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Show(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
				string arg0 = ToLua.CheckString(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				// The five-value branch adds a second boolean. Each slot is still checked while it
				// is read, so a wrong type raises an error rather than falling to another branch.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.Show(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// A count of 1, self alone, or more than 5 gets this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: EmoticonMgr.Show");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMaxWidth(IntPtr L)
	{
		try
		{
			// Only self is allowed, and the int that GetMaxWidth returns is pushed to Lua.
			ToLua.CheckArgsCount(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
			int o = obj.GetMaxWidth();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConvertText(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
			// The string ConvertText produces comes back as the call's single result.
			string o = obj.ConvertText();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddPreLaceyFace(IntPtr L)
	{
		try
		{
			// Static: the string sits in slot 1. A colon call such as mgr:AddPreLaceyFace(s) puts
			// two values on the stack and fails this count check.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::EmoticonMgr.AddPreLaceyFace(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLaceyFace(IntPtr L)
	{
		try
		{
			// Also static and limited to exactly one value, a string. It pushes the boolean
			// IsLaceyFace returns.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			bool o = global::EmoticonMgr.IsLaceyFace(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetEmptyString(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
			// Slot 2 is read as a number and narrowed to float before GetEmptyString turns it into
			// a string for Lua.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			string o = obj.GetEmptyString(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReomveEmotionItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::EmoticonMgr obj = (global::EmoticonMgr)ToLua.CheckObject(L, 1, typeof(global::EmoticonMgr));
			// Slot 2 must hold an Emoticon. CheckObject raises an error before ReomveEmotionItem
			// is called if it does not.
			global::Emoticon arg0 = (global::Emoticon)ToLua.CheckObject(L, 2, typeof(global::Emoticon));
			obj.ReomveEmotionItem(arg0);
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
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == on UnityEngine.Object, so a destroyed EmoticonMgr compares equal to
			// nil-backed null.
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
	static int get_e_list(IntPtr L)
	{
		// o is declared before the try so that, when slot 1 is nil, toluaL_exception receives the
		// null object and the matching nil-index message. The same pattern repeats in every field
		// accessor below.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			global::System.Collections.Generic.List<global::Emoticon> ret = obj.e_list;
			// The list is pushed with PushSealed, and the list itself is the single result.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index e_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_e_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			// The new value must be a List of Emoticon. CheckObject raises an error for anything
			// else, including a plain Lua table.
			global::System.Collections.Generic.List<global::Emoticon> arg0 = (global::System.Collections.Generic.List<global::Emoticon>)ToLua.CheckObject<global::System.Collections.Generic.List<global::Emoticon>>(L, 2);
			obj.e_list = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index e_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prefabEmo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			global::Emoticon ret = obj.prefabEmo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabEmo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prefabEmo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			// Slot 2 must be an Emoticon component before prefabEmo is replaced.
			global::Emoticon arg0 = (global::Emoticon)ToLua.CheckObject(L, 2, typeof(global::Emoticon));
			obj.prefabEmo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prefabEmo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_updateNGUIText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			bool ret = obj.updateNGUIText;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateNGUIText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_updateNGUIText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			// A non-boolean value in slot 2 raises an error, so the flag is only changed to true
			// or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.updateNGUIText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index updateNGUIText on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_label(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			global::UILabel ret = obj.label;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_label(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			// Slot 2 must be a UILabel. CheckObject raises an error for any other component type.
			global::UILabel arg0 = (global::UILabel)ToLua.CheckObject(L, 2, typeof(global::UILabel));
			obj.label = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index label on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_emoticonPoolMgr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			global::EmoticonPoolMgr ret = obj.emoticonPoolMgr;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emoticonPoolMgr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_emoticonPoolMgr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::EmoticonMgr obj = (global::EmoticonMgr)o;
			// Slot 2 must be an EmoticonPoolMgr. A value of any other type leaves the field
			// unchanged and raises an error instead.
			global::EmoticonPoolMgr arg0 = (global::EmoticonPoolMgr)ToLua.CheckObject(L, 2, typeof(global::EmoticonPoolMgr));
			obj.emoticonPoolMgr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index emoticonPoolMgr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_faceFrameNum(IntPtr L)
	{
		try
		{
			// The static value is pushed without reading any stack slot.
			LuaDLL.lua_pushinteger(L, global::EmoticonMgr.faceFrameNum);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_faceFrameNum(IntPtr L)
	{
		try
		{
			// The value comes from slot 2 and is truncated, e.g. 2.5 becomes 2, before it is
			// stored in the static.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::EmoticonMgr.faceFrameNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
