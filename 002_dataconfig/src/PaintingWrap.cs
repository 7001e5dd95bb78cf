/*
 * Binds the Painting MonoBehaviour to Lua: drawing calls, brush and background settings, and three
 * read-write references to a Material, a UITexture and a brush Texture. Every function here is an
 * instance call. Slot 1 holds the Painting and the C# arguments start at slot 2, so CheckArgsCount
 * counts one more than the method's parameters. The property accessors keep the resolved object
 * outside their try block so the error path can report a nil self by name. __eq compares objects
 * with Unity's equality.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Painting to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class PaintingWrap
{
	public static void Register(LuaState L)
	{
		// Declaring MonoBehaviour as the base lets Lua find members registered for MonoBehaviour
		// that are not listed here.
		L.BeginClass(typeof(global::Painting), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("DrawPoint", DrawPoint);
		L.RegFunction("DrawLine", DrawLine);
		L.RegFunction("Clear", Clear);
		L.RegFunction("SetBrushScale", SetBrushScale);
		L.RegFunction("SetBrushColor", SetBrushColor);
		L.RegFunction("SetBgColor", SetBgColor);
		L.RegFunction("SetMinDistence", SetMinDistence);
		L.RegFunction("ResetStarPostion", ResetStarPostion);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mat", get_mat, set_mat);
		L.RegVar("texture", get_texture, set_texture);
		L.RegVar("brushTypeTexture", get_brushTypeTexture, set_brushTypeTexture);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawPoint(IntPtr L)
	{
		try
		{
			// Three slots: the Painting plus two numbers. A Lua call p:DrawPoint(10, 20) reaches
			// obj.DrawPoint(10f, 20f).
			ToLua.CheckArgsCount(L, 3);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.DrawPoint(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DrawLine(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			// ToVector2 reads slots 2 and 3 as Vector2 values without a separate type check.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			global::UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.DrawLine(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBrushScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetBrushScale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBrushColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			// The colour in slot 2 is read with ToColor into a UnityEngine.Color.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SetBrushColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetBgColor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.SetBgColor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMinDistence(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			// The number is narrowed from double to float before it reaches SetMinDistence.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetMinDistence(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetStarPostion(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::Painting obj = (global::Painting)ToLua.CheckObject(L, 1, typeof(global::Painting));
			obj.ResetStarPostion();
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
			// Both operands are compared with UnityEngine.Object's overloaded ==. Unity treats two
			// destroyed objects as equal, so they compare true.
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
	static int get_mat(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. When slot 1
		// gave no object, the error carries the nil-index message for mat.
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong self fails at the cast below and goes
			// through the catch.
			o = ToLua.ToObject(L, 1);
			global::Painting obj = (global::Painting)o;
			global::UnityEngine.Material ret = obj.mat;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Painting obj = (global::Painting)o;
			// Slot 2 must hold a Material, or CheckObject raises a Lua error.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.mat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mat on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Painting obj = (global::Painting)o;
			// This texture is a UITexture, not the UnityEngine.Texture type that brushTypeTexture
			// uses.
			global::UITexture ret = obj.texture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Painting obj = (global::Painting)o;
			// The assigned value must be a UITexture. A plain Texture is rejected by the check.
			global::UITexture arg0 = (global::UITexture)ToLua.CheckObject(L, 2, typeof(global::UITexture));
			obj.texture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_brushTypeTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Painting obj = (global::Painting)o;
			global::UnityEngine.Texture ret = obj.brushTypeTexture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index brushTypeTexture on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_brushTypeTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Painting obj = (global::Painting)o;
			// The brush texture accepts any UnityEngine.Texture checked against that type.
			global::UnityEngine.Texture arg0 = (global::UnityEngine.Texture)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Texture));
			obj.brushTypeTexture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index brushTypeTexture on a nil value");
		}
	}
}
