/*
 * Binds UISpriteAnimation for Lua. Register declares the class with MonoBehaviour as its base and
 * maps __eq, __tostring and four fields onto the static callbacks below, so a Lua read or write of
 * a field lands in the matching get_ or set_ function. Each callback takes its instance from Lua
 * stack slot 1, and setters also take the new value from slot 2. It then touches the C# member
 * directly and returns how many values it pushed back to Lua. A C# exception inside a callback is
 * caught and passed to toluaL_exception, which reports it as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UISpriteAnimation to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UISpriteAnimationWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base links this binding to that type's binding, so members
		// not registered here are looked up there.
		L.BeginClass(typeof(global::UISpriteAnimation), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("mSprite", get_mSprite, set_mSprite);
		L.RegVar("framesPerSecond", get_framesPerSecond, set_framesPerSecond);
		L.RegVar("namePrefix", get_namePrefix, set_namePrefix);
		L.RegVar("loop", get_loop, set_loop);
		L.EndClass();
	}

	/// <summary>
	/// Backs Lua's == through UnityEngine.Object's overloaded equality, so a destroyed component
	/// compares equal to nil. A Lua nil reaches here as null through ToObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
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
	static int get_mSprite(IntPtr L)
	{
		object o = null;

		try
		{
			// There is no type check here. If self is of the wrong kind, the cast throws; if self
			// is nil, obj is null and the member read throws. Both cases end in the catch, where o
			// is available for the error call.
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			global::UISprite ret = obj.mSprite;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is declared outside the try so this call receives the instance, which is null when
			// slot 1 held nil, together with the nil-index message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mSprite(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			global::UISprite arg0 = (global::UISprite)ToLua.CheckObject(L, 2, typeof(global::UISprite));
			obj.mSprite = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mSprite on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_framesPerSecond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			int ret = obj.framesPerSecond;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index framesPerSecond on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_framesPerSecond(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			// luaL_checknumber rejects a non-number, and the cast to int truncates toward zero, so
			// setting 12.7 stores 12 and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.framesPerSecond = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index framesPerSecond on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_namePrefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			string ret = obj.namePrefix;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index namePrefix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_namePrefix(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.namePrefix = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index namePrefix on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			bool ret = obj.loop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_loop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UISpriteAnimation obj = (global::UISpriteAnimation)o;
			// Slot 2 is read as a boolean. Setters push nothing, so they return 0.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.loop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}
}
