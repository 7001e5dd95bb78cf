/*
 * Exposes ScreenCaptureMgr to Lua. Register binds the capture and save methods, __eq, __tostring,
 * and three fields (cameraCapt, texture, temptexture) with getter and setter callbacks, plus a
 * read-only Instance property. Method callbacks check the argument count and the self type before
 * delegating. Field accessors instead take slot 1 through ToObject with a plain cast; when that
 * fails they pass the object and an "attempt to index … on a nil value" message to
 * toluaL_exception. The __eq binding compares through UnityEngine.Object equality, so a destroyed
 * manager compares equal to nil in the same way it does in C#.
 */
using System;
using LuaInterface;

public class ScreenCaptureMgrWrap
{
	public static void Register(LuaState L)
	{
		// Registered with MonoBehaviour as the base class, matching the C# inheritance.
		L.BeginClass(typeof(ScreenCaptureMgr), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("startScreenShot", new LuaCSFunction(startScreenShot));
		L.RegFunction("GetPhoto", new LuaCSFunction(GetPhoto));
		L.RegFunction("ClearTexture", new LuaCSFunction(ClearTexture));
		L.RegFunction("SavePhoto", new LuaCSFunction(SavePhoto));
		L.RegFunction("SharePhoto", new LuaCSFunction(SharePhoto));
		L.RegFunction("GetTexureSize", new LuaCSFunction(GetTexureSize));
		L.RegFunction("UninitData", new LuaCSFunction(UninitData));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each field gets a getter and a setter callback, so Lua reads and writes go straight to
		// the public C# field.
		L.RegVar("cameraCapt", new LuaCSFunction(get_cameraCapt), new LuaCSFunction(set_cameraCapt));
		L.RegVar("texture", new LuaCSFunction(get_texture), new LuaCSFunction(set_texture));
		L.RegVar("temptexture", new LuaCSFunction(get_temptexture), new LuaCSFunction(set_temptexture));
		// The null setter makes Instance read-only from Lua; reading it can create the manager.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int startScreenShot(IntPtr L)
	{
		try
		{
			// Four values are expected: self, the camera root, the render object and a Lua
			// function.
			ToLua.CheckArgsCount(L, 4);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			// The Lua function is wrapped as an Action that the capture invokes after its
			// one-second delay, not during this call.
			Action arg2 = (Action)(object)ToLua.CheckDelegate<Action>(L, 4);
			obj.startScreenShot(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPhoto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			UnityEngine.Texture2D ret = obj.GetPhoto();
			// Pushes the fresh copy made by GetPhoto; Lua holds that copy, not the manager's
			// texture.
			ToLua.PushSealed<UnityEngine.Texture2D>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearTexture(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			obj.ClearTexture();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SavePhoto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			obj.SavePhoto();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SharePhoto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			obj.SharePhoto();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTexureSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			int ret = obj.GetTexureSize();
			// Pushes the PNG byte length as a Lua integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UninitData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)ToLua.CheckObject<ScreenCaptureMgr>(L, 1);
			obj.UninitData();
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
			// ToObject performs no type check; if either value is not a UnityEngine.Object the
			// cast throws and the catch turns it into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, unlike plain
			// reference equality.
			bool ret = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cameraCapt(IntPtr L)
	{
		object o = null;

		try
		{
			// Without a type check, a nil self leaves obj null; the field access then throws, and
			// the object plus this message go to toluaL_exception.
			o = ToLua.ToObject(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)o;
			UnityEngine.Transform ret = obj.cameraCapt;
			ToLua.PushSealed<UnityEngine.Transform>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraCapt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)o;
			UnityEngine.Texture2D ret = obj.texture;
			ToLua.PushSealed<UnityEngine.Texture2D>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_temptexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)o;
			UnityEngine.Texture2D ret = obj.temptexture;
			ToLua.PushSealed<UnityEngine.Texture2D>(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index temptexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// The cast selects the Push overload for Unity objects; reading the property creates
			// the manager on first use.
			ToLua.Push(L, (UnityEngine.Object)ScreenCaptureMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cameraCapt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)o;
			// The new value must be a Transform in slot 2; the assignment replaces whatever
			// startScreenShot stored.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(UnityEngine.Transform));
			obj.cameraCapt = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraCapt on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)o;
			// Assigning a Texture2D here lets GetPhoto and the save methods work without a prior
			// capture.
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.texture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_temptexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ScreenCaptureMgr obj = (ScreenCaptureMgr)o;
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.temptexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index temptexture on a nil value");
		}
	}
}
