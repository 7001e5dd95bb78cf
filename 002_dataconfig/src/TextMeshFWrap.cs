/*
 * Exposes the TextMeshF component to Lua: equality, tostring, and read/write access to four
 * members. Each accessor takes the component at index 1, and a setter takes the new value at index
 * 2. On a nil or destroyed self, the getters and setters report an "attempt to index X on a nil
 * value" error that names the member. MonoBehaviour is registered as the base, so lookups that
 * miss here continue in that type's binding.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes TextMeshF to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class TextMeshFWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::TextMeshF), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("matFont", get_matFont, set_matFont);
		L.RegVar("textMeshList", get_textMeshList, set_textMeshList);
		L.RegVar("m_strText", get_m_strText, set_m_strText);
		L.RegVar("strText", get_strText, set_strText);
		L.EndClass();
	}

	/// <summary>
	/// Lua's == on two of these userdata lands here. The comparison uses UnityEngine.Object's ==
	/// operator, so a destroyed component compares equal to nil. A value that is not a
	/// UnityEngine.Object fails the cast and raises a Lua error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The font material is pushed with the ToLua.Push overload for Unity objects. A nil self
	/// throws on the field read and is reported with the matFont message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_matFont(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			global::UnityEngine.Material ret = obj.matFont;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matFont on a nil value");
		}
	}

	/// <summary>
	/// Argument 2 must be a Material, as CheckObject checks. The field is assigned directly and
	/// nothing is pushed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_matFont(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.matFont = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matFont on a nil value");
		}
	}

	/// <summary>
	/// The list is pushed with PushSealed as a C# List of TextMesh, not converted into a Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_textMeshList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			global::System.Collections.Generic.List<global::UnityEngine.TextMesh> ret = obj.textMeshList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textMeshList on a nil value");
		}
	}

	/// <summary>
	/// Argument 2 must already be a C# List of TextMesh. CheckObject rejects a plain Lua table.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_textMeshList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			global::System.Collections.Generic.List<global::UnityEngine.TextMesh> arg0 = (global::System.Collections.Generic.List<global::UnityEngine.TextMesh>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UnityEngine.TextMesh>>(L, 2);
			obj.textMeshList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textMeshList on a nil value");
		}
	}

	/// <summary>
	/// Both m_strText and strText are exposed as separate variables. Each one reads and writes only
	/// its own member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_strText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			string ret = obj.m_strText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_strText on a nil value");
		}
	}

	/// <summary>
	/// The new text must be a string at index 2. CheckString raises a Lua error for other types.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_strText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.m_strText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_strText on a nil value");
		}
	}

	/// <summary>
	/// The value pushed is whatever the strText member returns at call time.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_strText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			string ret = obj.strText;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strText on a nil value");
		}
	}

	/// <summary>
	/// The value is read from index 2 and assigned to strText. Nothing is returned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_strText(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::TextMeshF obj = (global::TextMeshF)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.strText = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index strText on a nil value");
		}
	}
}
