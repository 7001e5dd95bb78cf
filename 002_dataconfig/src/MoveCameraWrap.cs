/*
 * Lets tolua Lua scripts set up and steer a MoveCamera: initialize it, toggle following, move it
 * to a node, read and write three instance fields, and read two static flags without an instance.
 * Initialize takes two numbers and a Transform after self. The Transform and Camera setters
 * type-check their value, while m_posOffset takes whatever ToVector3 reads. Each callback returns
 * the number of values it pushed, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes MoveCamera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class MoveCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::MoveCamera), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Following", Following);
		L.RegFunction("MovetoNode", MovetoNode);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_Target", get_m_Target, set_m_Target);
		L.RegVar("m_posOffset", get_m_posOffset, set_m_posOffset);
		L.RegVar("m_Camera", get_m_Camera, set_m_Camera);
		// The null setter makes IsMouseOverUI read-only in Lua. Because the flag is static, its
		// getter reads no self from the stack.
		L.RegVar("IsMouseOverUI", get_IsMouseOverUI, null);
		L.RegVar("IsMouseOver3DObject", get_IsMouseOver3DObject, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Takes four arguments: self, two numbers and a Transform, for example
			// cam:Initialize(5, 10, target).
			ToLua.CheckArgsCount(L, 4);
			global::MoveCamera obj = (global::MoveCamera)ToLua.CheckObject(L, 1, typeof(global::MoveCamera));
			// Both numbers arrive as doubles and are narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// Argument 4 must be a Transform. Passing a GameObject raises a Lua error, so Lua has
			// to pass go.transform.
			global::UnityEngine.Transform arg2 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 4, typeof(global::UnityEngine.Transform));
			obj.Initialize(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Following(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MoveCamera obj = (global::MoveCamera)ToLua.CheckObject(L, 1, typeof(global::MoveCamera));
			// Argument 2 must be a Lua boolean; nil or a number raises a Lua error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Following(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MovetoNode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::MoveCamera obj = (global::MoveCamera)ToLua.CheckObject(L, 1, typeof(global::MoveCamera));
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.MovetoNode(arg0);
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
	static int get_m_Target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MoveCamera obj = (global::MoveCamera)o;
			global::UnityEngine.Transform ret = obj.m_Target;
			// ToLua.Push sends the Transform to Lua as userdata, and a null target arrives as nil.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Target(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MoveCamera obj = (global::MoveCamera)o;
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.m_Target = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Target on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_posOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MoveCamera obj = (global::MoveCamera)o;
			// Vector3 is a struct, so ret is a copy. Changing its components in Lua leaves
			// m_posOffset unchanged until it is assigned back.
			global::UnityEngine.Vector3 ret = obj.m_posOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_posOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_posOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MoveCamera obj = (global::MoveCamera)o;
			// ToVector3 reads the Lua value at argument 2 into a new struct, so the field receives
			// a copy.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_posOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_posOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_Camera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MoveCamera obj = (global::MoveCamera)o;
			global::UnityEngine.Camera ret = obj.m_Camera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Camera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_Camera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::MoveCamera obj = (global::MoveCamera)o;
			// Argument 2 must be a Camera, or a Lua error is raised.
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			obj.m_Camera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_Camera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMouseOverUI(IntPtr L)
	{
		try
		{
			// Reads the static flag directly and takes nothing from the stack.
			LuaDLL.lua_pushboolean(L, global::MoveCamera.IsMouseOverUI);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMouseOver3DObject(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::MoveCamera.IsMouseOver3DObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
