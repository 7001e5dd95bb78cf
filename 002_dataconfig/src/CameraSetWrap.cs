/*
 * Lets Lua scripts create CameraSet objects, call their camera-reset methods, and read or write
 * their distance ratios, the static isEditor flag and the static Instance. Register installs these
 * names on the class table. Every callback follows one pattern: it checks or reads arguments from
 * the Lua stack, forwards them to the CameraSet member, pushes any result, and returns how many
 * values it pushed. Any C# exception is caught and turned into a Lua error by toluaL_exception, so
 * it never crosses into the native Lua side. Register has to run before Lua code uses CameraSet.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes CameraSet to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class CameraSetWrap
{
	/// <summary>
	/// Binds each Lua name to its callback. A RegVar with a null setter (CameraClipInfo, Instance)
	/// gives Lua no way to assign that field.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table with object as base. Every RegFunction and RegVar below
		// lands on that table until EndClass closes it.
		L.BeginClass(typeof(global::CameraSet), typeof(object), null);
		L.RegFunction("ClearLayerCull", ClearLayerCull);
		L.RegFunction("ResetMainCamera", ResetMainCamera);
		L.RegFunction("RestOtherCameras", RestOtherCameras);
		L.RegFunction("New", _CreateCameraSet);
		// Makes tostring() in Lua show the C# object's ToString text.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("nearDistRatio", get_nearDistRatio, set_nearDistRatio);
		L.RegVar("farDistRatio", get_farDistRatio, set_farDistRatio);
		L.RegVar("mostFarDistRatio", get_mostFarDistRatio, set_mostFarDistRatio);
		L.RegVar("defaultFarDis", get_defaultFarDis, set_defaultFarDis);
		L.RegVar("CameraClipInfo", get_CameraClipInfo, null);
		L.RegVar("isEditor", get_isEditor, set_isEditor);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearLayerCull(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed: the receiver from obj:ClearLayerCull(). Any other
			// count is raised as a Lua error before the call.
			ToLua.CheckArgsCount(L, 1);
			global::CameraSet obj = (global::CameraSet)ToLua.CheckObject<global::CameraSet>(L, 1);
			obj.ClearLayerCull();
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetMainCamera(IntPtr L)
	{
		try
		{
			// ResetMainCamera is overloaded, so the argument count picks the overload. A count of
			// 1 is obj:ResetMainCamera() and a count of 2 is obj:ResetMainCamera(info).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::CameraSet obj = (global::CameraSet)ToLua.CheckObject<global::CameraSet>(L, 1);
				obj.ResetMainCamera();
				return 0;
			}
			else if (count == 2)
			{
				global::CameraSet obj = (global::CameraSet)ToLua.CheckObject<global::CameraSet>(L, 1);
				// Argument 2 must be a CameraClipInfo, or CheckObject raises an error.
				global::CameraClipInfo arg0 = (global::CameraClipInfo)ToLua.CheckObject(L, 2, typeof(global::CameraClipInfo));
				obj.ResetMainCamera(arg0);
				return 0;
			}
			else
			{
				// Zero, three or more arguments match no overload.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: CameraSet.ResetMainCamera");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestOtherCameras(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::CameraSet obj = (global::CameraSet)ToLua.CheckObject<global::CameraSet>(L, 1);
			obj.RestOtherCameras();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateCameraSet(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument constructor exists, so CameraSet.New(x) with any argument is
			// rejected.
			if (count == 0)
			{
				global::CameraSet obj = new global::CameraSet();
				ToLua.PushObject(L, obj);
				// Returns 1 for the one new object pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: CameraSet.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nearDistRatio(IntPtr L)
	{
		// o is declared outside the try so the catch can hand it to toluaL_exception, which can
		// then report the nil-index message when the receiver was nil.
		object o = null;

		try
		{
			// ToObject does no type check. A wrong type fails on the cast below and a nil receiver
			// fails on the field read; both are caught.
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			float ret = obj.nearDistRatio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearDistRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nearDistRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			// Argument 2 is the assigned value. luaL_checknumber rejects non-numbers, and the
			// double is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.nearDistRatio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nearDistRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_farDistRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			float ret = obj.farDistRatio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index farDistRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_farDistRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			// Same pattern as nearDistRatio: the value comes from index 2 and is narrowed to
			// float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.farDistRatio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index farDistRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mostFarDistRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			float ret = obj.mostFarDistRatio;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mostFarDistRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mostFarDistRatio(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			// Same narrowing as the other ratios: a Lua value of 0.1 is stored as the nearest
			// float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.mostFarDistRatio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mostFarDistRatio on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultFarDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			float ret = obj.defaultFarDis;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultFarDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultFarDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			// Same float narrowing as the other setters.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultFarDis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultFarDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CameraClipInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::CameraSet obj = (global::CameraSet)o;
			// This field is read-only from Lua, because Register gave it no setter.
			global::CameraClipInfo ret = obj.CameraClipInfo;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CameraClipInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isEditor(IntPtr L)
	{
		try
		{
			// isEditor is static, so no receiver is read from the stack.
			LuaDLL.lua_pushboolean(L, global::CameraSet.isEditor);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isEditor(IntPtr L)
	{
		try
		{
			// Index 1 is left unread, and the new value is taken from index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::CameraSet.isEditor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Nothing is read from the stack; the static Instance is pushed as it stands.
			ToLua.PushObject(L, global::CameraSet.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
