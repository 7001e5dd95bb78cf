/*
 * Binds UISprite for Lua. It names UIBasicSprite as the base and registers two instance methods,
 * __eq, __tostring and five properties. The method callbacks check both the argument count and the
 * type of self before calling into the sprite. The property callbacks cast slot 1 directly and let
 * a bad instance surface as an exception in their catch. Atlas, material and texture values are
 * pushed with ToLua.Push and read back with CheckObject against their exact types.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UISprite to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UISpriteWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UISprite), typeof(global::UIBasicSprite), null);
		L.RegFunction("GetAtlasSprite", GetAtlasSprite);
		L.RegFunction("MakePixelPerfect", MakePixelPerfect);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("atlas", get_atlas, set_atlas);
		L.RegVar("spriteName", get_spriteName, set_spriteName);
		// Passing null as the setter registers isValid with a getter only, so Lua has no callback
		// for assigning it.
		L.RegVar("isValid", get_isValid, null);
		L.RegVar("material", get_material, set_material);
		L.RegVar("mainTexture", get_mainTexture, set_mainTexture);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAtlasSprite(IntPtr L)
	{
		try
		{
			// Only the instance may be passed, so the method must be called as
			// sprite:GetAtlasSprite(). A dot call without self fails the count check.
			ToLua.CheckArgsCount(L, 1);
			global::UISprite obj = (global::UISprite)ToLua.CheckObject(L, 1, typeof(global::UISprite));
			global::UISpriteData o = obj.GetAtlasSprite();
			// The UISpriteData result is pushed with PushObject, the same way UISpriteData.New
			// pushes its objects.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakePixelPerfect(IntPtr L)
	{
		try
		{
			// The count and CheckObject reject a wrong self before MakePixelPerfect runs. The
			// method gives Lua no result, so the callback returns 0.
			ToLua.CheckArgsCount(L, 1);
			global::UISprite obj = (global::UISprite)ToLua.CheckObject(L, 1, typeof(global::UISprite));
			obj.MakePixelPerfect();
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
			// Both operands are cast to UnityEngine.Object, so comparing a sprite with a non-Unity
			// userdata throws inside the try and becomes a Lua error.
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
	static int get_atlas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			global::UIAtlas ret = obj.atlas;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_atlas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			// The new atlas at slot 2 is checked against UIAtlas before obj.atlas is assigned, so
			// a rejected value leaves the old atlas in place.
			global::UIAtlas arg0 = (global::UIAtlas)ToLua.CheckObject(L, 2, typeof(global::UIAtlas));
			obj.atlas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index atlas on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			string ret = obj.spriteName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.spriteName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isValid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			// isValid is computed by UISprite itself, and this getter only forwards the boolean.
			bool ret = obj.isValid;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isValid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			global::UnityEngine.Material ret = obj.material;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			// Slot 2 is checked against Material before assignment, in the same way as atlas.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.material = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index material on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			global::UnityEngine.Texture ret = obj.mainTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISprite obj = (global::UISprite)o;
			// Slot 2 is checked against Texture, and the sprite's own mainTexture setter receives
			// it unchanged.
			global::UnityEngine.Texture arg0 = (global::UnityEngine.Texture)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Texture));
			obj.mainTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}
}
