/*
 * Binds UIBasicSprite's fill, flip, type and border settings to Lua as six read-write properties,
 * plus equality and string metamethods, with UIWidget as the base class. Each getter reads the
 * sprite from index 1 and pushes one value. Each setter reads the new value from index 2, assigns
 * it and returns 0. Values cross according to type: enums through Push and a typed CheckObject,
 * invert through boolean calls, fillAmount as a Lua number narrowed to float, and border as a
 * Vector4.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIBasicSprite to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIBasicSpriteWrap
{
	public static void Register(LuaState L)
	{
		// Naming UIWidget as base lets Lua reach members registered for UIWidget through a
		// UIBasicSprite.
		L.BeginClass(typeof(global::UIBasicSprite), typeof(global::UIWidget), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("fillDirection", get_fillDirection, set_fillDirection);
		L.RegVar("invert", get_invert, set_invert);
		L.RegVar("flip", get_flip, set_flip);
		L.RegVar("type", get_type, set_type);
		L.RegVar("fillAmount", get_fillAmount, set_fillAmount);
		L.RegVar("border", get_border, set_border);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Both sides become UnityEngine.Object, so two references to the same sprite compare
			// true, and so does a destroyed sprite compared with nil.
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
	static int get_fillDirection(IntPtr L)
	{
		object o = null;

		try
		{
			// Self is read without a type check. With a nil self, obj is null, reading
			// fillDirection throws, and the catch reports it with the nil-index message.
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			global::UIBasicSprite.FillDirection ret = obj.fillDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fillDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fillDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// CheckObject tests the value against the FillDirection enum type before the cast. A
			// wrong value ends in the catch with the sprite unchanged.
			global::UIBasicSprite.FillDirection arg0 = (global::UIBasicSprite.FillDirection)ToLua.CheckObject(L, 2, typeof(global::UIBasicSprite.FillDirection));
			obj.fillDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fillDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_invert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			bool ret = obj.invert;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index invert on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_invert(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// luaL_checkboolean reads index 2 as the new invert flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.invert = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index invert on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_flip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			global::UIBasicSprite.Flip ret = obj.flip;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_flip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// Flip takes the same typed CheckObject path as FillDirection, so only a Flip value
			// reaches the assignment.
			global::UIBasicSprite.Flip arg0 = (global::UIBasicSprite.Flip)ToLua.CheckObject(L, 2, typeof(global::UIBasicSprite.Flip));
			obj.flip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index flip on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			global::UIBasicSprite.Type ret = obj.type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// Type is validated against UIBasicSprite.Type the same way before it is stored.
			global::UIBasicSprite.Type arg0 = (global::UIBasicSprite.Type)ToLua.CheckObject(L, 2, typeof(global::UIBasicSprite.Type));
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fillAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			float ret = obj.fillAmount;
			// The float is widened to a Lua number. A value set as 0.1 reads back as about
			// 0.10000000149, because the setter stored it as float.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fillAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fillAmount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// The double from Lua is narrowed to float here, dropping precision beyond float's.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.fillAmount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index fillAmount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_border(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// Vector4 is a struct, so ret is a copy. Changing its components on the Lua side does
			// not alter the sprite's border until a whole Vector4 is assigned through set_border.
			global::UnityEngine.Vector4 ret = obj.border;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index border on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_border(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIBasicSprite obj = (global::UIBasicSprite)o;
			// The border is read with ToVector4 from index 2 and replaces all four components at
			// once.
			global::UnityEngine.Vector4 arg0 = ToLua.ToVector4(L, 2);
			obj.border = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index border on a nil value");
		}
	}
}
