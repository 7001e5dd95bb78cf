/*
 * Binds a loop scroll view to Lua: its methods, its public fields, and two delegate types that Lua
 * code can build. Register fills the class table in one pass between BeginClass and EndClass, and
 * every callback takes the view at stack slot 1. Method wrappers check the exact argument count,
 * convert the slots to C# values, call through and return 0. Field getters push one value and
 * return 1, while setters store slot 2 and return 0. The ItemOnInitializeItem and ItemOnUpdate
 * entries turn a Lua function into the matching C# delegate.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UILoopScrollView to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UILoopScrollViewWrap
{
	/// <summary>
	/// The strings are the names Lua code uses. The C# member each one reaches is fixed by the
	/// function passed beside it, so a string and its function must be changed together.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UILoopScrollView), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetOnInitializeItem", SetOnInitializeItem);
		L.RegFunction("Init", Init);
		L.RegFunction("AddToBack", AddToBack);
		L.RegFunction("AddItem", AddItem);
		L.RegFunction("RefresScroll", RefresScroll);
		L.RegFunction("RefresData", RefresData);
		L.RegFunction("DragFinish", DragFinish);
		L.RegFunction("ReSetItemPos", ReSetItemPos);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("onInitializeItem", get_onInitializeItem, set_onInitializeItem);
		L.RegVar("itemOnUpdate", get_itemOnUpdate, set_itemOnUpdate);
		L.RegVar("itemPrefab", get_itemPrefab, set_itemPrefab);
		L.RegVar("datasSize", get_datasSize, set_datasSize);
		L.RegVar("scrollView", get_scrollView, set_scrollView);
		L.RegVar("arrangeDirection", get_arrangeDirection, set_arrangeDirection);
		L.RegVar("itemParent", get_itemParent, set_itemParent);
		L.RegVar("itemStartPos", get_itemStartPos, set_itemStartPos);
		L.RegVar("gapDis", get_gapDis, set_gapDis);
		L.RegVar("uiScrollbar", get_uiScrollbar, set_uiScrollbar);
		L.RegVar("InitMinCount", get_InitMinCount, set_InitMinCount);
		// These two entries are factories on the class table, not instance methods. Lua calls them
		// with a dot, as in UILoopScrollView.ItemOnUpdate(fn). A colon call would put the view in
		// slot 1, which CheckLuaFunction rejects.
		L.RegFunction("ItemOnInitializeItem", UILoopScrollView_ItemOnInitializeItem);
		L.RegFunction("ItemOnUpdate", UILoopScrollView_ItemOnUpdate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetOnInitializeItem(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: view:SetOnInitializeItem(fn) passes the view as
			// slot 1 and fn as slot 2. Any other count fails before the call.
			ToLua.CheckArgsCount(L, 2);
			// Method wrappers check slot 1 with CheckObject against UILoopScrollView. The field
			// accessors below only cast whatever ToObject returns.
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			// CheckDelegate converts slot 2 into an ItemOnInitializeItem, such as one made by the
			// ItemOnInitializeItem factory registered on the class table.
			global::UILoopScrollView.ItemOnInitializeItem arg0 = (global::UILoopScrollView.ItemOnInitializeItem)ToLua.CheckDelegate<global::UILoopScrollView.ItemOnInitializeItem>(L, 2);
			obj.SetOnInitializeItem(arg0);
			return 0;
		}
		catch (Exception e)
		{
			// Any exception from the checks or from the call itself reaches the Lua caller as an
			// error through toluaL_exception. Every method wrapper here ends the same way.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			// The argument is read as a double and truncated to int, so view:Init(12.9) calls
			// Init(12). A non-number makes luaL_checknumber raise a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddToBack(IntPtr L)
	{
		try
		{
			// Four slots are needed: the view, two items and an int. view:AddToBack(a, b, 3)
			// passes the count check, while a call without the int fails before AddToBack runs.
			ToLua.CheckArgsCount(L, 4);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			// Both item slots must hold a UILoopScrollViewItem, so a plain table or another
			// component type is refused.
			global::UILoopScrollViewItem arg0 = (global::UILoopScrollViewItem)ToLua.CheckObject(L, 2, typeof(global::UILoopScrollViewItem));
			global::UILoopScrollViewItem arg1 = (global::UILoopScrollViewItem)ToLua.CheckObject(L, 3, typeof(global::UILoopScrollViewItem));
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.AddToBack(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddItem(IntPtr L)
	{
		try
		{
			// Only the view is accepted. CheckArgsCount demands an exact count, so passing any
			// extra argument is an error rather than being ignored.
			ToLua.CheckArgsCount(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			obj.AddItem();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefresScroll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			// RefresScroll, RefresData, DragFinish and ReSetItemPos all take no arguments beyond
			// the view, and none of them pushes a result.
			obj.RefresScroll();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefresData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			obj.RefresData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DragFinish(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			obj.DragFinish();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReSetItemPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)ToLua.CheckObject(L, 1, typeof(global::UILoopScrollView));
			obj.ReSetItemPos();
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
			// Unity's overloaded == decides equality, so two references to one view are equal, and
			// a destroyed view equals nil.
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
	static int get_onInitializeItem(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check, so a wrong receiver only fails at the cast on the next
			// line, inside the try.
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UILoopScrollView.ItemOnInitializeItem ret = obj.onInitializeItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver and a nil-index message go to toluaL_exception, which turns the C#
			// exception into a Lua error. Every field accessor below ends this way.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitializeItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onInitializeItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UILoopScrollView.ItemOnInitializeItem arg0 = (global::UILoopScrollView.ItemOnInitializeItem)ToLua.CheckDelegate<global::UILoopScrollView.ItemOnInitializeItem>(L, 2);
			// This assigns the field directly, whereas SetOnInitializeItem goes through the view's
			// own method.
			obj.onInitializeItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitializeItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemOnUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UILoopScrollView.ItemOnUpdate ret = obj.itemOnUpdate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemOnUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemOnUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// Slot 2 must convert to ItemOnUpdate; the ItemOnUpdate factory on the class table
			// makes one from a Lua function.
			global::UILoopScrollView.ItemOnUpdate arg0 = (global::UILoopScrollView.ItemOnUpdate)ToLua.CheckDelegate<global::UILoopScrollView.ItemOnUpdate>(L, 2);
			obj.itemOnUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemOnUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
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
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// Slot 2 is checked as a GameObject, so a component or table there is refused before
			// the field changes.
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
	static int get_datasSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			int ret = obj.datasSize;
			// datasSize goes to Lua as an integer, while gapDis below goes out as a floating
			// number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index datasSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_datasSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// The cast truncates, so datasSize = 7.5 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.datasSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index datasSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scrollView(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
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
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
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
	static int get_arrangeDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UILoopScrollView.ArrangeDirection ret = obj.arrangeDirection;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrangeDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_arrangeDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// CheckObject returns the enum boxed as object, and the cast unboxes it. A value of
			// another type fails the check before the field changes.
			global::UILoopScrollView.ArrangeDirection arg0 = (global::UILoopScrollView.ArrangeDirection)ToLua.CheckObject(L, 2, typeof(global::UILoopScrollView.ArrangeDirection));
			obj.arrangeDirection = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index arrangeDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UnityEngine.GameObject ret = obj.itemParent;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemParent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemParent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.itemParent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemParent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemStartPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// Vector3 is a struct, so Lua receives a copy. Changing that copy in Lua does not move
			// the field until set_itemStartPos stores a vector back.
			global::UnityEngine.Vector3 ret = obj.itemStartPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemStartPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemStartPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// ToVector3 builds a fresh Vector3 from slot 2, and the whole field is replaced rather
			// than edited.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.itemStartPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemStartPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gapDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			float ret = obj.gapDis;
			// The float is widened to double for lua_pushnumber, so a gap of 0.1 shows in Lua as
			// about 0.10000000149.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gapDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gapDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// The double from Lua is narrowed to float, so precision beyond about seven
			// significant digits is lost on the way in.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.gapDis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gapDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_uiScrollbar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			global::UIScrollBar ret = obj.uiScrollbar;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiScrollbar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_uiScrollbar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// Slot 2 must hold a UIScrollBar, and a value of another type is refused.
			global::UIScrollBar arg0 = (global::UIScrollBar)ToLua.CheckObject(L, 2, typeof(global::UIScrollBar));
			obj.uiScrollbar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiScrollbar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_InitMinCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			int ret = obj.InitMinCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitMinCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_InitMinCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopScrollView obj = (global::UILoopScrollView)o;
			// A fractional count is truncated toward zero, so -1.5 stores -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.InitMinCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index InitMinCount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UILoopScrollView_ItemOnInitializeItem(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments. A count of 1 means a bare function; any
			// larger count takes slot 2 as the self table.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With no table given, the delegate wraps func alone and binds no self.
				Delegate arg1 = DelegateTraits<global::UILoopScrollView.ItemOnInitializeItem>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// CheckLuaTable refuses a non-table in slot 2, and slots after 2 are ignored. The
				// table is bound as self for the delegate that is built.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UILoopScrollView.ItemOnInitializeItem>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UILoopScrollView_ItemOnUpdate(IntPtr L)
	{
		try
		{
			// Dispatch works as in the factory above: fn alone, or fn plus a self table, as in
			// UILoopScrollView.ItemOnUpdate(obj.Refresh, obj).
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UILoopScrollView.ItemOnUpdate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UILoopScrollView.ItemOnUpdate>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Each branch pushes exactly one delegate, which matches this single result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
