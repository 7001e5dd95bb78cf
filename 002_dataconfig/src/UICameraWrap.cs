/*
 * Binds UICamera to Lua with MonoBehaviour as its base. Register attaches five static methods,
 * equality and string metamethods, read-write instance and static properties, four read-only
 * properties, and fifteen factory functions that wrap a Lua function in a named UICamera delegate
 * type. Every callback pulls operands off the Lua stack, calls into UICamera, pushes at most one
 * result and returns the count it pushed. Any exception goes through toluaL_exception and surfaces
 * as a Lua error. The static event fields are set by plain assignment of delegates built by those
 * factories, and Register must finish, with BeginClass and EndClass paired, before Lua uses
 * UICamera.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UICamera to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UICameraWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is given as the base, so lookups for members not registered here continue
		// in that class table.
		L.BeginClass(typeof(global::UICamera), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("GetMouse", GetMouse);
		L.RegFunction("GetTouch", GetTouch);
		L.RegFunction("Raycast", Raycast);
		L.RegFunction("IsPressed", IsPressed);
		L.RegFunction("Notify", Notify);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// eventType, eventReceiverMask, rangeDistance, autoHideCursor and cachedCamera work on a
		// UICamera receiver in slot 1. The other properties are static and never read a receiver;
		// their setters read the new value from slot 2.
		L.RegVar("eventType", get_eventType, set_eventType);
		L.RegVar("eventReceiverMask", get_eventReceiverMask, set_eventReceiverMask);
		L.RegVar("rangeDistance", get_rangeDistance, set_rangeDistance);
		L.RegVar("autoHideCursor", get_autoHideCursor, set_autoHideCursor);
		L.RegVar("list", get_list, set_list);
		L.RegVar("onClick", get_onClick, set_onClick);
		L.RegVar("onDoubleClick", get_onDoubleClick, set_onDoubleClick);
		L.RegVar("onHover", get_onHover, set_onHover);
		L.RegVar("onPress", get_onPress, set_onPress);
		L.RegVar("onSelect", get_onSelect, set_onSelect);
		L.RegVar("onScroll", get_onScroll, set_onScroll);
		L.RegVar("onDragStart", get_onDragStart, set_onDragStart);
		L.RegVar("onDrag", get_onDrag, set_onDrag);
		L.RegVar("onDragOver", get_onDragOver, set_onDragOver);
		L.RegVar("onDragOut", get_onDragOut, set_onDragOut);
		L.RegVar("onDragEnd", get_onDragEnd, set_onDragEnd);
		L.RegVar("onDrop", get_onDrop, set_onDrop);
		L.RegVar("onKey", get_onKey, set_onKey);
		L.RegVar("onScreenResize", get_onScreenResize, set_onScreenResize);
		L.RegVar("onSchemeChange", get_onSchemeChange, set_onSchemeChange);
		L.RegVar("onCustomInput", get_onCustomInput, set_onCustomInput);
		L.RegVar("fallThrough", get_fallThrough, set_fallThrough);
		L.RegVar("hoveredObject", get_hoveredObject, set_hoveredObject);
		L.RegVar("selectedObject", get_selectedObject, set_selectedObject);
		L.RegVar("currentTouch", get_currentTouch, set_currentTouch);
		L.RegVar("currentTouchID", get_currentTouchID, set_currentTouchID);
		L.RegVar("currentCamera", get_currentCamera, set_currentCamera);
		L.RegVar("lastHit", get_lastHit, set_lastHit);
		L.RegVar("lastWorldPosition", get_lastWorldPosition, set_lastWorldPosition);
		L.RegVar("inputHasFocus", get_inputHasFocus, set_inputHasFocus);
		L.RegVar("lastEventPosition", get_lastEventPosition, set_lastEventPosition);
		// These four get a null setter, so Lua can read them through this binding but not assign
		// them.
		L.RegVar("cachedCamera", get_cachedCamera, null);
		L.RegVar("mainCamera", get_mainCamera, null);
		L.RegVar("eventHandler", get_eventHandler, null);
		L.RegVar("isOverUI", get_isOverUI, null);
		// Each factory shares its name with a UICamera delegate type. For example,
		// UICamera.VoidDelegate(fn) returns a VoidDelegate wrapping fn, which Lua can then assign
		// to a VoidDelegate field such as onClick.
		L.RegFunction("OnScreenResize", UICamera_OnScreenResize);
		L.RegFunction("OnSchemeChange", UICamera_OnSchemeChange);
		L.RegFunction("OnCustomInput", UICamera_OnCustomInput);
		L.RegFunction("MoveDelegate", UICamera_MoveDelegate);
		L.RegFunction("VoidDelegate", UICamera_VoidDelegate);
		L.RegFunction("BoolDelegate", UICamera_BoolDelegate);
		L.RegFunction("FloatDelegate", UICamera_FloatDelegate);
		L.RegFunction("VectorDelegate", UICamera_VectorDelegate);
		L.RegFunction("ObjectDelegate", UICamera_ObjectDelegate);
		L.RegFunction("KeyCodeDelegate", UICamera_KeyCodeDelegate);
		L.RegFunction("GetKeyStateFunc", UICamera_GetKeyStateFunc);
		L.RegFunction("GetAxisFunc", UICamera_GetAxisFunc);
		L.RegFunction("GetAnyKeyFunc", UICamera_GetAnyKeyFunc);
		L.RegFunction("GetTouchCallback", UICamera_GetTouchCallback);
		L.RegFunction("GetTouchCountCallback", UICamera_GetTouchCountCallback);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMouse(IntPtr L)
	{
		try
		{
			// Exactly one argument is required. The Lua number is cast to int, which truncates
			// toward zero, so 1.9 becomes 1 and -0.5 becomes 0.
			ToLua.CheckArgsCount(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::UICamera.MouseOrTouch o = global::UICamera.GetMouse(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetTouch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Same truncating conversion as GetMouse. The MouseOrTouch result goes out through
			// PushObject, the same call get_currentTouch uses.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			global::UICamera.MouseOrTouch o = global::UICamera.GetTouch(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Raycast(IntPtr L)
	{
		try
		{
			// The overload is chosen at run time from the argument count and the runtime type in
			// slot 1. The Vector3 test comes first.
			int count = LuaDLL.lua_gettop(L);

			// One Vector3 argument, such as a screen point built in Lua, goes to Raycast(Vector3).
			if (count == 1 && TypeChecker.CheckTypes<global::UnityEngine.Vector3>(L, 1))
			{
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 1);
				bool o = global::UICamera.Raycast(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1 && TypeChecker.CheckTypes<global::UICamera.MouseOrTouch>(L, 1))
			{
				// A plain ToObject is enough here because CheckTypes has already confirmed that
				// slot 1 holds a MouseOrTouch.
				global::UICamera.MouseOrTouch arg0 = (global::UICamera.MouseOrTouch)ToLua.ToObject(L, 1);
				bool o = global::UICamera.Raycast(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Any other shape ends here with a Lua error, for example two arguments, no
				// arguments, or a single number.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UICamera.Raycast");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsPressed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// The explicit type argument makes CheckObject reject a slot-1 value that is not a
			// GameObject.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			bool o = global::UICamera.IsPressed(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Notify(IntPtr L)
	{
		try
		{
			// Three arguments are required: a GameObject, a string, and a payload of any Lua type.
			// ToVarObject converts the payload to a C# object, so its type is not fixed here.
			ToLua.CheckArgsCount(L, 3);
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 1, typeof(global::UnityEngine.GameObject));
			string arg1 = ToLua.CheckString(L, 2);
			object arg2 = ToLua.ToVarObject(L, 3);
			global::UICamera.Notify(arg0, arg1, arg2);
			// UICamera.Notify's return, if any, is not passed back, so Lua receives nothing.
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
			// This compares through UnityEngine.Object's == operator, so a destroyed UICamera and
			// nil compare equal.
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
	static int get_eventType(IntPtr L)
	{
		object o = null;

		try
		{
			// Instance getter pattern: slot 1 is the receiver. The cast throws if slot 1 holds
			// something other than a UICamera, and the catch turns a null receiver into the
			// nil-index message.
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			global::UICamera.EventType ret = obj.eventType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			// CheckObject with the enum type accepts only a UICamera.EventType from slot 2. The
			// cast then unboxes it.
			global::UICamera.EventType arg0 = (global::UICamera.EventType)ToLua.CheckObject(L, 2, typeof(global::UICamera.EventType));
			obj.eventType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventReceiverMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			global::UnityEngine.LayerMask ret = obj.eventReceiverMask;
			// The getter writes with PushLayerMask and the setter reads with ToLayerMask. The two
			// must stay in step if either form of the mask changes.
			ToLua.PushLayerMask(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventReceiverMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_eventReceiverMask(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			global::UnityEngine.LayerMask arg0 = ToLua.ToLayerMask(L, 2);
			obj.eventReceiverMask = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eventReceiverMask on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rangeDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			float ret = obj.rangeDistance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rangeDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rangeDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			// Lua numbers arrive as double. The cast to float rounds to the nearest float, so 0.1
			// is stored as about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.rangeDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rangeDistance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_autoHideCursor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			bool ret = obj.autoHideCursor;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoHideCursor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_autoHideCursor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			// A non-boolean in slot 2 raises a Lua error before the receiver is modified.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoHideCursor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoHideCursor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_list(IntPtr L)
	{
		try
		{
			// list is static and goes out through PushSealed. The setter below replaces the whole
			// static list with a List<UICamera> taken from slot 2.
			ToLua.PushSealed(L, global::UICamera.list);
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
			global::System.Collections.Generic.List<global::UICamera> arg0 = (global::System.Collections.Generic.List<global::UICamera>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UICamera>>(L, 2);
			global::UICamera.list = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onClick(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onClick);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onClick(IntPtr L)
	{
		try
		{
			// CheckDelegate<VoidDelegate> needs a value usable as a VoidDelegate, such as one
			// returned by the VoidDelegate factory. Plain assignment replaces the whole delegate,
			// so handlers already combined into onClick are dropped.
			global::UICamera.VoidDelegate arg0 = (global::UICamera.VoidDelegate)ToLua.CheckDelegate<global::UICamera.VoidDelegate>(L, 2);
			global::UICamera.onClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDoubleClick(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDoubleClick);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDoubleClick(IntPtr L)
	{
		try
		{
			// Same replacing assignment as onClick. onDoubleClick also takes a VoidDelegate.
			global::UICamera.VoidDelegate arg0 = (global::UICamera.VoidDelegate)ToLua.CheckDelegate<global::UICamera.VoidDelegate>(L, 2);
			global::UICamera.onDoubleClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onHover(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onHover);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onHover(IntPtr L)
	{
		try
		{
			// onHover takes a BoolDelegate, so a VoidDelegate built in Lua fails the check here.
			// Build it with the BoolDelegate factory instead.
			global::UICamera.BoolDelegate arg0 = (global::UICamera.BoolDelegate)ToLua.CheckDelegate<global::UICamera.BoolDelegate>(L, 2);
			global::UICamera.onHover = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onPress(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onPress);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onPress(IntPtr L)
	{
		try
		{
			// onPress, like onHover and onSelect, takes a BoolDelegate and is replaced outright on
			// assignment.
			global::UICamera.BoolDelegate arg0 = (global::UICamera.BoolDelegate)ToLua.CheckDelegate<global::UICamera.BoolDelegate>(L, 2);
			global::UICamera.onPress = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSelect(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onSelect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSelect(IntPtr L)
	{
		try
		{
			global::UICamera.BoolDelegate arg0 = (global::UICamera.BoolDelegate)ToLua.CheckDelegate<global::UICamera.BoolDelegate>(L, 2);
			global::UICamera.onSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onScroll(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onScroll);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onScroll(IntPtr L)
	{
		try
		{
			// onScroll takes a FloatDelegate. Lua code must use the FloatDelegate factory to build
			// a value this check accepts.
			global::UICamera.FloatDelegate arg0 = (global::UICamera.FloatDelegate)ToLua.CheckDelegate<global::UICamera.FloatDelegate>(L, 2);
			global::UICamera.onScroll = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragStart(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDragStart);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragStart(IntPtr L)
	{
		try
		{
			// onDragStart, onDragOver, onDragOut and onDragEnd all take a VoidDelegate, while
			// onDrag between them takes a VectorDelegate.
			global::UICamera.VoidDelegate arg0 = (global::UICamera.VoidDelegate)ToLua.CheckDelegate<global::UICamera.VoidDelegate>(L, 2);
			global::UICamera.onDragStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrag(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDrag);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrag(IntPtr L)
	{
		try
		{
			// onDrag takes a VectorDelegate, unlike the other drag fields.
			global::UICamera.VectorDelegate arg0 = (global::UICamera.VectorDelegate)ToLua.CheckDelegate<global::UICamera.VectorDelegate>(L, 2);
			global::UICamera.onDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragOver(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDragOver);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragOver(IntPtr L)
	{
		try
		{
			global::UICamera.VoidDelegate arg0 = (global::UICamera.VoidDelegate)ToLua.CheckDelegate<global::UICamera.VoidDelegate>(L, 2);
			global::UICamera.onDragOver = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragOut(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDragOut);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragOut(IntPtr L)
	{
		try
		{
			global::UICamera.VoidDelegate arg0 = (global::UICamera.VoidDelegate)ToLua.CheckDelegate<global::UICamera.VoidDelegate>(L, 2);
			global::UICamera.onDragOut = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragEnd(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDragEnd);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragEnd(IntPtr L)
	{
		try
		{
			global::UICamera.VoidDelegate arg0 = (global::UICamera.VoidDelegate)ToLua.CheckDelegate<global::UICamera.VoidDelegate>(L, 2);
			global::UICamera.onDragEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDrop(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onDrop);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDrop(IntPtr L)
	{
		try
		{
			// onDrop takes an ObjectDelegate, built with the ObjectDelegate factory.
			global::UICamera.ObjectDelegate arg0 = (global::UICamera.ObjectDelegate)ToLua.CheckDelegate<global::UICamera.ObjectDelegate>(L, 2);
			global::UICamera.onDrop = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onKey(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onKey);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onKey(IntPtr L)
	{
		try
		{
			// onKey takes a KeyCodeDelegate.
			global::UICamera.KeyCodeDelegate arg0 = (global::UICamera.KeyCodeDelegate)ToLua.CheckDelegate<global::UICamera.KeyCodeDelegate>(L, 2);
			global::UICamera.onKey = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onScreenResize(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onScreenResize);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onScreenResize(IntPtr L)
	{
		try
		{
			// The field's type is the delegate type OnScreenResize, which shares its name with the
			// OnScreenResize factory registered in Register.
			global::UICamera.OnScreenResize arg0 = (global::UICamera.OnScreenResize)ToLua.CheckDelegate<global::UICamera.OnScreenResize>(L, 2);
			global::UICamera.onScreenResize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onSchemeChange(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onSchemeChange);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onSchemeChange(IntPtr L)
	{
		try
		{
			// onSchemeChange takes an OnSchemeChange delegate, and onCustomInput below takes an
			// OnCustomInput delegate. Each is replaced outright on assignment.
			global::UICamera.OnSchemeChange arg0 = (global::UICamera.OnSchemeChange)ToLua.CheckDelegate<global::UICamera.OnSchemeChange>(L, 2);
			global::UICamera.onSchemeChange = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onCustomInput(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.onCustomInput);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onCustomInput(IntPtr L)
	{
		try
		{
			global::UICamera.OnCustomInput arg0 = (global::UICamera.OnCustomInput)ToLua.CheckDelegate<global::UICamera.OnCustomInput>(L, 2);
			global::UICamera.onCustomInput = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_fallThrough(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.fallThrough);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_fallThrough(IntPtr L)
	{
		try
		{
			// fallThrough, hoveredObject and selectedObject are static GameObject fields. Each
			// setter rejects a slot-2 value that is not a GameObject.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			global::UICamera.fallThrough = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hoveredObject(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.hoveredObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hoveredObject(IntPtr L)
	{
		try
		{
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			global::UICamera.hoveredObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_selectedObject(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.selectedObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_selectedObject(IntPtr L)
	{
		try
		{
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			global::UICamera.selectedObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentTouch(IntPtr L)
	{
		try
		{
			// currentTouch goes out through PushObject, as in GetMouse and GetTouch. The setter
			// uses the generic CheckObject<MouseOrTouch> rather than the overload that takes a
			// Type.
			ToLua.PushObject(L, global::UICamera.currentTouch);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentTouch(IntPtr L)
	{
		try
		{
			global::UICamera.MouseOrTouch arg0 = (global::UICamera.MouseOrTouch)ToLua.CheckObject<global::UICamera.MouseOrTouch>(L, 2);
			global::UICamera.currentTouch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentTouchID(IntPtr L)
	{
		try
		{
			// The int is pushed as a Lua integer. The setter below truncates the incoming double,
			// so -1.7 is stored as -1.
			LuaDLL.lua_pushinteger(L, global::UICamera.currentTouchID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentTouchID(IntPtr L)
	{
		try
		{
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::UICamera.currentTouchID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_currentCamera(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.currentCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_currentCamera(IntPtr L)
	{
		try
		{
			global::UnityEngine.Camera arg0 = (global::UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.Camera));
			global::UICamera.currentCamera = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastHit(IntPtr L)
	{
		try
		{
			// RaycastHit is a struct, so the getter uses PushValue and the setter uses
			// StackTraits<RaycastHit>.Check rather than the object paths.
			ToLua.PushValue(L, global::UICamera.lastHit);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastHit(IntPtr L)
	{
		try
		{
			global::UnityEngine.RaycastHit arg0 = StackTraits<global::UnityEngine.RaycastHit>.Check(L, 2);
			global::UICamera.lastHit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastWorldPosition(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.lastWorldPosition);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastWorldPosition(IntPtr L)
	{
		try
		{
			// ToVector3 reads slot 2 as a Vector3. The Vector2 setter for lastEventPosition
			// follows the same shape.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			global::UICamera.lastWorldPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inputHasFocus(IntPtr L)
	{
		try
		{
			// inputHasFocus is a static bool. Its setter requires a Lua boolean in slot 2.
			LuaDLL.lua_pushboolean(L, global::UICamera.inputHasFocus);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_inputHasFocus(IntPtr L)
	{
		try
		{
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			global::UICamera.inputHasFocus = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lastEventPosition(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.lastEventPosition);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_lastEventPosition(IntPtr L)
	{
		try
		{
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			global::UICamera.lastEventPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cachedCamera(IntPtr L)
	{
		object o = null;

		try
		{
			// cachedCamera is the only read-only member that needs a receiver. A nil in slot 1
			// produces the cachedCamera nil-index message.
			o = ToLua.ToObject(L, 1);
			global::UICamera obj = (global::UICamera)o;
			global::UnityEngine.Camera ret = obj.cachedCamera;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cachedCamera on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mainCamera(IntPtr L)
	{
		try
		{
			// mainCamera, eventHandler and isOverUI are static reads with no receiver and no
			// setter.
			ToLua.Push(L, global::UICamera.mainCamera);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_eventHandler(IntPtr L)
	{
		try
		{
			ToLua.Push(L, global::UICamera.eventHandler);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isOverUI(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, global::UICamera.isOverUI);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_OnScreenResize(IntPtr L)
	{
		try
		{
			// Factory pattern: slot 1 must be a Lua function, or CheckLuaFunction raises an error,
			// including when no arguments are given.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// Trace: UICamera.OnScreenResize(fn) has count 1, so the delegate wraps fn alone.
			// UICamera.OnScreenResize(fn, tbl) has count 2, so tbl is bound as self.
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UICamera.OnScreenResize>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// Every count other than 1 lands here and requires a table in slot 2. With three
				// or more arguments, the extras are ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.OnScreenResize>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, so one value is returned.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UICamera_OnSchemeChange(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Same shape as OnScreenResize, producing an OnSchemeChange delegate.
				Delegate arg1 = DelegateTraits<global::UICamera.OnSchemeChange>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.OnSchemeChange>.Create(func, self);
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
	static int UICamera_OnCustomInput(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// OnCustomInput factory. Its result is what set_onCustomInput expects.
				Delegate arg1 = DelegateTraits<global::UICamera.OnCustomInput>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.OnCustomInput>.Create(func, self);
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
	static int UICamera_MoveDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// MoveDelegate has a factory, but Register binds no MoveDelegate field through
				// Lua.
				Delegate arg1 = DelegateTraits<global::UICamera.MoveDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.MoveDelegate>.Create(func, self);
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
	static int UICamera_VoidDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// With a single argument, the VoidDelegate has no self table. Use the two-argument
				// form when fn is a method expecting its table.
				Delegate arg1 = DelegateTraits<global::UICamera.VoidDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.VoidDelegate>.Create(func, self);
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
	static int UICamera_BoolDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the BoolDelegate needed by onHover, onPress and onSelect.
				Delegate arg1 = DelegateTraits<global::UICamera.BoolDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.BoolDelegate>.Create(func, self);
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
	static int UICamera_FloatDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the FloatDelegate for onScroll.
				Delegate arg1 = DelegateTraits<global::UICamera.FloatDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.FloatDelegate>.Create(func, self);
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
	static int UICamera_VectorDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the VectorDelegate for onDrag.
				Delegate arg1 = DelegateTraits<global::UICamera.VectorDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.VectorDelegate>.Create(func, self);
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
	static int UICamera_ObjectDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the ObjectDelegate for onDrop.
				Delegate arg1 = DelegateTraits<global::UICamera.ObjectDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.ObjectDelegate>.Create(func, self);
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
	static int UICamera_KeyCodeDelegate(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// Produces the KeyCodeDelegate for onKey.
				Delegate arg1 = DelegateTraits<global::UICamera.KeyCodeDelegate>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.KeyCodeDelegate>.Create(func, self);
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
	static int UICamera_GetKeyStateFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				// GetKeyStateFunc, GetAxisFunc, GetAnyKeyFunc and the two touch callbacks have
				// factories, but none of their fields is registered here.
				Delegate arg1 = DelegateTraits<global::UICamera.GetKeyStateFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.GetKeyStateFunc>.Create(func, self);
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
	static int UICamera_GetAxisFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UICamera.GetAxisFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.GetAxisFunc>.Create(func, self);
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
	static int UICamera_GetAnyKeyFunc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UICamera.GetAnyKeyFunc>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UICamera.GetAnyKeyFunc>.Create(func, self);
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
	static int UICamera_GetTouchCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UICamera.GetTouchCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// A table in slot 2 is bound as self for the GetTouchCallback delegate.
				Delegate arg1 = DelegateTraits<global::UICamera.GetTouchCallback>.Create(func, self);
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
	static int UICamera_GetTouchCountCallback(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UICamera.GetTouchCountCallback>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				// This is the last factory and keeps the same one-or-two-argument contract as the
				// others.
				Delegate arg1 = DelegateTraits<global::UICamera.GetTouchCountCallback>.Create(func, self);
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
