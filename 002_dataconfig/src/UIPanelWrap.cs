/*
 * Binds UIPanel into a Lua state. Register opens a class entry whose base is UIRect, attaches each
 * static callback below under a Lua name, and then closes the entry, so BeginClass, the
 * registrations and EndClass must run in that order. Each callback receives the raw Lua state and
 * reads its arguments from stack slots, with slot 1 holding the panel for instance members. It
 * then calls into UIPanel, pushes any result and returns how many values it pushed. Every callback
 * catches .NET exceptions and hands them to toluaL_exception, so no exception leaves the callback.
 * The two delegate factories at the end build C# callbacks from Lua functions, which scripts can
 * then store in onGeometryUpdated, onGeometryUpdatedFinished and onClipMove.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIPanel to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIPanelWrap
{
	public static void Register(LuaState L)
	{
		// Passing UIRect as the base class lets Lua look up members registered for UIRect when a
		// name is not registered here.
		L.BeginClass(typeof(global::UIPanel), typeof(global::UIRect), null);
		// Instance functions expect the panel in stack slot 1, which is what the colon call form
		// panel:Refresh() supplies.
		L.RegFunction("GetViewSize", GetViewSize);
		L.RegFunction("IsVisible", IsVisible);
		L.RegFunction("Refresh", Refresh);
		L.RegFunction("AddUIEffect", AddUIEffect);
		L.RegFunction("RemoveUIEffect", RemoveUIEffect);
		L.RegFunction("HideUIEffect", HideUIEffect);
		L.RegFunction("SetDirty", SetDirty);
		L.RegFunction("RebuildAllDrawCalls", RebuildAllDrawCalls);
		// Find is static, so its only argument is a Transform in slot 1, not a panel.
		L.RegFunction("Find", Find);
		// Mapping __eq gives Lua's == operator the UnityEngine.Object comparison in op_Equality
		// below, instead of comparing the raw userdata.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar pairs a getter with a setter under one property-style name. A null setter, as
		// used from hasClipping down to uiEffects, makes the name read-only from Lua.
		L.RegVar("onGeometryUpdated", get_onGeometryUpdated, set_onGeometryUpdated);
		L.RegVar("onClipMove", get_onClipMove, set_onClipMove);
		L.RegVar("widgetsAreStatic", get_widgetsAreStatic, set_widgetsAreStatic);
		L.RegVar("sortingOrder", get_sortingOrder, set_sortingOrder);
		L.RegVar("startingRenderQueue", get_startingRenderQueue, set_startingRenderQueue);
		L.RegVar("clipping", get_clipping, set_clipping);
		L.RegVar("clipSoftness", get_clipSoftness, set_clipSoftness);
		L.RegVar("onGeometryUpdatedFinished", get_onGeometryUpdatedFinished, set_onGeometryUpdatedFinished);
		L.RegVar("FastHide", get_FastHide, set_FastHide);
		// list is static, so its getter reads no instance and its setter ignores slot 1.
		L.RegVar("list", get_list, set_list);
		L.RegVar("alpha", get_alpha, set_alpha);
		L.RegVar("depth", get_depth, set_depth);
		L.RegVar("hasClipping", get_hasClipping, null);
		L.RegVar("baseClipRegion", get_baseClipRegion, set_baseClipRegion);
		L.RegVar("clipOffset", get_clipOffset, set_clipOffset);
		L.RegVar("finalClipRegion", get_finalClipRegion, null);
		L.RegVar("width", get_width, null);
		L.RegVar("height", get_height, null);
		L.RegVar("worldCorners", get_worldCorners, null);
		L.RegVar("uiEffects", get_uiEffects, null);
		// These two names are delegate factories rather than methods. For example,
		// UIPanel.OnGeometryUpdated(fn) returns a delegate that a script can assign to
		// panel.onGeometryUpdated.
		L.RegFunction("OnGeometryUpdated", UIPanel_OnGeometryUpdated);
		L.RegFunction("OnClippingMoved", UIPanel_OnClippingMoved);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetViewSize(IntPtr L)
	{
		try
		{
			// The argument count must be exactly 1, the panel itself, so extra arguments are
			// rejected instead of ignored.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that slot 1 holds a UIPanel before the cast, so a value of the
			// wrong type is rejected here.
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			global::UnityEngine.Vector2 o = obj.GetViewSize();
			ToLua.Push(L, o);
			// The return value is the number of results left on the Lua stack: 1 here for the
			// Vector2, and 0 in the void wrappers below.
			return 1;
		}
		catch (Exception e)
		{
			// The caught exception becomes a Lua error, and whatever toluaL_exception returns is
			// returned to Lua as the callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsVisible(IntPtr L)
	{
		try
		{
			// The overload is chosen from the argument count and the type of slot 2, tested in
			// order: a Vector3 first, then a UIWidget.
			int count = LuaDLL.lua_gettop(L);

			// For example, panel:IsVisible(Vector3.zero) has a count of 2 and a Vector3 in slot 2,
			// so it takes this branch. panel:IsVisible(widget) fails this test and moves on to the
			// next branch.
			if (count == 2 && TypeChecker.CheckTypes<global::UnityEngine.Vector3>(L, 2))
			{
				global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool o = obj.IsVisible(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::UIWidget>(L, 2))
			{
				global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
				// An unchecked ToObject is enough here, because CheckTypes has already confirmed
				// that slot 2 holds a UIWidget.
				global::UIWidget arg0 = (global::UIWidget)ToLua.ToObject(L, 2);
				bool o = obj.IsVisible(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other shape ends here with a Lua error naming the method, for example
				// panel:IsVisible() with a count of 1, or a number in slot 2.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UIPanel.IsVisible");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Refresh(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			obj.Refresh();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddUIEffect(IntPtr L)
	{
		try
		{
			// Both the panel and the widget are required. CheckObject rejects a value of another
			// type in slot 2 before AddUIEffect runs.
			ToLua.CheckArgsCount(L, 2);
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			global::UIWidget arg0 = (global::UIWidget)ToLua.CheckObject(L, 2, typeof(global::UIWidget));
			obj.AddUIEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveUIEffect(IntPtr L)
	{
		try
		{
			// RemoveUIEffect takes the same two arguments as AddUIEffect, checked the same way.
			ToLua.CheckArgsCount(L, 2);
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			global::UIWidget arg0 = (global::UIWidget)ToLua.CheckObject(L, 2, typeof(global::UIWidget));
			obj.RemoveUIEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HideUIEffect(IntPtr L)
	{
		try
		{
			// HideUIEffect, SetDirty and RebuildAllDrawCalls take no argument beyond the panel.
			ToLua.CheckArgsCount(L, 1);
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			obj.HideUIEffect();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDirty(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			obj.SetDirty();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RebuildAllDrawCalls(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIPanel obj = (global::UIPanel)ToLua.CheckObject(L, 1, typeof(global::UIPanel));
			obj.RebuildAllDrawCalls();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Find(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Because Find is static, slot 1 holds the Transform to search from, and a null result
			// reaches Lua as nil.
			global::UnityEngine.Transform arg0 = (global::UnityEngine.Transform)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.Transform));
			global::UIPanel o = global::UIPanel.Find(arg0);
			ToLua.Push(L, o);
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
			// ToObject reads each operand without a type check. The cast to UnityEngine.Object
			// then throws for any non-Unity object, and the catch turns that into a Lua error.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is UnityEngine.Object's overloaded == operator, so a destroyed object compares
			// equal to null instead of being compared by reference alone.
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
	static int get_onGeometryUpdated(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 held, together with
		// the nil-index message, to toluaL_exception. If slot 1 was nil, the cast yields null and
		// the property read throws, and that is the error reported.
		object o = null;

		try
		{
			// Slot 1 is read without a type check. A non-UIPanel object there throws
			// InvalidCastException at the cast, and the catch handles it.
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UIPanel.OnGeometryUpdated ret = obj.onGeometryUpdated;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onGeometryUpdated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onGeometryUpdated(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// CheckDelegate requires slot 2 to convert to OnGeometryUpdated, such as a value made
			// by the UIPanel.OnGeometryUpdated factory registered above.
			global::UIPanel.OnGeometryUpdated arg0 = (global::UIPanel.OnGeometryUpdated)ToLua.CheckDelegate<global::UIPanel.OnGeometryUpdated>(L, 2);
			obj.onGeometryUpdated = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onGeometryUpdated on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClipMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UIPanel.OnClippingMoved ret = obj.onClipMove;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClipMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClipMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// onClipMove takes the OnClippingMoved delegate type, built in Lua with the
			// UIPanel.OnClippingMoved factory.
			global::UIPanel.OnClippingMoved arg0 = (global::UIPanel.OnClippingMoved)ToLua.CheckDelegate<global::UIPanel.OnClippingMoved>(L, 2);
			obj.onClipMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onClipMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_widgetsAreStatic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			bool ret = obj.widgetsAreStatic;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widgetsAreStatic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_widgetsAreStatic(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// luaL_checkboolean requires an actual boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.widgetsAreStatic = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index widgetsAreStatic on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sortingOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			int ret = obj.sortingOrder;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_sortingOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// The Lua number is cast to int, which truncates toward zero: 3.9 becomes 3, and -3.9
			// becomes -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sortingOrder = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_startingRenderQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			int ret = obj.startingRenderQueue;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startingRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_startingRenderQueue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// The same truncation applies here, so a render queue given as 3000.5 is stored as
			// 3000.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.startingRenderQueue = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startingRenderQueue on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clipping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UIDrawCall.Clipping ret = obj.clipping;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipping on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clipping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// The clipping mode is an enum, so slot 2 must hold a UIDrawCall.Clipping value, which
			// CheckObject verifies.
			global::UIDrawCall.Clipping arg0 = (global::UIDrawCall.Clipping)ToLua.CheckObject(L, 2, typeof(global::UIDrawCall.Clipping));
			obj.clipping = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipping on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clipSoftness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UnityEngine.Vector2 ret = obj.clipSoftness;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipSoftness on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clipSoftness(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// ToVector2 reads slot 2 as a Vector2 with no argument-count check, unlike the method
			// wrappers above.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.clipSoftness = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipSoftness on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onGeometryUpdatedFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UIPanel.OnGeometryUpdated ret = obj.onGeometryUpdatedFinished;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onGeometryUpdatedFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onGeometryUpdatedFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// onGeometryUpdatedFinished shares the OnGeometryUpdated delegate type, so the same
			// factory produces values for it.
			global::UIPanel.OnGeometryUpdated arg0 = (global::UIPanel.OnGeometryUpdated)ToLua.CheckDelegate<global::UIPanel.OnGeometryUpdated>(L, 2);
			obj.onGeometryUpdatedFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onGeometryUpdatedFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_FastHide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			bool ret = obj.FastHide;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FastHide on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_FastHide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.FastHide = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FastHide on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_list(IntPtr L)
	{
		try
		{
			// The getter reads the static field directly, so no stack argument is needed.
			ToLua.PushSealed(L, global::UIPanel.list);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_list(IntPtr L)
	{
		try
		{
			// The new list comes from slot 2 while slot 1 is ignored. Because the field is static,
			// the assignment changes what UIPanel.list returns for every caller.
			global::System.Collections.Generic.List<global::UIPanel> arg0 = (global::System.Collections.Generic.List<global::UIPanel>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UIPanel>>(L, 2);
			global::UIPanel.list = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_alpha(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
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
			global::UIPanel obj = (global::UIPanel)o;
			// The Lua number is a double narrowed to float, so 0.1 is stored as the nearest float
			// value.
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
	static int get_depth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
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
			global::UIPanel obj = (global::UIPanel)o;
			// depth goes through the same int truncation as sortingOrder: 2.7 becomes 2.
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
	static int get_hasClipping(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// hasClipping has no setter. Lua can only read it, and clipping is changed through the
			// clipping property instead.
			bool ret = obj.hasClipping;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasClipping on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_baseClipRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UnityEngine.Vector4 ret = obj.baseClipRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseClipRegion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_baseClipRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// ToVector4 reads slot 2 as a Vector4 for the base clip region.
			global::UnityEngine.Vector4 arg0 = ToLua.ToVector4(L, 2);
			obj.baseClipRegion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index baseClipRegion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clipOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UnityEngine.Vector2 ret = obj.clipOffset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clipOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.clipOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clipOffset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finalClipRegion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// finalClipRegion is read-only from Lua. Only baseClipRegion and clipOffset can be
			// written.
			global::UnityEngine.Vector4 ret = obj.finalClipRegion;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finalClipRegion on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_width(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			float ret = obj.width;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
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
			global::UIPanel obj = (global::UIPanel)o;
			float ret = obj.height;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index height on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_worldCorners(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// The Vector3 array is pushed as one value, so Lua receives the array object rather
			// than separate results.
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
	static int get_uiEffects(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIPanel obj = (global::UIPanel)o;
			// uiEffects has no setter, so Lua can read this list but cannot assign a different
			// one.
			global::System.Collections.Generic.List<global::UIWidget> ret = obj.uiEffects;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uiEffects on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIPanel_OnGeometryUpdated(IntPtr L)
	{
		try
		{
			// The argument count decides whether a self table is bound into the delegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Called as UIPanel.OnGeometryUpdated(fn) with only a function, the delegate wraps
			// that function alone.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIPanel.OnGeometryUpdated>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// With a second argument, slot 2 must be a table. For example,
				// UIPanel.OnGeometryUpdated(obj.OnUpdate, obj) binds obj to the delegate as self.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIPanel.OnGeometryUpdated>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one value, the delegate.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIPanel_OnClippingMoved(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function in both branches. A call with no arguments fails at
			// this check.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIPanel.OnClippingMoved>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// As with OnGeometryUpdated, a second argument must be a table, and it is bound as
				// self for the OnClippingMoved delegate.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIPanel.OnClippingMoved>.Create(func, self);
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
