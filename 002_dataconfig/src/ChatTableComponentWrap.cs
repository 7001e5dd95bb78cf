/*
 * Lets Lua scripts drive a ChatTableComponent. They can call RefreshView, compare two instances
 * with ==, read and write its scroll view, table, item prefab, spacing and pool size, and install
 * Lua functions as its item-create and item-update callbacks. Each callback reads arguments from
 * the Lua stack, forwards them to the component, pushes any result, and returns the count of
 * values pushed; exceptions become Lua errors through toluaL_exception. The ItemCreatCall and
 * ItemUpdateCall functions registered here turn a Lua function into the delegate type that the
 * OnItemCreate and OnItemUpdate setters accept.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes ChatTableComponent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class ChatTableComponentWrap
{
	public static void Register(LuaState L)
	{
		// With MonoBehaviour registered as base, lookups can fall back to the inherited Unity
		// members.
		L.BeginClass(typeof(global::ChatTableComponent), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("RefreshView", RefreshView);
		// Makes Lua's == on two components use UnityEngine.Object equality instead of reference
		// identity of the userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("OnItemCreate", get_OnItemCreate, set_OnItemCreate);
		L.RegVar("OnItemUpdate", get_OnItemUpdate, set_OnItemUpdate);
		L.RegVar("scrollView", get_scrollView, set_scrollView);
		L.RegVar("table", get_table, set_table);
		L.RegVar("itemPrefab", get_itemPrefab, set_itemPrefab);
		L.RegVar("space", get_space, set_space);
		L.RegVar("poolCount", get_poolCount, set_poolCount);
		// The two delegate types are registered as functions on the class table. Lua builds a
		// handler with ChatTableComponent.ItemCreatCall(fn), or ItemCreatCall(fn, self) for a
		// method.
		L.RegFunction("ItemCreatCall", ChatTableComponent_ItemCreatCall);
		L.RegFunction("ItemUpdateCall", ChatTableComponent_ItemUpdateCall);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshView(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the receiver and the value for RefreshView.
			ToLua.CheckArgsCount(L, 2);
			global::ChatTableComponent obj = (global::ChatTableComponent)ToLua.CheckObject(L, 1, typeof(global::ChatTableComponent));
			// luaL_checknumber rejects non-numbers, and the int cast truncates toward zero: 3.9
			// becomes 3 and -1.5 becomes -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RefreshView(arg0);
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
			// ToObject does no type check. A value that is not a UnityEngine.Object fails the cast
			// and becomes a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == also treats a destroyed object as equal to null. A destroyed
			// component therefore compares equal to nil, which ToObject reads as null.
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
	static int get_OnItemCreate(IntPtr L)
	{
		// o is held outside the try so toluaL_exception can report the nil-index message when the
		// receiver was nil.
		object o = null;

		try
		{
			// There is no type check here: a wrong receiver fails on the cast and a nil one fails
			// on the field read, and both are caught.
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			global::ChatTableComponent.ItemCreatCall ret = obj.OnItemCreate;
			// Pushes whatever delegate is stored at the moment.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemCreate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnItemCreate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			// CheckDelegate converts argument 2 into an ItemCreatCall and raises an error when it
			// cannot.
			global::ChatTableComponent.ItemCreatCall arg0 = (global::ChatTableComponent.ItemCreatCall)ToLua.CheckDelegate<global::ChatTableComponent.ItemCreatCall>(L, 2);
			// Plain assignment, so this replaces any previous handler instead of adding to it.
			obj.OnItemCreate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemCreate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnItemUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			global::ChatTableComponent.ItemUpdateCall ret = obj.OnItemUpdate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnItemUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			global::ChatTableComponent.ItemUpdateCall arg0 = (global::ChatTableComponent.ItemUpdateCall)ToLua.CheckDelegate<global::ChatTableComponent.ItemUpdateCall>(L, 2);
			// As with OnItemCreate, the new handler replaces the old one.
			obj.OnItemUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			global::UIScrollView ret = obj.scrollView;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			// Argument 2 must be a UIScrollView, or CheckObject raises an error.
			global::UIScrollView arg0 = (global::UIScrollView)ToLua.CheckObject(L, 2, typeof(global::UIScrollView));
			obj.scrollView = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scrollView on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_table(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			global::UITable ret = obj.table;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_table(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			// Argument 2 must be a UITable, with the same error on a mismatch.
			global::UITable arg0 = (global::UITable)ToLua.CheckObject(L, 2, typeof(global::UITable));
			obj.table = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index table on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			global::UnityEngine.GameObject ret = obj.itemPrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			// Argument 2 must be a GameObject, with the same error on a mismatch.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.itemPrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_space(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			int ret = obj.space;
			// int fields go to Lua with lua_pushinteger, while the float fields of other wraps use
			// lua_pushnumber.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index space on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_space(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			// The cast truncates: assigning space = 4.8 from Lua stores 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.space = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index space on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_poolCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			int ret = obj.poolCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index poolCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_poolCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::ChatTableComponent obj = (global::ChatTableComponent)o;
			// poolCount is truncated the same way: 2.5 stores 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.poolCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index poolCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChatTableComponent_ItemCreatCall(IntPtr L)
	{
		try
		{
			// The argument count chooses between a bare function and a function bound to a self
			// table.
			int count = LuaDLL.lua_gettop(L);
			// Argument 1 must be a Lua function, or an error is raised.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With one argument, the delegate calls func with the item arguments only.
				Delegate arg1 = DelegateTraits<global::ChatTableComponent.ItemCreatCall>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// With two or more arguments, argument 2 must be a table, and anything after it is
				// ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// The table is bound as self, so a Lua method can serve as the handler.
				Delegate arg1 = DelegateTraits<global::ChatTableComponent.ItemCreatCall>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Either branch pushes exactly one delegate, so the callback returns 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChatTableComponent_ItemUpdateCall(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Same dispatch as ItemCreatCall, built for the update delegate type.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::ChatTableComponent.ItemUpdateCall>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Argument 2 must be a table whenever more than one argument is passed.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::ChatTableComponent.ItemUpdateCall>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
