/*
 * Registers MeshText with Lua as a MonoBehaviour subclass. Register declares the class, then binds
 * __eq, __tostring and the Text property to the static callbacks below. Each callback reads its
 * arguments from the Lua stack, calls into the MeshText object and returns how many values it
 * pushed.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MeshText to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MeshTextWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::MeshText), typeof(global::UnityEngine.MonoBehaviour), null);
		// Equality goes through UnityEngine.Object's == operator, so Unity's own comparison rules
		// apply to both operands.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Text", get_Text, set_Text);
		L.EndClass();
	}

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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Text(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MeshText obj = (global::MeshText)o;
			string ret = obj.Text;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Text(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MeshText obj = (global::MeshText)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Text = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Text on a nil value");
		}
	}
}
