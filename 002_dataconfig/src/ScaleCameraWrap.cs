/*
 * Binds ScaleCamera for Lua with MonoBehaviour as its base type. It registers Unity-style equality
 * as __eq, a __tostring, and a read-write m_MoveCamera field. The field accessors take the camera
 * at stack slot 1, and the setter also takes the new value at slot 2.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ScaleCamera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ScaleCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::ScaleCamera), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_MoveCamera", get_m_MoveCamera, set_m_MoveCamera);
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
			// Both operands are typed as UnityEngine.Object, so == is Unity's overload, under
			// which a destroyed object compares equal to null rather than by reference alone.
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
	static int get_m_MoveCamera(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong self fails at the cast and a nil self at the
			// field read; either way the catch gets o for its error text.
			o = ToLua.ToObject(L, 1);
			global::ScaleCamera obj = (global::ScaleCamera)o;
			global::MoveCamera ret = obj.m_MoveCamera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_MoveCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_MoveCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ScaleCamera obj = (global::ScaleCamera)o;
			// Unlike self, the new value is type-checked, so assigning something that is not a
			// MoveCamera errors before the field changes.
			global::MoveCamera arg0 = (global::MoveCamera)ToLua.CheckObject(L, 2, typeof(global::MoveCamera));
			obj.m_MoveCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_MoveCamera on a nil value");
		}
	}
}
