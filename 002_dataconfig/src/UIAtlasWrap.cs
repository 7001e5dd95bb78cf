/*
 * Registers UIAtlas for Lua with MonoBehaviour as its base: one name lookup method, equality and
 * string metamethods, two read-write properties and the read-only texture. Register binds each Lua
 * name to a static callback between BeginClass and EndClass. Each callback takes the atlas from
 * stack index 1 and pushes at most one value. Every failure is routed to LuaDLL.toluaL_exception,
 * with the property callbacks also passing the object read and a nil-index message.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIAtlas to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIAtlasWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIAtlas), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetSprite", GetSprite);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("spriteMaterial", get_spriteMaterial, set_spriteMaterial);
		L.RegVar("spriteList", get_spriteList, set_spriteList);
		// null is passed as the setter, so only reading texture is bound.
		L.RegVar("texture", get_texture, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSprite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A method call checks self with CheckObject against UIAtlas, unlike the property
			// callbacks. CheckArgsCount wants exactly self plus the name, as in
			// atlas:GetSprite(name).
			global::UIAtlas obj = (global::UIAtlas)ToLua.CheckObject(L, 1, typeof(global::UIAtlas));
			string arg0 = ToLua.CheckString(L, 2);
			global::UISpriteData o = obj.GetSprite(arg0);
			// The UISpriteData returned for the name is pushed as the single result.
			ToLua.PushObject(L, o);
			return 1;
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
			// Unity's Object equality applies, so a destroyed atlas compared with nil gives true.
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
	static int get_spriteMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			// The getters read self with ToObject, which has no type check. A nil self leaves obj
			// null, and the member access throws into the catch.
			o = ToLua.ToObject(L, 1);
			global::UIAtlas obj = (global::UIAtlas)o;
			global::UnityEngine.Material ret = obj.spriteMaterial;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteMaterial(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIAtlas obj = (global::UIAtlas)o;
			// The new value must pass CheckObject as a Material. The check runs before the
			// assignment, so a rejected value leaves spriteMaterial as it was.
			global::UnityEngine.Material arg0 = (global::UnityEngine.Material)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Material));
			obj.spriteMaterial = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteMaterial on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_spriteList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIAtlas obj = (global::UIAtlas)o;
			global::System.Collections.Generic.List<global::UISpriteData> ret = obj.spriteList;
			// The List<UISpriteData> goes out through PushSealed. The setter reads one back with
			// the generic CheckObject for the same list type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_spriteList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIAtlas obj = (global::UIAtlas)o;
			// The generic CheckObject validates the argument as List<UISpriteData> before it
			// replaces spriteList.
			global::System.Collections.Generic.List<global::UISpriteData> arg0 = (global::System.Collections.Generic.List<global::UISpriteData>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UISpriteData>>(L, 2);
			obj.spriteList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIAtlas obj = (global::UIAtlas)o;
			global::UnityEngine.Texture ret = obj.texture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}
}
