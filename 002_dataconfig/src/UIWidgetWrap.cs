/*
 * Binds NGUI's UIWidget to a tolua Lua state, with UIRect as its base. Register fills the class
 * table with method callbacks, getter/setter pairs and three delegate factories. At call time each
 * callback reads the widget from slot 1, converts the remaining Lua values, calls the widget and
 * pushes any result. Methods reject wrong argument counts and self types up front, while accessors
 * let a nil self fail inside the try so the catch names the member. The factories turn a Lua
 * function, optionally with a table as self, into the delegate types stored by onChange,
 * onPostFill and hitCheck.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIWidget to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIWidgetWrap
{
	public static void Register(LuaState L)
	{
		// Naming UIRect as the base lets a lookup that finds nothing here continue into UIRect's
		// binding.
		L.BeginClass(typeof(global::UIWidget), typeof(global::UIRect), null);
		L.RegFunction("SetDimensions", SetDimensions);
		L.RegFunction("MarkAsChanged", MarkAsChanged);
		L.RegFunction("Hide", Hide);
		L.RegFunction("Show", Show);
		L.RegFunction("SetRect", SetRect);
		L.RegFunction("MakePixelPerfect", MakePixelPerfect);
		L.RegFunction("Update", Update);
		L.RegFunction("RemoveFromPanel", RemoveFromPanel);
		L.RegFunction("ResizeCollider", ResizeCollider);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// onChange, onPostFill and hitCheck are plain fields from Lua's view. Assigning one
		// replaces the stored delegate.
		L.RegVar("onChange", get_onChange, set_onChange);
		L.RegVar("onPostFill", get_onPostFill, set_onPostFill);
		L.RegVar("hitCheck", get_hitCheck, set_hitCheck);
		L.RegVar("drawCall", get_drawCall, set_drawCall);
		L.RegVar("autoResizeBoxCollider", get_autoResizeBoxCollider, set_autoResizeBoxCollider);
		L.RegVar("width", get_width, set_width);
		L.RegVar("height", get_height, set_height);
		// localSize, pivotOffset, localCorners, worldCorners, isVisible and isHidden get a null
		// setter, so they are read-only from Lua.
		L.RegVar("localSize", get_localSize, null);
		L.RegVar("depth", get_depth, set_depth);
		L.RegVar("color", get_color, set_color);
		L.RegVar("alpha", get_alpha, set_alpha);
		L.RegVar("pivot", get_pivot, set_pivot);
		L.RegVar("pivotOffset", get_pivotOffset, null);
		L.RegVar("mainTexture", get_mainTexture, set_mainTexture);
		L.RegVar("material", get_material, set_material);
		L.RegVar("panel", get_panel, set_panel);
		L.RegVar("localCorners", get_localCorners, null);
		L.RegVar("worldCorners", get_worldCorners, null);
		L.RegVar("isVisible", get_isVisible, null);
		L.RegVar("isHidden", get_isHidden, null);
		// These three are registered as functions rather than fields. They are the delegate
		// factories at the end of the class and share their names with UIWidget's delegate types.
		L.RegFunction("OnDimensionsChanged", UIWidget_OnDimensionsChanged);
		L.RegFunction("OnPostFillCallback", UIWidget_OnPostFillCallback);
		L.RegFunction("HitCheck", UIWidget_HitCheck);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDimensions(IntPtr L)
	{
		try
		{
			// SetDimensions needs exactly three slots. Both numbers truncate toward zero, so
			// widget:SetDimensions(100.8, 50.2) passes 100 and 50.
			ToLua.CheckArgsCount(L, 3);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.SetDimensions(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MarkAsChanged(IntPtr L)
	{
		try
		{
			// MarkAsChanged and the other single-slot methods take only self, as in
			// widget:MarkAsChanged().
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.MarkAsChanged();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRect(IntPtr L)
	{
		try
		{
			// SetRect needs five slots: self plus four numbers, each narrowed to float and passed
			// in stack order.
			ToLua.CheckArgsCount(L, 5);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.SetRect(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MakePixelPerfect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.MakePixelPerfect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Lua can call Update directly. Like the other parameterless methods, it checks for
			// exactly one slot.
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveFromPanel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.RemoveFromPanel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResizeCollider(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIWidget obj = (global::UIWidget)ToLua.CheckObject(L, 1, typeof(global::UIWidget));
			obj.ResizeCollider();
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
			// The equality check has no type check on either side. A nil side becomes null before
			// the comparison.
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed widget compare equal to nil.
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
	static int get_onChange(IntPtr L)
	{
		// o is kept outside the try so toluaL_exception receives whatever slot 1 held, possibly
		// null, alongside the member message.
		object o = null;

		try
		{
			// ToObject does no type check. A nil self leaves obj null, and reading onChange
			// throws, which the catch reports as "attempt to index onChange on a nil value".
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UIWidget.OnDimensionsChanged ret = obj.onChange;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onChange(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// CheckDelegate<T> requires slot 2 to be an OnDimensionsChanged delegate, such as one
			// returned by the OnDimensionsChanged factory. The assignment replaces any handler
			// already stored.
			global::UIWidget.OnDimensionsChanged arg0 = (global::UIWidget.OnDimensionsChanged)ToLua.CheckDelegate<global::UIWidget.OnDimensionsChanged>(L, 2);
			obj.onChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onChange on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPostFill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UIWidget.OnPostFillCallback ret = obj.onPostFill;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPostFill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPostFill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Same pattern for onPostFill: build the delegate with
			// UIWidget.OnPostFillCallback(fn), then assign it here.
			global::UIWidget.OnPostFillCallback arg0 = (global::UIWidget.OnPostFillCallback)ToLua.CheckDelegate<global::UIWidget.OnPostFillCallback>(L, 2);
			obj.onPostFill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onPostFill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hitCheck(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UIWidget.HitCheck ret = obj.hitCheck;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitCheck on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hitCheck(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// hitCheck likewise takes a delegate made by UIWidget.HitCheck(fn) or
			// UIWidget.HitCheck(fn, tbl).
			global::UIWidget.HitCheck arg0 = (global::UIWidget.HitCheck)ToLua.CheckDelegate<global::UIWidget.HitCheck>(L, 2);
			obj.hitCheck = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hitCheck on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_drawCall(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UIDrawCall ret = obj.drawCall;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawCall on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_drawCall(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// CheckObject requires a UIDrawCall in slot 2 and raises an error for any other type.
			global::UIDrawCall arg0 = (global::UIDrawCall)ToLua.CheckObject(L, 2, typeof(global::UIDrawCall));
			obj.drawCall = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index drawCall on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoResizeBoxCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			bool ret = obj.autoResizeBoxCollider;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoResizeBoxCollider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoResizeBoxCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// The new value must be a real boolean, because luaL_checkboolean raises an error for
			// nil or numbers.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoResizeBoxCollider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoResizeBoxCollider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			int ret = obj.width;
			// Width comes back as an integer-valued Lua number through lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// The Lua number truncates toward zero, so widget.width = 120.9 passes 120 to the
			// widget.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.width = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index width on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			int ret = obj.height;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_height(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Height follows the same truncation as width: 64.5 becomes 64.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.height = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UnityEngine.Vector2 ret = obj.localSize;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			int ret = obj.depth;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Depth truncates toward zero too, so -0.5 becomes 0 and 3.99 becomes 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.depth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index depth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UnityEngine.Color ret = obj.color;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_color(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Color is a struct, so obj.color receives its own copy of the value read from slot 2.
			global::UnityEngine.Color arg0 = ToLua.ToColor(L, 2);
			obj.color = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index color on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			float ret = obj.alpha;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_alpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Alpha is narrowed from double to float and passed unclamped, so 1.2 reaches the
			// widget as 1.2f.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.alpha = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pivot(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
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
			global::UIWidget obj = (global::UIWidget)o;
			// CheckObject requires slot 2 to already be a UIWidget.Pivot value and raises an error
			// otherwise.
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
	static int get_pivotOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UnityEngine.Vector2 ret = obj.pivotOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pivotOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainTexture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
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
			global::UIWidget obj = (global::UIWidget)o;
			// Slot 2 must be a UnityEngine.Texture, or CheckObject raises an error before the
			// assignment.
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
			global::UIWidget obj = (global::UIWidget)o;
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
			global::UIWidget obj = (global::UIWidget)o;
			// Slot 2 must be a UnityEngine.Material, checked the same way.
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
	static int get_panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			global::UIPanel ret = obj.panel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Slot 2 must be a UIPanel before it is assigned to the widget's panel.
			global::UIPanel arg0 = (global::UIPanel)ToLua.CheckObject(L, 2, typeof(global::UIPanel));
			obj.panel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_localCorners(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// Each Lua read calls the property again and pushes whatever array it returns at that
			// moment.
			global::UnityEngine.Vector3[] ret = obj.localCorners;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index localCorners on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_worldCorners(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// worldCorners works like localCorners and is also re-read on every access.
			global::UnityEngine.Vector3[] ret = obj.worldCorners;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index worldCorners on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			// isVisible and isHidden are read-only booleans pushed straight to Lua.
			bool ret = obj.isVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isVisible on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isHidden(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWidget obj = (global::UIWidget)o;
			bool ret = obj.isHidden;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHidden on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWidget_OnDimensionsChanged(IntPtr L)
	{
		try
		{
			// The slot count picks the overload. A single argument builds a delegate that calls
			// the function alone. Two or more bind slot 2 as the table self, as in
			// UIWidget.OnDimensionsChanged(obj.OnResize, obj), and any slot after the second is
			// ignored.
			int count = LuaDLL.lua_gettop(L);
			// CheckLuaFunction raises an error if slot 1 is not a function, which also covers a
			// call with no arguments.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIWidget.OnDimensionsChanged>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// CheckLuaTable rejects a second argument that is not a table, such as a userdata
				// or a number.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIWidget.OnDimensionsChanged>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Whichever branch ran has pushed exactly one delegate, so the factory returns one
			// result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWidget_OnPostFillCallback(IntPtr L)
	{
		try
		{
			// This factory follows the same count-based choice for OnPostFillCallback.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIWidget.OnPostFillCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIWidget.OnPostFillCallback>.Create(func, self);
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
	static int UIWidget_HitCheck(IntPtr L)
	{
		try
		{
			// This factory follows the same count-based choice for HitCheck.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIWidget.HitCheck>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Binding the table passes it as self when the delegate calls back into Lua.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIWidget.HitCheck>.Create(func, self);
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
