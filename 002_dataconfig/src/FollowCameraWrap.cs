/*
 * Lets Lua create and drive FollowCamera objects: Register declares the class with BaseCamera as
 * its base type and binds the instance methods, a New constructor, __tostring and a read-write
 * m_followedObject field. Instance callbacks take the FollowCamera itself at stack slot 1, so Lua
 * calls them with a colon, as in cam:SetHalfHeight(2), and their argument counts include that
 * slot. Each callback turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes FollowCamera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class FollowCameraWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::FollowCamera), typeof(global::BaseCamera), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("SetFollowObject", SetFollowObject);
		L.RegFunction("SetHalfHeight", SetHalfHeight);
		L.RegFunction("GetHalfHeight", GetHalfHeight);
		L.RegFunction("New", _CreateFollowCamera);
		// tostring(cam) goes through the shared ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("m_followedObject", get_m_followedObject, set_m_followedObject);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// A count of 2 means self plus the GameObject, so a dot call that leaves out self,
			// such as FollowCamera.Initialize(go), fails this check.
			ToLua.CheckArgsCount(L, 2);
			global::FollowCamera obj = (global::FollowCamera)ToLua.CheckObject<global::FollowCamera>(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.Initialize(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::FollowCamera obj = (global::FollowCamera)ToLua.CheckObject<global::FollowCamera>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LateUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::FollowCamera obj = (global::FollowCamera)ToLua.CheckObject<global::FollowCamera>(L, 1);
			obj.LateUpdate();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFollowObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FollowCamera obj = (global::FollowCamera)ToLua.CheckObject<global::FollowCamera>(L, 1);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.SetFollowObject(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetHalfHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::FollowCamera obj = (global::FollowCamera)ToLua.CheckObject<global::FollowCamera>(L, 1);
			// Lua numbers arrive as doubles and are narrowed to float here, so values that need
			// more than float precision are rounded.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetHalfHeight(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHalfHeight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::FollowCamera obj = (global::FollowCamera)ToLua.CheckObject<global::FollowCamera>(L, 1);
			float o = obj.GetHalfHeight();
			// The float is widened back to a double for Lua.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFollowCamera(IntPtr L)
	{
		try
		{
			// The constructor picks an overload by the number of stack values, and only the
			// one-Camera form exists: FollowCamera.New(cam) works, while New() or extra arguments
			// raise the ctor error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
				global::FollowCamera obj = new global::FollowCamera(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: FollowCamera.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_followedObject(IntPtr L)
	{
		// o is declared outside the try so that the catch can hand the receiver to
		// toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// The field accessors use ToObject without a type check: a wrong receiver shows up as
			// a cast exception in the catch, and a nil one as a null reference when the field is
			// read.
			o = ToLua.ToObject(L, 1);
			global::FollowCamera obj = (global::FollowCamera)o;
			global::UnityEngine.GameObject ret = obj.m_followedObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_followedObject on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_followedObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::FollowCamera obj = (global::FollowCamera)o;
			// The new value is checked as a GameObject and written straight to the field, without
			// going through SetFollowObject.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.m_followedObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_followedObject on a nil value");
		}
	}
}
