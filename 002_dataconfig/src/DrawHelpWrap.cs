/*
 * Makes DrawHelp, a MonoBehaviour subclass, callable from Lua. It exposes instance methods that
 * draw rings and rectangles, methods that act on objects picked by an int, Unity-style equality, a
 * read-write m_bShow field and a read-only static Instance. Instance methods expect the DrawHelp
 * object in slot 1 with the arguments after it, so every count check here includes self. The two
 * draw methods push the int that DrawHelp returns back to Lua. The other methods return nothing to
 * Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes DrawHelp to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class DrawHelpWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::DrawHelp), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Update", Update);
		L.RegFunction("DrawRingGameObject", DrawRingGameObject);
		L.RegFunction("DisableGameObject", DisableGameObject);
		L.RegFunction("SetActive", SetActive);
		L.RegFunction("SetGoParent", SetGoParent);
		L.RegFunction("DrawRectGameObject", DrawRectGameObject);
		L.RegFunction("SetDrawObjectRatio", SetDrawObjectRatio);
		// Binding __eq makes Lua's == on two of these objects go through op_Equality, which uses
		// Unity's Object comparison rather than raw reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_bShow", get_m_bShow, set_m_bShow);
		// Instance has no setter, so Lua can only read it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Only self is allowed: a call such as h:Update() gives a count of 1.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error unless slot 1 holds a DrawHelp. A dot-call that leaves
			// out self therefore fails here.
			global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawRingGameObject(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count alone, with types checked only while
			// reading. For example, 7 values (self plus 6) pick the six-parameter
			// DrawRingGameObject, and 8 values pick the seven-parameter one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Slots 3 and 4 are read with ToVector3, and slot 7 is read with ToColor, from the
				// Lua vector and colour values tolua passes.
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				global::UnityEngine.Color arg5 = ToLua.ToColor(L, 7);
				int o = obj.DrawRingGameObject(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else if (count == 8)
			{
				global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
				global::UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				float arg4 = (float)LuaDLL.luaL_checknumber(L, 6);
				global::UnityEngine.Color arg5 = ToLua.ToColor(L, 7);
				// This trailing float in slot 8 is the only thing the eight-value branch adds over
				// the seven-value one.
				float arg6 = (float)LuaDLL.luaL_checknumber(L, 8);
				int o = obj.DrawRingGameObject(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushinteger(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as 6 values, is reported as invalid arguments instead of
				// being padded or trimmed.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: DrawHelp.DrawRingGameObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableGameObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
			// The Lua number is truncated toward zero, e.g. 2.9 becomes 2, before it reaches
			// DisableGameObject.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.DisableGameObject(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetActive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetActive(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetGoParent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 must be a Transform. CheckObject raises an error for nil or for any other
			// type.
			global::UnityEngine.Transform arg1 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Transform));
			obj.SetGoParent(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawRectGameObject(IntPtr L)
	{
		try
		{
			// Exactly self plus six values is accepted. There is no overload by count here, unlike
			// DrawRingGameObject.
			ToLua.CheckArgsCount(L, 7);
			global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			global::UnityEngine.Vector3 arg4 = ToLua.ToVector3(L, 6);
			global::UnityEngine.Color arg5 = ToLua.ToColor(L, 7);
			int o = obj.DrawRectGameObject(arg0, arg1, arg2, arg3, arg4, arg5);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDrawObjectRatio(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::DrawHelp obj = (global::DrawHelp)ToLua.CheckObject(L, 1, typeof(global::DrawHelp));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Slot 3 must be a string, and slot 4 is narrowed to float.
			string arg1 = ToLua.CheckString(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetDrawObjectRatio(arg0, arg1, arg2);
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
			// Both sides are fetched with ToObject and cast to UnityEngine.Object. A value of
			// another type throws InvalidCastException, which the catch turns into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to null.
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
	static int get_m_bShow(IntPtr L)
	{
		// As in the other field accessors, o sits outside the try so that a nil slot 1 reaches
		// toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DrawHelp obj = (global::DrawHelp)o;
			bool ret = obj.m_bShow;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_bShow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::DrawHelp obj = (global::DrawHelp)o;
			// Setters get self in slot 1 and the new value in slot 2. A non-boolean value is
			// rejected before the field is touched.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_bShow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_bShow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Static: no stack slot is read. ToLua.Push pushes whatever DrawHelp.Instance holds at
			// the moment of the read.
			ToLua.Push(L, global::DrawHelp.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
