/*
 * Registers UITable with a tolua LuaState and supplies the static callbacks Lua runs for its
 * methods, fields and delegate factory. Register opens a class entry, binds each Lua name to one
 * of the callbacks below and closes the entry. Afterwards Lua calls a callback with its stack
 * pointer: the callback reads its arguments from fixed stack slots, works on the UITable, pushes
 * any results and returns how many it pushed. Every callback catches any exception and passes it
 * to toluaL_exception, so a C# failure reaches the Lua caller as a Lua error instead of escaping
 * into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UITable to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UITableWrap
{
	public static void Register(LuaState L)
	{
		// Giving UIWidgetContainer as the base chains this entry to that type's entry, so members
		// registered there also resolve on a UITable from Lua.
		L.BeginClass(typeof(global::UITable), typeof(global::UIWidgetContainer), null);
		L.RegFunction("GetChildList", GetChildList);
		L.RegFunction("Reposition", Reposition);
		// __eq makes Lua's == on two wrapped objects run op_Equality below; __tostring uses
		// tolua's shared formatter.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so reading t.columns in Lua runs get_columns
		// and assigning it runs set_columns.
		L.RegVar("columns", get_columns, set_columns);
		L.RegVar("direction", get_direction, set_direction);
		L.RegVar("sorting", get_sorting, set_sorting);
		L.RegVar("hideInactive", get_hideInactive, set_hideInactive);
		L.RegVar("keepWithinPanel", get_keepWithinPanel, set_keepWithinPanel);
		L.RegVar("padding", get_padding, set_padding);
		L.RegVar("onReposition", get_onReposition, set_onReposition);
		L.RegVar("onCustomSort", get_onCustomSort, set_onCustomSort);
		// With a null getter, repositionNow can only be assigned from Lua.
		L.RegVar("repositionNow", null, set_repositionNow);
		// OnReposition with a capital O is the delegate factory below, separate from the
		// onReposition field; Lua names are case sensitive, so both exist side by side.
		L.RegFunction("OnReposition", UITable_OnReposition);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChildList(IntPtr L)
	{
		try
		{
			// Exactly one argument is allowed: the table itself, as a colon call such as
			// t:GetChildList() supplies it. CheckObject raises a Lua error if it is not a UITable.
			ToLua.CheckArgsCount(L, 1);
			global::UITable obj = (global::UITable)ToLua.CheckObject(L, 1, typeof(global::UITable));
			global::System.Collections.Generic.List<global::UnityEngine.Transform> o = obj.GetChildList();
			// Returning 1 tells Lua that one result, the list, was left on the stack.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// Turns the caught exception into a Lua error for the caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reposition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UITable obj = (global::UITable)ToLua.CheckObject(L, 1, typeof(global::UITable));
			obj.Reposition();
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
			// ToObject does no type check; a value that is not a UnityEngine.Object makes the cast
			// throw, and the catch turns that into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to a Lua nil,
			// which arrives here as null.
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
	static int get_columns(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from index 1, null
		// included, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Unlike the methods above, index 1 is read without a type check. A nil gives a null
			// obj, so the field read throws NullReferenceException; a value of another type fails
			// the cast. Both end in the catch.
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			int ret = obj.columns;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index columns on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_columns(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			// luaL_checknumber raises a Lua error unless index 2 is a number. The cast truncates
			// toward zero, so 2.9 becomes 2 and -2.9 becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.columns = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index columns on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			global::UITable.Direction ret = obj.direction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			// Index 2 must hold a UITable.Direction; CheckObject raises a Lua error for any other
			// type.
			global::UITable.Direction arg0 = (global::UITable.Direction)ToLua.CheckObject(L, 2, typeof(global::UITable.Direction));
			obj.direction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sorting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			global::UITable.Sorting ret = obj.sorting;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sorting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			global::UITable.Sorting arg0 = (global::UITable.Sorting)ToLua.CheckObject(L, 2, typeof(global::UITable.Sorting));
			obj.sorting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideInactive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			bool ret = obj.hideInactive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideInactive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hideInactive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			// luaL_checkboolean requires a Lua boolean at index 2 and raises a Lua error for
			// anything else.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.hideInactive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hideInactive on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_keepWithinPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			bool ret = obj.keepWithinPanel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepWithinPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_keepWithinPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.keepWithinPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index keepWithinPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_padding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			global::UnityEngine.Vector2 ret = obj.padding;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_padding(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			// The Vector2 is read with ToVector2 instead of a Check call, unlike the other setters
			// in this class.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.padding = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index padding on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onReposition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			global::UITable.OnReposition ret = obj.onReposition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onReposition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onReposition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			// Plain assignment replaces any delegate already held by onReposition instead of
			// adding to it, so a handler set earlier, from C# or Lua, is dropped.
			global::UITable.OnReposition arg0 = (global::UITable.OnReposition)ToLua.CheckDelegate<global::UITable.OnReposition>(L, 2);
			obj.onReposition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onReposition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCustomSort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			global::System.Comparison<global::UnityEngine.Transform> ret = obj.onCustomSort;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCustomSort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCustomSort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			// The comparison replaces onCustomSort as a whole. As a System.Comparison it returns a
			// negative, zero or positive number to order two child Transforms.
			global::System.Comparison<global::UnityEngine.Transform> arg0 = (global::System.Comparison<global::UnityEngine.Transform>)ToLua.CheckDelegate<global::System.Comparison<global::UnityEngine.Transform>>(L, 2);
			obj.onCustomSort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onCustomSort on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_repositionNow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UITable obj = (global::UITable)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Index 2 must be a boolean; the value is only written, since no getter is registered
			// for it.
			obj.repositionNow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index repositionNow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UITable_OnReposition(IntPtr L)
	{
		try
		{
			// The argument count chooses between a delegate that calls the Lua function alone and
			// one bound to a self table.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// One argument, as in UITable.OnReposition(f): the delegate calls f with no self.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UITable.OnReposition>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Two or more arguments: index 2 must be a table, which is bound as self for f, as
				// in UITable.OnReposition(f, obj) for a function written obj:f(). Arguments past
				// the second are not read.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UITable.OnReposition>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Either branch leaves one delegate on the stack, ready to assign to onReposition.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
