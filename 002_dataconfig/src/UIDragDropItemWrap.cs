/*
 * Maps UIDragDropItem into Lua. Register builds one class table with MonoBehaviour as its base and
 * ties two methods, equality, tostring and five fields to static callbacks. Each callback reads
 * its arguments from the Lua stack L and converts them to C# values. It then acts on the item and
 * returns how many results it pushed: 0 for setters and void calls, 1 for getters and equality.
 * Every callback catches exceptions and hands them to toluaL_exception, which turns a C# failure
 * into a Lua error. draggedItems is static, so its accessors read no item from the stack.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIDragDropItem to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIDragDropItemWrap
{
	public static void Register(LuaState L)
	{
		// Naming MonoBehaviour as the base lets lookups that miss this table fall through to the
		// base class table. Every registration between BeginClass and EndClass lands on this one
		// table, so EndClass must come last.
		L.BeginClass(typeof(global::UIDragDropItem), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("StartDragging", StartDragging);
		L.RegFunction("StopDragging", StopDragging);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter. Reading item.restriction in Lua calls the
		// first, and assigning to it calls the second.
		L.RegVar("restriction", get_restriction, set_restriction);
		L.RegVar("cloneOnDrag", get_cloneOnDrag, set_cloneOnDrag);
		L.RegVar("pressAndHoldDelay", get_pressAndHoldDelay, set_pressAndHoldDelay);
		L.RegVar("interactable", get_interactable, set_interactable);
		// draggedItems is a static field of UIDragDropItem. Every item shares it; it is not read
		// from the item being indexed.
		L.RegVar("draggedItems", get_draggedItems, set_draggedItems);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartDragging(IntPtr L)
	{
		try
		{
			// Takes exactly one argument, the item itself, as passed by item:StartDragging(). Any
			// other count raises a Lua error before the item is touched.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises unless argument 1 is a UIDragDropItem. The field accessors below
			// instead cast the result of ToObject, which does no check of its own.
			global::UIDragDropItem obj = (global::UIDragDropItem)ToLua.CheckObject(L, 1, typeof(global::UIDragDropItem));
			obj.StartDragging();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopDragging(IntPtr L)
	{
		try
		{
			// Takes two stack slots: the item from the colon call and the GameObject handed to
			// StopDragging.
			ToLua.CheckArgsCount(L, 2);
			global::UIDragDropItem obj = (global::UIDragDropItem)ToLua.CheckObject(L, 1, typeof(global::UIDragDropItem));
			// A value that is not a GameObject raises here, so StopDragging never runs with the
			// wrong type.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.StopDragging(arg0);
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
			// Both operands are cast to UnityEngine.Object so that Unity's == runs. Once the item
			// is destroyed, item == nil is true in Lua even though the Lua reference still exists.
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
	static int get_restriction(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the target to toluaL_exception
		// together with a fixed message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check. A nil target fails at the field read, and a wrong type
			// fails at the cast; both paths end in the catch.
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			global::UIDragDropItem.Restriction ret = obj.restriction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restriction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_restriction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			// CheckObject raises a Lua error unless argument 2 is a UIDragDropItem.Restriction, so
			// the field keeps its old value on bad input.
			global::UIDragDropItem.Restriction arg0 = (global::UIDragDropItem.Restriction)ToLua.CheckObject(L, 2, typeof(global::UIDragDropItem.Restriction));
			obj.restriction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index restriction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cloneOnDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			bool ret = obj.cloneOnDrag;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloneOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cloneOnDrag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			// luaL_checkboolean accepts only a Lua boolean. A number such as 0 raises instead of
			// clearing the flag.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cloneOnDrag = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cloneOnDrag on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pressAndHoldDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			float ret = obj.pressAndHoldDelay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressAndHoldDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_pressAndHoldDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			// Lua numbers arrive as double and are narrowed to float. For example, 0.1 is stored
			// as the nearest float, about 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.pressAndHoldDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pressAndHoldDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_interactable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			bool ret = obj.interactable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interactable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_interactable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIDragDropItem obj = (global::UIDragDropItem)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.interactable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index interactable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_draggedItems(IntPtr L)
	{
		try
		{
			// Static getter: the list is read from the class, so it is the same whichever item or
			// table is indexed.
			ToLua.PushSealed(L, global::UIDragDropItem.draggedItems);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_draggedItems(IntPtr L)
	{
		try
		{
			// In a static field assignment the new value sits at index 2. The list replaces the
			// shared one outright and is not merged into it.
			global::System.Collections.Generic.List<global::UIDragDropItem> arg0 = (global::System.Collections.Generic.List<global::UIDragDropItem>)ToLua.CheckObject<global::System.Collections.Generic.List<global::UIDragDropItem>>(L, 2);
			global::UIDragDropItem.draggedItems = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
