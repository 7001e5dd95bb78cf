/*
 * Binds Unity's Camera into tolua with Behaviour as its base. Register exposes
 * coordinate-conversion and ray methods, command-buffer management, manual rendering, replacement
 * shaders, oblique projection and CopyFrom. It also exposes the static properties main, current,
 * allCameras and allCamerasCount, per-camera properties for projection, clearing, culling, output
 * and matrices, and a CameraCallback function that wraps a Lua function as a delegate. Instance
 * methods check the receiver with CheckObject and require an exact argument count, instance
 * properties take the receiver with ToObject and depend on the C# cast, and static properties read
 * no arguments. Vector3 and Color travel through Push, while Rect, Ray and Matrix4x4 travel
 * through PushValue and are read back with StackTraits<T>.Check.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UnityEngine.Camera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UnityEngine_CameraWrap
{
	/// <summary>
	/// Nine fields are registered with a null setter and are therefore read-only from Lua: main,
	/// current, allCameras, allCamerasCount, pixelWidth, pixelHeight, cameraToWorldMatrix,
	/// replacementShader and replacementTag. replacementShader and replacementTag change only
	/// through SetReplacementShader.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UnityEngine.Camera), typeof(global::UnityEngine.Behaviour), null);
		L.RegFunction("ResetProjectionMatrix", ResetProjectionMatrix);
		L.RegFunction("WorldToViewportPoint", WorldToViewportPoint);
		L.RegFunction("ViewportToWorldPoint", ViewportToWorldPoint);
		L.RegFunction("WorldToScreenPoint", WorldToScreenPoint);
		L.RegFunction("ScreenToWorldPoint", ScreenToWorldPoint);
		L.RegFunction("ScreenToViewportPoint", ScreenToViewportPoint);
		L.RegFunction("ViewportToScreenPoint", ViewportToScreenPoint);
		L.RegFunction("ViewportPointToRay", ViewportPointToRay);
		L.RegFunction("ScreenPointToRay", ScreenPointToRay);
		L.RegFunction("AddCommandBuffer", AddCommandBuffer);
		L.RegFunction("RemoveCommandBuffer", RemoveCommandBuffer);
		L.RegFunction("RemoveCommandBuffers", RemoveCommandBuffers);
		L.RegFunction("GetCommandBuffers", GetCommandBuffers);
		L.RegFunction("Render", Render);
		L.RegFunction("SetReplacementShader", SetReplacementShader);
		L.RegFunction("CalculateObliqueMatrix", CalculateObliqueMatrix);
		L.RegFunction("CopyFrom", CopyFrom);
		L.RegFunction("New", _CreateUnityEngine_Camera);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("main", get_main, null);
		L.RegVar("current", get_current, null);
		L.RegVar("allCameras", get_allCameras, null);
		L.RegVar("allCamerasCount", get_allCamerasCount, null);
		L.RegVar("fieldOfView", get_fieldOfView, set_fieldOfView);
		L.RegVar("nearClipPlane", get_nearClipPlane, set_nearClipPlane);
		L.RegVar("farClipPlane", get_farClipPlane, set_farClipPlane);
		L.RegVar("orthographic", get_orthographic, set_orthographic);
		L.RegVar("orthographicSize", get_orthographicSize, set_orthographicSize);
		L.RegVar("depth", get_depth, set_depth);
		L.RegVar("cullingMask", get_cullingMask, set_cullingMask);
		L.RegVar("eventMask", get_eventMask, set_eventMask);
		L.RegVar("clearFlags", get_clearFlags, set_clearFlags);
		L.RegVar("backgroundColor", get_backgroundColor, set_backgroundColor);
		L.RegVar("targetTexture", get_targetTexture, set_targetTexture);
		L.RegVar("rect", get_rect, set_rect);
		L.RegVar("depthTextureMode", get_depthTextureMode, set_depthTextureMode);
		L.RegVar("allowHDR", get_allowHDR, set_allowHDR);
		L.RegVar("allowMSAA", get_allowMSAA, set_allowMSAA);
		L.RegVar("allowDynamicResolution", get_allowDynamicResolution, set_allowDynamicResolution);
		L.RegVar("useOcclusionCulling", get_useOcclusionCulling, set_useOcclusionCulling);
		L.RegVar("layerCullDistances", get_layerCullDistances, set_layerCullDistances);
		L.RegVar("layerCullSpherical", get_layerCullSpherical, set_layerCullSpherical);
		L.RegVar("renderingPath", get_renderingPath, set_renderingPath);
		L.RegVar("pixelWidth", get_pixelWidth, null);
		L.RegVar("pixelHeight", get_pixelHeight, null);
		L.RegVar("pixelRect", get_pixelRect, set_pixelRect);
		L.RegVar("aspect", get_aspect, set_aspect);
		L.RegVar("projectionMatrix", get_projectionMatrix, set_projectionMatrix);
		L.RegVar("worldToCameraMatrix", get_worldToCameraMatrix, set_worldToCameraMatrix);
		L.RegVar("cameraToWorldMatrix", get_cameraToWorldMatrix, null);
		L.RegVar("replacementShader", get_replacementShader, null);
		L.RegVar("replacementTag", get_replacementTag, null);
		// CameraCallback is registered as a function, not a variable. Calling it from Lua builds a
		// delegate of that type rather than reading a property.
		L.RegFunction("CameraCallback", UnityEngine_Camera_CameraCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetProjectionMatrix(IntPtr L)
	{
		try
		{
			// ResetProjectionMatrix accepts only the camera, so any extra argument fails the count
			// check.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			obj.ResetProjectionMatrix();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToViewportPoint(IntPtr L)
	{
		try
		{
			// Each conversion method takes the camera plus one Vector3 in slot 2 and pushes one
			// Vector3 back. For example, cam:WorldToViewportPoint(p) puts two values on the stack.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			// ToVector3 copies the Lua vector at slot 2 into a C# struct before the camera sees
			// it.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 o = obj.WorldToViewportPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ViewportToWorldPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			// All three components of the input, including z, are passed to Unity unchanged. The
			// code neither drops nor defaults any of them.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 o = obj.ViewportToWorldPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WorldToScreenPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// The result is a new Vector3 struct that Push turns into a Lua vector. Later camera
			// changes do not update it.
			global::UnityEngine.Vector3 o = obj.WorldToScreenPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScreenToWorldPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			// ScreenToWorldPoint has the same two-value contract as the other conversions, and a
			// non-vector in slot 2 fails in ToVector3.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 o = obj.ScreenToWorldPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScreenToViewportPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// The screen-to-viewport conversion reads the Vector3 only from slot 2 and returns
			// exactly one value.
			global::UnityEngine.Vector3 o = obj.ScreenToViewportPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ViewportToScreenPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			// The viewport-to-screen conversion has the same argument count, the same conversion
			// of slot 2 and the same single result.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UnityEngine.Vector3 o = obj.ViewportToScreenPoint(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ViewportPointToRay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// A Ray is pushed with PushValue rather than Push, unlike the Vector3 results of the
			// conversion methods above.
			global::UnityEngine.Ray o = obj.ViewportPointToRay(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScreenPointToRay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// ScreenPointToRay reads the point as a Vector3 from slot 2 and pushes one Ray, the
			// same way ViewportPointToRay does.
			global::UnityEngine.Ray o = obj.ScreenPointToRay(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddCommandBuffer(IntPtr L)
	{
		try
		{
			// Three stack values are required: the camera, a CameraEvent enum value and a
			// CommandBuffer.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Rendering.CameraEvent arg0 = (global::UnityEngine.Rendering.CameraEvent)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.CameraEvent));
			// The CommandBuffer uses the generic CheckObject<T> form, while the enum uses the
			// Type-taking overload followed by an unboxing cast.
			global::UnityEngine.Rendering.CommandBuffer arg1 = (global::UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<global::UnityEngine.Rendering.CommandBuffer>(L, 3);
			obj.AddCommandBuffer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCommandBuffer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Rendering.CameraEvent arg0 = (global::UnityEngine.Rendering.CameraEvent)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.CameraEvent));
			global::UnityEngine.Rendering.CommandBuffer arg1 = (global::UnityEngine.Rendering.CommandBuffer)ToLua.CheckObject<global::UnityEngine.Rendering.CommandBuffer>(L, 3);
			// Removal takes the same event and buffer pair used when adding. Nothing here checks
			// that the buffer was attached beforehand.
			obj.RemoveCommandBuffer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveCommandBuffers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Rendering.CameraEvent arg0 = (global::UnityEngine.Rendering.CameraEvent)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.CameraEvent));
			// RemoveCommandBuffers takes only the event, so every buffer at that event is handled
			// in one call.
			obj.RemoveCommandBuffers(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCommandBuffers(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Rendering.CameraEvent arg0 = (global::UnityEngine.Rendering.CameraEvent)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Rendering.CameraEvent));
			global::UnityEngine.Rendering.CommandBuffer[] o = obj.GetCommandBuffers(arg0);
			// The returned array is pushed as a single value, so the result count stays 1 for any
			// array length, including zero.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Render(IntPtr L)
	{
		try
		{
			// Render accepts only the camera, and all of its work happens inside this call before
			// the callback returns 0.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			obj.Render();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetReplacementShader(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			global::UnityEngine.Shader arg0 = (global::UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Shader));
			// CheckString requires a string in slot 3, and the shader in slot 2 must pass the
			// Shader type check first.
			string arg1 = ToLua.CheckString(L, 3);
			obj.SetReplacementShader(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CalculateObliqueMatrix(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			// ToVector4 reads the plane from slot 2. The Matrix4x4 that comes back is pushed by
			// value with PushValue.
			global::UnityEngine.Vector4 arg0 = ToLua.ToVector4(L, 2);
			global::UnityEngine.Matrix4x4 o = obj.CalculateObliqueMatrix(arg0);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CopyFrom(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Camera));
			// Both the receiver and the source must be Cameras. CheckObject rejects anything else
			// before CopyFrom runs.
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			obj.CopyFrom(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateUnityEngine_Camera(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The Camera constructor exposed to Lua accepts no arguments, so New(x) raises the
			// error below.
			if (count == 0)
			{
				global::UnityEngine.Camera obj = new global::UnityEngine.Camera();
				ToLua.Push(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.Camera.New");
			}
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
			// Uses UnityEngine.Object's overloaded ==, so a destroyed camera compares equal to
			// null.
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
	static int get_main(IntPtr L)
	{
		try
		{
			// This is a static property, so no argument is read from the stack. Whatever Lua
			// places there is ignored.
			ToLua.Push(L, global::UnityEngine.Camera.main);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_current(IntPtr L)
	{
		try
		{
			// current is read from the Camera type itself, so the value does not depend on any
			// receiver.
			ToLua.Push(L, global::UnityEngine.Camera.current);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allCameras(IntPtr L)
	{
		try
		{
			// The camera array is pushed as a single Lua value.
			ToLua.Push(L, global::UnityEngine.Camera.allCameras);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allCamerasCount(IntPtr L)
	{
		try
		{
			// lua_pushinteger passes the count as an exact integer.
			LuaDLL.lua_pushinteger(L, global::UnityEngine.Camera.allCamerasCount);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fieldOfView(IntPtr L)
	{
		object o = null;

		try
		{
			// Instance properties take the receiver from slot 1 with ToObject. The cast on the
			// next line is their only type check.
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float ret = obj.fieldOfView;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fieldOfView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fieldOfView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// The field of view is narrowed from double to float and assigned without a range
			// check.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fieldOfView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fieldOfView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nearClipPlane(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float ret = obj.nearClipPlane;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearClipPlane on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nearClipPlane(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// nearClipPlane and farClipPlane are assigned independently, and nothing here keeps
			// near below far.
			obj.nearClipPlane = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearClipPlane on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_farClipPlane(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float ret = obj.farClipPlane;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index farClipPlane on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_farClipPlane(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Setting farClipPlane writes only that property. The code reads no other clipping
			// value.
			obj.farClipPlane = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index farClipPlane on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_orthographic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool ret = obj.orthographic;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orthographic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_orthographic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// A non-boolean in slot 2 raises a Lua error from luaL_checkboolean, so orthographic
			// is left unchanged.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.orthographic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orthographic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_orthographicSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float ret = obj.orthographicSize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orthographicSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_orthographicSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// orthographicSize is narrowed to float like the other numeric setters.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.orthographicSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index orthographicSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float ret = obj.depth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// depth is a float here, so fractional values from Lua survive apart from float
			// rounding.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.depth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cullingMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			int ret = obj.cullingMask;
			// lua_pushinteger returns the mask as a signed int, so a mask with bit 31 set reads as
			// a negative number in Lua.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullingMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cullingMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// The cast truncates the double. With all 32 bits set the mask is -1 as an int,
			// whereas 4294967295 lies outside int's range, and C# leaves an out-of-range
			// double-to-int conversion unspecified in unchecked code.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cullingMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullingMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			int ret = obj.eventMask;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// eventMask uses the same truncating double-to-int conversion as cullingMask, with the
			// same out-of-range behaviour.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.eventMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clearFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.CameraClearFlags ret = obj.clearFlags;
			// The clearFlags enum is pushed with ToLua.Push rather than as a raw integer.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clearFlags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clearFlags(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// CheckObject verifies that slot 2 holds a CameraClearFlags value, and the cast then
			// unboxes it.
			global::UnityEngine.CameraClearFlags arg0 = (global::UnityEngine.CameraClearFlags)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.CameraClearFlags));
			obj.clearFlags = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clearFlags on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_backgroundColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.Color ret = obj.backgroundColor;
			// Color is a struct, so Lua receives a copy. Changing it on the Lua side does not
			// recolour the camera until it is assigned back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_backgroundColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// ToColor reads slot 2 into a Color struct before the assignment.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.backgroundColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index backgroundColor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.RenderTexture ret = obj.targetTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// CheckObject requires a RenderTexture in slot 2 and raises a Lua error for any other
			// type.
			global::UnityEngine.RenderTexture arg0 = (global::UnityEngine.RenderTexture)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.RenderTexture));
			obj.targetTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.Rect ret = obj.rect;
			// Rect is pushed with PushValue, the same path this wrap uses for the other non-vector
			// structs.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// StackTraits<Rect>.Check reads slot 2 as a Rect and raises a Lua error if slot 2 does
			// not hold one.
			global::UnityEngine.Rect arg0 = StackTraits<global::UnityEngine.Rect>.Check(L, 2);
			obj.rect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depthTextureMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// DepthTextureMode is pushed as an enum value through ToLua.Push.
			global::UnityEngine.DepthTextureMode ret = obj.depthTextureMode;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthTextureMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depthTextureMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// The enum value from slot 2 is type-checked against DepthTextureMode and then
			// unboxed.
			global::UnityEngine.DepthTextureMode arg0 = (global::UnityEngine.DepthTextureMode)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.DepthTextureMode));
			obj.depthTextureMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depthTextureMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allowHDR(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool ret = obj.allowHDR;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowHDR on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allowHDR(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// allowHDR accepts only a boolean, like the other flag setters on this camera.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.allowHDR = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowHDR on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allowMSAA(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool ret = obj.allowMSAA;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowMSAA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allowMSAA(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// allowMSAA reads only slot 2. Values after it are not read.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.allowMSAA = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowMSAA on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_allowDynamicResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool ret = obj.allowDynamicResolution;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowDynamicResolution on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_allowDynamicResolution(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// allowDynamicResolution follows the same boolean contract as allowHDR.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.allowDynamicResolution = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index allowDynamicResolution on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useOcclusionCulling(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool ret = obj.useOcclusionCulling;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useOcclusionCulling on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useOcclusionCulling(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// useOcclusionCulling takes a boolean from slot 2 and returns no results.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useOcclusionCulling = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useOcclusionCulling on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layerCullDistances(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float[] ret = obj.layerCullDistances;
			// The whole float[] is pushed as a single Lua value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerCullDistances on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_layerCullDistances(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// CheckNumberArray<float> reads slot 2 as an array of numbers converted to float. The
			// code does not check the array length against any layer count.
			float[] arg0 = ToLua.CheckNumberArray<float>(L, 2);
			obj.layerCullDistances = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerCullDistances on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_layerCullSpherical(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool ret = obj.layerCullSpherical;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerCullSpherical on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_layerCullSpherical(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// layerCullSpherical takes a boolean from slot 2 and is independent of the distance
			// array.
			obj.layerCullSpherical = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index layerCullSpherical on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderingPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.RenderingPath ret = obj.renderingPath;
			// renderingPath is pushed through ToLua.Push like the other enums in this wrap.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_renderingPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// Slot 2 must hold a RenderingPath, or CheckObject raises a Lua error before the cast.
			global::UnityEngine.RenderingPath arg0 = (global::UnityEngine.RenderingPath)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.RenderingPath));
			obj.renderingPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderingPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			int ret = obj.pixelWidth;
			// pixelWidth and pixelHeight are getter-only ints, pushed as exact Lua integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			int ret = obj.pixelHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pixelRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.Rect ret = obj.pixelRect;
			// pixelRect travels by value in both directions, the same way rect does.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pixelRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// The Rect from slot 2 replaces pixelRect as a whole.
			global::UnityEngine.Rect arg0 = StackTraits<global::UnityEngine.Rect>.Check(L, 2);
			obj.pixelRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pixelRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_aspect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			float ret = obj.aspect;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aspect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_aspect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// aspect is narrowed to float and assigned. The code does not compare it with
			// pixelWidth and pixelHeight.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.aspect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index aspect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_projectionMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.Matrix4x4 ret = obj.projectionMatrix;
			// Matrix4x4 is pushed with PushValue, so Lua holds a copy of the sixteen values.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index projectionMatrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_projectionMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// StackTraits<Matrix4x4>.Check reads slot 2 as a matrix and raises a Lua error for
			// other types.
			global::UnityEngine.Matrix4x4 arg0 = StackTraits<global::UnityEngine.Matrix4x4>.Check(L, 2);
			obj.projectionMatrix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index projectionMatrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_worldToCameraMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			global::UnityEngine.Matrix4x4 ret = obj.worldToCameraMatrix;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldToCameraMatrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_worldToCameraMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// worldToCameraMatrix is replaced as a whole matrix read from slot 2.
			global::UnityEngine.Matrix4x4 arg0 = StackTraits<global::UnityEngine.Matrix4x4>.Check(L, 2);
			obj.worldToCameraMatrix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldToCameraMatrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraToWorldMatrix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// cameraToWorldMatrix has no setter and is only pushed by value.
			global::UnityEngine.Matrix4x4 ret = obj.cameraToWorldMatrix;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraToWorldMatrix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_replacementShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			// The shader is pushed as a reference. It is set only through SetReplacementShader.
			global::UnityEngine.Shader ret = obj.replacementShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index replacementShader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_replacementTag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UnityEngine.Camera obj = (global::UnityEngine.Camera)o;
			string ret = obj.replacementTag;
			// lua_pushstring passes the replacement tag to Lua as a string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index replacementTag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnityEngine_Camera_CameraCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// The Lua function must be in slot 1. It is checked before the count branch, so a call
			// with no arguments fails here.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With one argument the delegate wraps a plain function. With two or more, slot 2 must
			// be a table, which is handed to the delegate factory together with the function, and
			// any values after slot 2 are ignored.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UnityEngine.Camera.CameraCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UnityEngine.Camera.CameraCallback>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, so the call always reports one result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
