/*
 * Binds UIGrid for Lua: Register declares the class with UIWidgetContainer as its base and maps
 * each Lua-visible name to one of the static callbacks below. Every callback reads its arguments
 * from the Lua stack L, calls the matching UIGrid member, pushes any result and returns how many
 * values it pushed. The methods check the argument count and types first. The property accessors
 * take the instance from slot 1 without a type check and, for setters, the new value from slot 2.
 * An exception raised inside any callback's try block is caught and passed to
 * LuaDLL.toluaL_exception, and the callback returns whatever that call returns.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIGrid to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIGridWrap
{
	/// <summary>
	/// Each RegFunction name becomes a callable on the Lua class, and each RegVar pairs a getter
	/// with a setter. New entries belong between the BeginClass and EndClass calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIGrid), typeof(global::UIWidgetContainer), null);
		L.RegFunction("SortByName", SortByName);
		L.RegFunction("SortHorizontal", SortHorizontal);
		L.RegFunction("SortVertical", SortVertical);
		L.RegFunction("GetChildList", GetChildList);
		L.RegFunction("Reposition", Reposition);
		// __eq and __tostring are Lua metamethod names, so == between two such userdata in Lua
		// runs op_Equality, and tostring runs ToLua.op_ToString.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("arrangement", get_arrangement, set_arrangement);
		L.RegVar("sorting", get_sorting, set_sorting);
		L.RegVar("pivot", get_pivot, set_pivot);
		L.RegVar("maxPerLine", get_maxPerLine, set_maxPerLine);
		L.RegVar("cellWidth", get_cellWidth, set_cellWidth);
		L.RegVar("cellHeight", get_cellHeight, set_cellHeight);
		L.RegVar("hideInactive", get_hideInactive, set_hideInactive);
		L.RegVar("keepWithinPanel", get_keepWithinPanel, set_keepWithinPanel);
		L.RegVar("onReposition", get_onReposition, set_onReposition);
		L.RegVar("onCustomSort", get_onCustomSort, set_onCustomSort);
		// The getter is null, so repositionNow can be assigned from Lua but cannot be read through
		// this binding.
		L.RegVar("repositionNow", null, set_repositionNow);
		// Registered as a function, not a property: Lua calls it to build a UIGrid.OnReposition
		// delegate from a Lua function, which can then be assigned to onReposition.
		L.RegFunction("OnReposition", UIGrid_OnReposition);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortByName(IntPtr L)
	{
		try
		{
			// SortByName is static on UIGrid, so no instance occupies slot 1. Both slots hold the
			// Transforms being passed in, and CheckObject rejects any value that is not a
			// Transform.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::UnityEngine.Transform arg1 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			int o = global::UIGrid.SortByName(arg0, arg1);
			// The int result from UIGrid goes back to Lua unchanged as an integer, and it is the
			// single return value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-Transform contract as SortByName; only the UIGrid static method it forwards to
	/// differs.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortHorizontal(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::UnityEngine.Transform arg1 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			int o = global::UIGrid.SortHorizontal(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same two-Transform contract as SortByName, forwarding to SortVertical instead.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortVertical(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::UnityEngine.Transform arg1 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Transform));
			int o = global::UIGrid.SortVertical(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChildList(IntPtr L)
	{
		try
		{
			// Slot 1 is the grid itself, so grid:GetChildList() supplies the one required
			// argument, while grid.GetChildList() with nothing passed fails the count check.
			ToLua.CheckArgsCount(L, 1);
			global::UIGrid obj = (global::UIGrid)ToLua.CheckObject(L, 1, typeof(global::UIGrid));
			global::System.Collections.Generic.List<global::UnityEngine.Transform> o = obj.GetChildList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reposition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIGrid obj = (global::UIGrid)ToLua.CheckObject(L, 1, typeof(global::UIGrid));
			obj.Reposition();
			// Returns 0 because Reposition has no result, so the Lua call receives no values.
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
			// ToObject does no type check, so a Lua value that is not a UnityEngine.Object makes
			// this cast throw, and the catch turns that into a Lua error. A nil argument becomes
			// null and is compared through Unity's overloaded ==, which also treats a destroyed
			// object as equal to null.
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
	static int get_arrangement(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception along with a
		// message naming the member. When slot 1 held nil, o is null, so reading obj.arrangement
		// throws NullReferenceException and ends up in that catch.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Unlike the methods above, accessors skip the argument-count and type checks on slot
			// 1. A value of some other type makes this cast throw instead.
			global::UIGrid obj = (global::UIGrid)o;
			global::UIGrid.Arrangement ret = obj.arrangement;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrangement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrangement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			// Slot 2 must hold an Arrangement value. CheckObject rejects anything else before the
			// field is touched.
			global::UIGrid.Arrangement arg0 = (global::UIGrid.Arrangement)ToLua.CheckObject(L, 2, typeof(global::UIGrid.Arrangement));
			obj.arrangement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrangement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sorting(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			global::UIGrid.Sorting ret = obj.sorting;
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
			global::UIGrid obj = (global::UIGrid)o;
			global::UIGrid.Sorting arg0 = (global::UIGrid.Sorting)ToLua.CheckObject(L, 2, typeof(global::UIGrid.Sorting));
			obj.sorting = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sorting on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pivot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			// pivot is typed with UIWidget's Pivot enum, not with a type nested in UIGrid.
			global::UIWidget.Pivot ret = obj.pivot;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pivot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			global::UIWidget.Pivot arg0 = (global::UIWidget.Pivot)ToLua.CheckObject(L, 2, typeof(global::UIWidget.Pivot));
			obj.pivot = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pivot on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxPerLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			int ret = obj.maxPerLine;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPerLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxPerLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero: assigning 3.7
			// stores 3, and -2.5 stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxPerLine = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPerLine on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			float ret = obj.cellWidth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellWidth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			// The double from Lua is narrowed to float, so a value such as 0.1 is stored as the
			// nearest float rather than the exact double.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cellWidth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellWidth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cellHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			float ret = obj.cellHeight;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cellHeight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			// The same double-to-float narrowing as cellWidth applies here.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.cellHeight = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cellHeight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideInactive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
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
			global::UIGrid obj = (global::UIGrid)o;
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
			global::UIGrid obj = (global::UIGrid)o;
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
			global::UIGrid obj = (global::UIGrid)o;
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
	static int get_onReposition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIGrid obj = (global::UIGrid)o;
			// Whatever delegate the field currently holds is pushed as it is.
			global::UIGrid.OnReposition ret = obj.onReposition;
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
			global::UIGrid obj = (global::UIGrid)o;
			// CheckDelegate converts the value in slot 2 into a UIGrid.OnReposition. The plain
			// assignment replaces any delegate already stored rather than adding to it.
			global::UIGrid.OnReposition arg0 = (global::UIGrid.OnReposition)ToLua.CheckDelegate<global::UIGrid.OnReposition>(L, 2);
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
			global::UIGrid obj = (global::UIGrid)o;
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
			global::UIGrid obj = (global::UIGrid)o;
			// The same replacement rule applies to the sort comparison: the Lua value in slot 2
			// becomes a Comparison<Transform> that overwrites the previous one.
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
			global::UIGrid obj = (global::UIGrid)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// The field is set directly and nothing is pushed back, so the Lua assignment yields
			// no value.
			obj.repositionNow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index repositionNow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIGrid_OnReposition(IntPtr L)
	{
		try
		{
			// The argument count picks the form. With one argument the delegate wraps the bare
			// function. With two or more, slot 2 is also used, for example UIGrid.OnReposition(f)
			// versus UIGrid.OnReposition(f, obj), and any arguments past the second are ignored.
			int count = LuaDLL.lua_gettop(L);
			// In both forms slot 1 must hold a Lua function.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIGrid.OnReposition>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Slot 2 must be a table, and it is passed to Create together with func.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIGrid.OnReposition>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, hence the return value of 1.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
