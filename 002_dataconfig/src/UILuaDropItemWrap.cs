/*
 * Exposes UILuaDropItem to Lua as a class based on UIDragDropItem, with Lua equality, string
 * conversion and eight read/write fields. Register is called once with a LuaState and binds each
 * Lua name to one of the static callbacks here; after that, a Lua read or write of a field arrives
 * at the get_ or set_ callback for that name. Every callback takes the target object from stack
 * slot 1 and converts between Lua and C# values. It returns how many values it pushed for Lua: 1
 * for getters and equality, 0 for setters. Each callback catches exceptions and returns whatever
 * toluaL_exception returns for them.
 */
using System;
using UnityEngine;
using LuaInterface;

public class UILuaDropItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the registration, and every RegFunction and RegVar
		// between them attaches to UILuaDropItem, with UIDragDropItem passed as its base type.
		L.BeginClass(typeof(UILuaDropItem), typeof(UIDragDropItem), null);
		// __eq is Lua's equality metamethod, so == between two of these objects in Lua runs
		// op_Equality.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter and a setter under one field name: reading item.bg in Lua
		// calls get_bg, and assigning item.bg calls set_bg.
		L.RegVar("bg", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_bg), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_bg));
		L.RegVar("isCross", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_isCross), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_isCross));
		L.RegVar("scope", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_scope), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_scope));
		L.RegVar("up", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_up), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_up));
		L.RegVar("right", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_right), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_right));
		L.RegVar("left", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_left), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_left));
		L.RegVar("button", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_button), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_button));
		L.RegVar("luaAndFucName", new LuaInterface.LuaCSFunction(UILuaDropItemWrap.get_luaAndFucName), new LuaInterface.LuaCSFunction(UILuaDropItemWrap.set_luaAndFucName));
		L.EndClass();
	}

	/// <summary>
	/// Compares two objects from Lua by casting both to UnityEngine.Object, so Unity's overloaded
	/// == decides, under which a destroyed object also compares equal to nil; a non-Unity operand
	/// throws InvalidCastException into the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two slots are required; any other count fails here and is reported through
			// the catch.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaInterface.LuaDLL.lua_pushboolean(L, b);
			// One boolean was pushed, so one result is reported to Lua.
			result = 1;
		}
		catch (Exception e)
		{
			// Unlike the field accessors, no target object is passed along with the exception.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Getter for bg. ToObject reads slot 1 without a type check, so a different type fails the
	/// direct cast with InvalidCastException, and a nil self becomes null and throws on the field
	/// access instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_bg(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// o is assigned before the cast so that, if the cast or the field access throws, the
			// catch can hand the actual target to toluaL_exception.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Transform bg = ((UILuaDropItem)o).bg;
			LuaInterface.ToLua.PushSealed(L, bg);
			result = 1;
		}
		catch (Exception e)
		{
			// Gets o together with a message naming bg; o is still null here if ToObject itself
			// threw.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bg on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for isCross: same flow as get_bg, but the value goes out as a plain Lua boolean
	/// through lua_pushboolean rather than as an object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isCross(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			bool isCross = ((UILuaDropItem)o).isCross;
			LuaInterface.LuaDLL.lua_pushboolean(L, isCross);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCross on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for scope: same flow as get_bg, but the pushed field is a UISprite.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scope(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UISprite scope = ((UILuaDropItem)o).scope;
			LuaInterface.ToLua.PushSealed(L, scope);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scope on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_up(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Transform up = ((UILuaDropItem)o).up;
			LuaInterface.ToLua.PushSealed(L, up);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index up on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_right(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Transform right = ((UILuaDropItem)o).right;
			LuaInterface.ToLua.PushSealed(L, right);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index right on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_left(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Transform left = ((UILuaDropItem)o).left;
			LuaInterface.ToLua.PushSealed(L, left);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index left on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_button(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Transform button = ((UILuaDropItem)o).button;
			LuaInterface.ToLua.PushSealed(L, button);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index button on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Getter for luaAndFucName: the C# string is pushed as a Lua string with lua_pushstring.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_luaAndFucName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			string luaAndFucName = ((UILuaDropItem)o).luaAndFucName;
			LuaInterface.LuaDLL.lua_pushstring(L, luaAndFucName);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaAndFucName on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for bg. Lua passes the target in slot 1 and the new value in slot 2. CheckObject
	/// checks slot 2 against Transform before the assignment, so a wrong-typed value leaves bg
	/// unchanged. Returning 0 means nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_bg(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			Transform bg = (Transform)LuaInterface.ToLua.CheckObject(L, 2, typeof(Transform));
			uILuaDropItem.bg = bg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bg on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for isCross: luaL_checkboolean reads slot 2 as a Lua boolean instead of an object
	/// reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isCross(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			bool isCross = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			uILuaDropItem.isCross = isCross;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isCross on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for scope: slot 2 is checked against UISprite, the same type get_scope pushes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scope(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			UISprite scope = (UISprite)LuaInterface.ToLua.CheckObject(L, 2, typeof(UISprite));
			uILuaDropItem.scope = scope;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scope on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_up(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			Transform up = (Transform)LuaInterface.ToLua.CheckObject(L, 2, typeof(Transform));
			uILuaDropItem.up = up;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index up on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_right(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			Transform right = (Transform)LuaInterface.ToLua.CheckObject(L, 2, typeof(Transform));
			uILuaDropItem.right = right;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index right on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_left(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			Transform left = (Transform)LuaInterface.ToLua.CheckObject(L, 2, typeof(Transform));
			uILuaDropItem.left = left;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index left on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_button(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			Transform button = (Transform)LuaInterface.ToLua.CheckObject(L, 2, typeof(Transform));
			uILuaDropItem.button = button;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index button on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for luaAndFucName: CheckString reads slot 2 as a string before the field is assigned.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_luaAndFucName(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILuaDropItem uILuaDropItem = (UILuaDropItem)o;
			string luaAndFucName = LuaInterface.ToLua.CheckString(L, 2);
			uILuaDropItem.luaAndFucName = luaAndFucName;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index luaAndFucName on a nil value");
		}
		return result;
	}
}
