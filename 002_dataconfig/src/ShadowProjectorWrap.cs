/*
 * Lets Lua code read and write a ShadowProjector's public fields and call its static Create, with
 * Lua's == and string conversion wired to the Unity-object versions. Each instance accessor takes
 * the component from slot 1 and casts it, then either pushes the field's value or reads slot 2
 * into the field. The static s_instance pair skips slot 1. Each wrapper returns how many values it
 * left on the Lua stack, and a C# exception is caught and handed to toluaL_exception so it
 * surfaces as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ShadowProjector to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ShadowProjectorWrap
{
	public static void Register(LuaState L)
	{
		// Registers ShadowProjector with MonoBehaviour as its base, so Lua can reach inherited
		// members through the base binding. No New entry is added, so Lua cannot construct one
		// through this class table.
		L.BeginClass(typeof(global::ShadowProjector), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("Create", Create);
		// __eq routes Lua's == between two of these values to op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("textureWidth", get_textureWidth, set_textureWidth);
		L.RegVar("textureHeight", get_textureHeight, set_textureHeight);
		L.RegVar("textureFormat", get_textureFormat, set_textureFormat);
		L.RegVar("usePCF", get_usePCF, set_usePCF);
		L.RegVar("eraseShadow", get_eraseShadow, set_eraseShadow);
		L.RegVar("replaceShader", get_replaceShader, set_replaceShader);
		L.RegVar("blurSize", get_blurSize, set_blurSize);
		L.RegVar("blurFilter", get_blurFilter, set_blurFilter);
		L.RegVar("blurMaterial", get_blurMaterial, set_blurMaterial);
		L.RegVar("_camera", get__camera, set__camera);
		L.RegVar("projector", get_projector, set_projector);
		L.RegVar("follow", get_follow, set_follow);
		L.RegVar("lastPos", get_lastPos, set_lastPos);
		// s_instance is a static field but is registered with RegVar like the instance fields, and
		// its accessors below simply never read an object.
		L.RegVar("s_instance", get_s_instance, set_s_instance);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Create(IntPtr L)
	{
		try
		{
			// Create takes exactly one Transform and returns nothing to Lua, so a Lua caller gets
			// no reference back from it.
			ToLua.CheckArgsCount(L, 1);
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::ShadowProjector.Create(arg0);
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
			// ToObject returns an untyped object, so a value that is not a UnityEngine.Object
			// fails at the cast and ends up in the catch. The comparison uses Unity's overloaded
			// ==, so a destroyed object compares equal to nil.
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
	static int get_textureWidth(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it along with a field-specific
		// message. It is still null there when slot 1 held nil, which is the case that message
		// describes.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil self casts to null, and the field read on the next line then throws
			// NullReferenceException, while a value of the wrong type throws InvalidCastException
			// here. Both exceptions land in the catch.
			global::ShadowProjector obj = (global::ShadowProjector)o;
			int ret = obj.textureWidth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_textureWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// luaL_checknumber raises a Lua error unless slot 2 is a number or a numeric string.
			// The cast then drops any fraction toward zero, so 512.7 stores 512 and -3.5 stores
			// -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.textureWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_textureHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Mirrors the width getter. Nothing here ties height to width, so each value is pushed
			// and set on its own.
			int ret = obj.textureHeight;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_textureHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Same truncation as the width setter, so 1023.9 becomes 1023.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.textureHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_textureFormat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.RenderTextureFormat ret = obj.textureFormat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureFormat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_textureFormat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// CheckObject is given the enum's type, and the cast unboxes its result. A value of
			// another type raises an error before the field changes.
			global::UnityEngine.RenderTextureFormat arg0 = (global::UnityEngine.RenderTextureFormat)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.RenderTextureFormat));
			obj.textureFormat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index textureFormat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_usePCF(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			bool ret = obj.usePCF;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index usePCF on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_usePCF(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// The check runs before the assignment, so a failed check leaves usePCF as it was.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.usePCF = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index usePCF on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eraseShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.Material ret = obj.eraseShadow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eraseShadow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eraseShadow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Slot 2 is checked as a Material before it is assigned.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.eraseShadow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eraseShadow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_replaceShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.Shader ret = obj.replaceShader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index replaceShader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_replaceShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Same pattern as eraseShadow, typed to Shader.
			global::UnityEngine.Shader arg0 = (global::UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Shader));
			obj.replaceShader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index replaceShader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_blurSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			float ret = obj.blurSize;
			// The float widens to a Lua number with no loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_blurSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// The Lua number narrows from double to float, so precision beyond float is dropped,
			// and 0.1 is stored as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.blurSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_blurFilter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// BlurFilter is the enum nested in ShadowProjector, and it is pushed with ToLua.Push
			// like textureFormat.
			global::ShadowProjector.BlurFilter ret = obj.blurFilter;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurFilter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_blurFilter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Same type-checked read as textureFormat, this time against the nested BlurFilter
			// type.
			global::ShadowProjector.BlurFilter arg0 = (global::ShadowProjector.BlurFilter)ToLua.CheckObject(L, 2, typeof(global::ShadowProjector.BlurFilter));
			obj.blurFilter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurFilter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_blurMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.Material ret = obj.blurMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_blurMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Checked as a Material before it is assigned, like eraseShadow.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.blurMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index blurMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get__camera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.Camera ret = obj._camera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _camera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set__camera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Checked as a Camera, so a value of another type raises an error and leaves the field
			// as it was.
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			obj._camera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index _camera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_projector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.Projector ret = obj.projector;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index projector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_projector(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Same checked read, typed to Projector.
			global::UnityEngine.Projector arg0 = (global::UnityEngine.Projector)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Projector));
			obj.projector = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index projector on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_follow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			global::UnityEngine.Transform ret = obj.follow;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index follow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_follow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Same checked read, typed to Transform.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			obj.follow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index follow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// Vector3 is a struct, so ret is a copy. Changing the value Lua receives does not move
			// lastPos, and only set_lastPos writes the field.
			global::UnityEngine.Vector3 ret = obj.lastPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ShadowProjector obj = (global::ShadowProjector)o;
			// The struct is rebuilt from slot 2 and assigned as a whole.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.lastPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_s_instance(IntPtr L)
	{
		try
		{
			// This is a static read, so no self is taken from the stack. The catch uses the plain
			// toluaL_exception because there is no object to report.
			ToLua.Push(L, global::ShadowProjector.s_instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_s_instance(IntPtr L)
	{
		try
		{
			// The new value is read from slot 2, and slot 1, where the instance setters keep the
			// object, is never read.
			global::ShadowProjector arg0 = (global::ShadowProjector)ToLua.CheckObject(L, 2, typeof(global::ShadowProjector));
			// Assigning here replaces the shared static for C# callers too, not only for Lua.
			global::ShadowProjector.s_instance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
