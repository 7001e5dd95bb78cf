/*
 * Lets Lua scripts construct and drive a BaseCamera; Register binds each Lua name to one static
 * callback here, with New as the constructor taking a single Camera. Method callbacks check the
 * argument count, read the BaseCamera from slot 1 and the rest from the following slots, call the
 * method and return how many values they pushed. Field and property accessors come in get/set
 * pairs. They fetch the receiver without a type check and, on any exception, pass it to
 * toluaL_exception with a message naming the member. InitCameraFov and New pick their behaviour
 * from the argument count.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BaseCamera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BaseCameraWrap
{
	public static void Register(LuaState L)
	{
		// The base type is plain object rather than a Unity type, and New is the only constructor
		// offered to Lua.
		L.BeginClass(typeof(global::BaseCamera), typeof(object), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("LateUpdate", LateUpdate);
		L.RegFunction("SetFollowObject", SetFollowObject);
		L.RegFunction("SetHalfHeight", SetHalfHeight);
		L.RegFunction("GetHalfHeight", GetHalfHeight);
		L.RegFunction("AddDetlaPos", AddDetlaPos);
		L.RegFunction("AddDetlaAngles", AddDetlaAngles);
		L.RegFunction("SetSceneDetlaPosAdjust", SetSceneDetlaPosAdjust);
		L.RegFunction("SetCameraStartInfo", SetCameraStartInfo);
		L.RegFunction("InitCameraFov", InitCameraFov);
		L.RegFunction("SetFieldOfView", SetFieldOfView);
		L.RegFunction("OnDrawGizmos", OnDrawGizmos);
		// Lua's New maps to _CreateBaseCamera, which accepts exactly one Camera argument.
		L.RegFunction("New", _CreateBaseCamera);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter; every member below has both, so Lua can read
		// and assign all of them.
		L.RegVar("CameraType", get_CameraType, set_CameraType);
		L.RegVar("m_cameraRoot", get_m_cameraRoot, set_m_cameraRoot);
		L.RegVar("m_cameraRootTr", get_m_cameraRootTr, set_m_cameraRootTr);
		L.RegVar("m_detlaPos", get_m_detlaPos, set_m_detlaPos);
		L.RegVar("m_detlaAngles", get_m_detlaAngles, set_m_detlaAngles);
		L.RegVar("CameraHight", get_CameraHight, set_CameraHight);
		L.RegVar("sceneDetlaPosAdjust", get_sceneDetlaPosAdjust, set_sceneDetlaPosAdjust);
		L.RegVar("cameraInput", get_cameraInput, set_cameraInput);
		L.RegVar("OwnerObj", get_OwnerObj, set_OwnerObj);
		L.RegVar("MainCamera", get_MainCamera, set_MainCamera);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 holds the receiver of a colon call; CheckObject raises a Lua error if it is
			// not a BaseCamera, so Initialize is not reached with the wrong type.
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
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
			// Only the receiver is expected; an extra argument makes CheckArgsCount raise a Lua
			// error.
			ToLua.CheckArgsCount(L, 1);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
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
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			// The wrap only forwards the call: LateUpdate runs here when a Lua script calls it,
			// and nothing in this class schedules it.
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
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			// Slot 2 must be a GameObject; CheckObject with a type raises a Lua error for any
			// other value.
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
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number; the Lua double is narrowed to
			// float, so digits beyond float precision are dropped.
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
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			float o = obj.GetHalfHeight();
			// The float result is widened to a Lua number and is the single value returned.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDetlaPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			// Vector3 is a struct, so the camera receives a copy; changing the Lua vector
			// afterwards does not change what was passed.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.AddDetlaPos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDetlaAngles(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			// As with AddDetlaPos, the angles arrive as a Vector3 copy taken from slot 2.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.AddDetlaAngles(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetSceneDetlaPosAdjust(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetSceneDetlaPosAdjust(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetCameraStartInfo(IntPtr L)
	{
		try
		{
			// Receiver plus three numbers, each narrowed to float and passed in order; a different
			// count raises a Lua error.
			ToLua.CheckArgsCount(L, 4);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetCameraStartInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitCameraFov(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count: cam:InitCameraFov() leaves 1 value on the
			// stack and takes the parameterless version, while cam:InitCameraFov(60) leaves 2 and
			// passes 60 as a float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
				obj.InitCameraFov();
				return 0;
			}
			else if (count == 2)
			{
				global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.InitCameraFov(arg0);
				return 0;
			}
			else
			{
				// Any other count, such as 0 or 3, raises a Lua error with this message rather
				// than calling either overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: BaseCamera.InitCameraFov");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFieldOfView(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			// Same number handling as SetHalfHeight: checked in slot 2 and narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetFieldOfView(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnDrawGizmos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::BaseCamera obj = (global::BaseCamera)ToLua.CheckObject<global::BaseCamera>(L, 1);
			obj.OnDrawGizmos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBaseCamera(IntPtr L)
	{
		try
		{
			// A constructor has no receiver, so a count of 1 means the Camera alone, as in
			// BaseCamera.New(c).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
				global::BaseCamera obj = new global::BaseCamera(arg0);
				// The new BaseCamera is pushed as the one return value.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any count other than 1 lands here, including the colon form BaseCamera:New(c),
				// which puts the class table in front of the Camera and makes the count 2.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BaseCamera.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraType(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the receiver, possibly still null,
		// to toluaL_exception together with the member-specific message.
		object o = null;

		try
		{
			// ToObject does no type check: a receiver of another type makes the cast throw, and a
			// nil receiver leaves obj null so reading the member throws.
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::enumCamera ret = obj.CameraType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o lets toluaL_exception report this nil-value message when the receiver was
			// nil, instead of the bare exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// The enum is read with a type-checked CheckObject and unboxed by the cast; a value of
			// another type raises a Lua error.
			global::enumCamera arg0 = (global::enumCamera)ToLua.CheckObject(L, 2, typeof(global::enumCamera));
			obj.CameraType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_cameraRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.GameObject ret = obj.m_cameraRoot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cameraRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_cameraRoot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// The GameObject in slot 2 is type-checked and simply replaces the old m_cameraRoot
			// reference.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.m_cameraRoot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cameraRoot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_cameraRootTr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// m_cameraRootTr is a separate field from m_cameraRoot; setting one through Lua does
			// not update the other here.
			global::UnityEngine.Transform ret = obj.m_cameraRootTr;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cameraRootTr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_cameraRootTr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.m_cameraRootTr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_cameraRootTr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_detlaPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// A Vector3 getter hands Lua a copy: editing the returned vector leaves m_detlaPos
			// unchanged until it is assigned back through the setter.
			global::UnityEngine.Vector3 ret = obj.m_detlaPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_detlaPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_detlaPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// Unlike the object setters, the Vector3 is read with ToVector3 rather than
			// CheckObject and stored by value.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.m_detlaPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_detlaPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_detlaAngles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Vector3 ret = obj.m_detlaAngles;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_detlaAngles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_detlaAngles(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// Writes m_detlaAngles directly instead of going through AddDetlaAngles.
			obj.m_detlaAngles = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_detlaAngles on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraHight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// CameraHight is a Vector3, so like the other vector getters it returns a copy.
			global::UnityEngine.Vector3 ret = obj.CameraHight;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraHight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CameraHight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.CameraHight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraHight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneDetlaPosAdjust(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Vector3 ret = obj.sceneDetlaPosAdjust;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDetlaPosAdjust on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sceneDetlaPosAdjust(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.sceneDetlaPosAdjust = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneDetlaPosAdjust on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::CameraInputHelp ret = obj.cameraInput;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraInput on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cameraInput(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::CameraInputHelp arg0 = (global::CameraInputHelp)ToLua.CheckObject(L, 2, typeof(global::CameraInputHelp));
			// The assigned value has already been checked to be a CameraInputHelp before it
			// replaces the field.
			obj.cameraInput = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraInput on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OwnerObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.GameObject ret = obj.OwnerObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OwnerObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// Only a GameObject is accepted from slot 2, while the receiver in slot 1 is read
			// without a type check, as in every accessor.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.OwnerObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OwnerObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MainCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			global::UnityEngine.Camera ret = obj.MainCamera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MainCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::BaseCamera obj = (global::BaseCamera)o;
			// The Camera in slot 2 is type-checked before it replaces MainCamera; slot 1 is the
			// BaseCamera being assigned into.
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			obj.MainCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MainCamera on a nil value");
		}
	}
}
