/*
 * Lets tolua Lua scripts use a MouseDragObject: three drag methods, equality, and four fields
 * exposed as Lua properties. Method callbacks check self, call the instance and push nothing. Each
 * RegVar pairs a getter with a setter, so reading obj.IsCollided in Lua runs get_IsCollided and
 * assigning it runs set_IsCollided. An exception in any callback becomes a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MouseDragObject to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MouseDragObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::MouseDragObject), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("OnDragEnd", OnDragEnd);
		L.RegFunction("OnDrag", OnDrag);
		L.RegFunction("OnDragSmoothly", OnDragSmoothly);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Both accessors are registered, so Lua can read and assign IsCollided. The same holds for
		// the three fields below.
		L.RegVar("IsCollided", get_IsCollided, set_IsCollided);
		L.RegVar("IsDroped", get_IsDroped, set_IsDroped);
		L.RegVar("moveThreshold", get_moveThreshold, set_moveThreshold);
		L.RegVar("moveUpperThreshold", get_moveUpperThreshold, set_moveUpperThreshold);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDragEnd(IntPtr L)
	{
		try
		{
			// Self is the only argument, so Lua calls this as obj:OnDragEnd().
			ToLua.CheckArgsCount(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)ToLua.CheckObject(L, 1, typeof(global::MouseDragObject));
			obj.OnDragEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)ToLua.CheckObject(L, 1, typeof(global::MouseDragObject));
			obj.OnDrag();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDragSmoothly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)ToLua.CheckObject(L, 1, typeof(global::MouseDragObject));
			obj.OnDragSmoothly();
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
	static int get_IsCollided(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception together with
		// the field message used when self turns out to be nil.
		object o = null;

		try
		{
			// Field accessors use ToObject, not CheckObject. A nil self gives null, and reading
			// the field then throws; a self of another type fails the cast on the next line.
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			bool ret = obj.IsCollided;
			// The bool goes to Lua as a boolean, and returning 1 hands that one value back.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCollided on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsCollided(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			// luaL_checkboolean raises a Lua error unless argument 2 is a boolean, so assigning
			// nil or 0 fails instead of becoming false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCollided = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCollided on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsDroped(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			bool ret = obj.IsDroped;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDroped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsDroped(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsDroped = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsDroped on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			float ret = obj.moveThreshold;
			// The float is widened to a double for Lua, so 0.1f reads back as 0.100000001490116.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			// The Lua number is narrowed to float and stored as given. The wrapper does not
			// compare it with moveUpperThreshold.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.moveThreshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveUpperThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			float ret = obj.moveUpperThreshold;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveUpperThreshold on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveUpperThreshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MouseDragObject obj = (global::MouseDragObject)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.moveUpperThreshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveUpperThreshold on a nil value");
		}
	}
}
