/*
 * Registers UITexture with a tolua LuaState: one method, six fields and a delegate factory, each
 * bound to a static callback below. The method callback type-checks index 1 with CheckObject. The
 * field accessors take index 1 unchecked and rely on the cast or the field access throwing for a
 * wrong or nil target. Every callback catches exceptions and passes them to toluaL_exception, so
 * they surface in Lua as errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UITexture to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UITextureWrap
{
	public static void Register(LuaState L)
	{
		// Passing UIBasicSprite as the base chains this entry to that type's entry, so members
		// registered there also resolve on a UITexture.
		L.BeginClass(typeof(global::UITexture), typeof(global::UIBasicSprite), null);
		L.RegFunction("MakePixelPerfect", MakePixelPerfect);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onComponentDestory", get_onComponentDestory, set_onComponentDestory);
		L.RegVar("isAssetRes", get_isAssetRes, set_isAssetRes);
		L.RegVar("uvRect", get_uvRect, set_uvRect);
		L.RegVar("mainTexture", get_mainTexture, set_mainTexture);
		L.RegVar("material", get_material, set_material);
		L.RegVar("shader", get_shader, set_shader);
		// Registered as a function, ComponentDestoryDelegate builds a delegate of the type the
		// onComponentDestory field holds.
		L.RegFunction("ComponentDestoryDelegate", UITexture_ComponentDestoryDelegate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakePixelPerfect(IntPtr L)
	{
		try
		{
			// Only the texture itself may be passed, so t:MakePixelPerfect() works and any extra
			// argument raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			global::UITexture obj = (global::UITexture)ToLua.CheckObject(L, 1, typeof(global::UITexture));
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
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's == makes a destroyed texture equal to nil; a value that is not a Unity
			// object fails the cast before the comparison.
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
	static int get_onComponentDestory(IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is not type-checked: a nil leaves obj null, so the field read throws, and
			// the catch reports the error with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			global::UITexture.ComponentDestoryDelegate ret = obj.onComponentDestory;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onComponentDestory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onComponentDestory(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			// Assigning replaces any delegate the texture already held in onComponentDestory
			// instead of combining with it.
			global::UITexture.ComponentDestoryDelegate arg0 = (global::UITexture.ComponentDestoryDelegate)ToLua.CheckDelegate<global::UITexture.ComponentDestoryDelegate>(L, 2);
			obj.onComponentDestory = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onComponentDestory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAssetRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			bool ret = obj.isAssetRes;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAssetRes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isAssetRes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			// isAssetRes accepts only a Lua boolean at index 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAssetRes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAssetRes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uvRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			global::UnityEngine.Rect ret = obj.uvRect;
			// Rect is a struct, so it goes out through PushValue rather than the Push used for the
			// object-typed fields.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uvRect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			// StackTraits<Rect>.Check reads index 2 as a Rect and raises a Lua error if it cannot.
			global::UnityEngine.Rect arg0 = StackTraits<global::UnityEngine.Rect>.Check(L, 2);
			obj.uvRect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uvRect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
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
			global::UITexture obj = (global::UITexture)o;
			// The mainTexture, material and shader setters all check index 2 with CheckObject
			// against the field's type before assigning it.
			global::UnityEngine.Texture arg0 = (global::UnityEngine.Texture)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Texture));
			obj.mainTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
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
			global::UITexture obj = (global::UITexture)o;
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
	static int get_shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			global::UnityEngine.Shader ret = obj.shader;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITexture obj = (global::UITexture)o;
			global::UnityEngine.Shader arg0 = (global::UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Shader));
			obj.shader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shader on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UITexture_ComponentDestoryDelegate(IntPtr L)
	{
		try
		{
			// The argument count chooses between a delegate that calls the Lua function alone and
			// one bound to a self table.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// One argument, as in UITexture.ComponentDestoryDelegate(f), gives a delegate that
				// calls f with no self.
				Delegate arg1 = DelegateTraits<global::UITexture.ComponentDestoryDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Two or more arguments: index 2 must be a table, which is bound as self, as in
				// UITexture.ComponentDestoryDelegate(f, obj). Later arguments are not read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UITexture.ComponentDestoryDelegate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// One delegate is left on the stack for Lua to assign to onComponentDestory.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
