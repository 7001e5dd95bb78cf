/*
 * Binds UIScrollView for Lua as a MonoBehaviour subclass: movement methods, equality and string
 * conversion, settings and callback properties, read-only state, and a factory that turns Lua
 * functions into OnDragNotification delegates. Instance method callbacks check an exact argument
 * count and the receiver type in slot 1, then read any argument from slot 2 as a Vector3, Vector2
 * or boolean. Property accessors cast the slot 1 value without a type check and read new values
 * from slot 2. The delegate factory lets Lua code build handlers for the four notification
 * properties.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIScrollView to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIScrollViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UIScrollView), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("MoveRelative", MoveRelative);
		L.RegFunction("MoveAbsolute", MoveAbsolute);
		L.RegFunction("ResetPosition", ResetPosition);
		L.RegFunction("Press", Press);
		L.RegFunction("Drag", Drag);
		L.RegFunction("UpdatePosition", UpdatePosition);
		L.RegFunction("UpdateScrollbars", UpdateScrollbars);
		L.RegFunction("InvalidateBounds", InvalidateBounds);
		L.RegFunction("DisableSpring", DisableSpring);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("movement", get_movement, set_movement);
		L.RegVar("dragEffect", get_dragEffect, set_dragEffect);
		L.RegVar("restrictWithinPanel", get_restrictWithinPanel, set_restrictWithinPanel);
		L.RegVar("disableDragIfFits", get_disableDragIfFits, set_disableDragIfFits);
		L.RegVar("customMovement", get_customMovement, set_customMovement);
		// The four notification properties all hold UIScrollView.OnDragNotification delegates, so
		// any of them accepts a handler made by the OnDragNotification factory registered below.
		L.RegVar("onDragStarted", get_onDragStarted, set_onDragStarted);
		L.RegVar("onDragFinished", get_onDragFinished, set_onDragFinished);
		L.RegVar("onMomentumMove", get_onMomentumMove, set_onMomentumMove);
		L.RegVar("onStoppedMoving", get_onStoppedMoving, set_onStoppedMoving);
		// The Lua name matches the C# member exactly, so scripts must use stratPressPoss as
		// spelled.
		L.RegVar("stratPressPoss", get_stratPressPoss, set_stratPressPoss);
		// panel, isDragging, canMoveHorizontally and canMoveVertically get null setters, so Lua
		// can only read them.
		L.RegVar("panel", get_panel, null);
		L.RegVar("isDragging", get_isDragging, null);
		L.RegVar("canMoveHorizontally", get_canMoveHorizontally, null);
		L.RegVar("canMoveVertically", get_canMoveVertically, null);
		// Registered as a plain function rather than a property: calling it from Lua builds a
		// delegate from a Lua function, with an optional self table.
		L.RegFunction("OnDragNotification", UIScrollView_OnDragNotification);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveRelative(IntPtr L)
	{
		try
		{
			// Two values are required, the receiver and the vector; sv:MoveRelative(v) supplies
			// both.
			ToLua.CheckArgsCount(L, 2);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			// No result is pushed, so the callback returns 0 and the Lua call yields no values.
			obj.MoveRelative(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveAbsolute(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			// MoveAbsolute takes the same receiver-plus-Vector3 shape as MoveRelative; only the C#
			// method called differs.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.MoveAbsolute(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetPosition(IntPtr L)
	{
		try
		{
			// Only the receiver is accepted, as for UpdatePosition, UpdateScrollbars,
			// InvalidateBounds and DisableSpring.
			ToLua.CheckArgsCount(L, 1);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			obj.ResetPosition();
			return 0;
		}
		catch (Exception e)
		{
			// Failed checks and exceptions from the C# call both end here and become a Lua error
			// rather than unwinding into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Press(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			// Press needs a Lua boolean in slot 2; sv:Press(true) passes true, and nil or a number
			// raises an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Press(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Drag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			// Drag reads its argument as a Vector2, unlike the Vector3 used by the Move methods.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.Drag(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdatePosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			obj.UpdatePosition();
			// These no-argument methods push nothing back to Lua, so 0 is returned.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateScrollbars(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			obj.UpdateScrollbars();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InvalidateBounds(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			obj.InvalidateBounds();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableSpring(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::UIScrollView obj = (global::UIScrollView)ToLua.CheckObject(L, 1, typeof(global::UIScrollView));
			obj.DisableSpring();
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
			// Unity's == treats a destroyed UIScrollView as null; non-Object operands throw at the
			// casts.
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
	static int get_movement(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is not type-checked here; the cast below throws for a value that is not
			// a UIScrollView, and nil throws on member access.
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			global::UIScrollView.Movement ret = obj.movement;
			// The enum value is pushed through ToLua.Push, so Lua gets a UIScrollView.Movement
			// value that set_movement accepts back.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The receiver fetched so far and the nil-receiver message both go to the handler, so
			// a nil self gets that text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index movement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_movement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Slot 2 must hold a UIScrollView.Movement value; a value of another type raises an
			// error.
			global::UIScrollView.Movement arg0 = (global::UIScrollView.Movement)ToLua.CheckObject(L, 2, typeof(global::UIScrollView.Movement));
			obj.movement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index movement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dragEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// dragEffect is pushed as its enum type, matching what set_dragEffect checks for.
			global::UIScrollView.DragEffect ret = obj.dragEffect;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dragEffect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Same checked enum conversion as movement, for UIScrollView.DragEffect.
			global::UIScrollView.DragEffect arg0 = (global::UIScrollView.DragEffect)ToLua.CheckObject(L, 2, typeof(global::UIScrollView.DragEffect));
			obj.dragEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dragEffect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_restrictWithinPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			bool ret = obj.restrictWithinPanel;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restrictWithinPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_restrictWithinPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Requires a Lua boolean in slot 2; other values raise an error.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.restrictWithinPanel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restrictWithinPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_disableDragIfFits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// disableDragIfFits, like restrictWithinPanel, is pushed as a Lua boolean and set only
			// from a boolean.
			bool ret = obj.disableDragIfFits;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableDragIfFits on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_disableDragIfFits(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.disableDragIfFits = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disableDragIfFits on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_customMovement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Vector2 is a struct, so ret is a copy: changing the pushed value in Lua leaves the
			// scroll view unchanged until it is assigned back through set_customMovement.
			global::UnityEngine.Vector2 ret = obj.customMovement;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index customMovement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_customMovement(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Slot 2 is converted to a Vector2, and the whole value replaces customMovement.
			global::UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			obj.customMovement = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index customMovement on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Reading a notification property gives back the delegate currently stored in that
			// field.
			global::UIScrollView.OnDragNotification ret = obj.onDragStarted;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragStarted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragStarted(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// CheckDelegate converts slot 2 into an OnDragNotification, and plain assignment
			// replaces any handlers already attached rather than adding to them.
			global::UIScrollView.OnDragNotification arg0 = (global::UIScrollView.OnDragNotification)ToLua.CheckDelegate<global::UIScrollView.OnDragNotification>(L, 2);
			obj.onDragStarted = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragStarted on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onDragFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			global::UIScrollView.OnDragNotification ret = obj.onDragFinished;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onDragFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Same replacing assignment as onDragStarted: setting onDragFinished from Lua drops
			// earlier handlers on that field.
			global::UIScrollView.OnDragNotification arg0 = (global::UIScrollView.OnDragNotification)ToLua.CheckDelegate<global::UIScrollView.OnDragNotification>(L, 2);
			obj.onDragFinished = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDragFinished on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onMomentumMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// All four notification getters push the same delegate type, so a handler read from
			// one field can be assigned to another.
			global::UIScrollView.OnDragNotification ret = obj.onMomentumMove;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMomentumMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onMomentumMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			global::UIScrollView.OnDragNotification arg0 = (global::UIScrollView.OnDragNotification)ToLua.CheckDelegate<global::UIScrollView.OnDragNotification>(L, 2);
			obj.onMomentumMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onMomentumMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onStoppedMoving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			global::UIScrollView.OnDragNotification ret = obj.onStoppedMoving;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onStoppedMoving on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onStoppedMoving(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// onStoppedMoving is likewise replaced wholesale by the converted delegate.
			global::UIScrollView.OnDragNotification arg0 = (global::UIScrollView.OnDragNotification)ToLua.CheckDelegate<global::UIScrollView.OnDragNotification>(L, 2);
			obj.onStoppedMoving = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onStoppedMoving on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_stratPressPoss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// The Vector3 is copied out of the struct field, so Lua edits to it do not reach
			// stratPressPoss without the setter.
			global::UnityEngine.Vector3 ret = obj.stratPressPoss;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stratPressPoss on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_stratPressPoss(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Slot 2 is converted to a Vector3 and replaces the whole field.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.stratPressPoss = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index stratPressPoss on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// The panel component is pushed as an object; there is no setter, so Lua cannot
			// replace it.
			global::UIPanel ret = obj.panel;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil receiver for panel gets the same nil-receiver message used by every accessor
			// here.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isDragging(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// isDragging and the two canMove values are pushed as Lua booleans and have no
			// setters.
			bool ret = obj.isDragging;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDragging on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canMoveHorizontally(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			// Lua can only read canMoveHorizontally; no setter is registered.
			bool ret = obj.canMoveHorizontally;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canMoveHorizontally on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_canMoveVertically(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIScrollView obj = (global::UIScrollView)o;
			bool ret = obj.canMoveVertically;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canMoveVertically on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIScrollView_OnDragNotification(IntPtr L)
	{
		try
		{
			// The argument count decides whether a self table is bound.
			int count = LuaDLL.lua_gettop(L);
			// Slot 1 must be a Lua function; anything else raises an error through the catch.
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			// With the function alone, DelegateTraits builds a delegate from it with no bound
			// self, as in OnDragNotification(f).
			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIScrollView.OnDragNotification>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				// With two or more arguments slot 2 must be a table, passed as self:
				// OnDragNotification(f, obj) binds obj, and anything past slot 2 is ignored.
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIScrollView.OnDragNotification>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// Both branches push exactly one delegate, so one result is returned.
			return 1;
		}
		catch (Exception e)
		{
			// Errors from a missing function or a non-table self end up here as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
