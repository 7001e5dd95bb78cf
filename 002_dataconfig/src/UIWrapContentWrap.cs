/*
 * Binds UIWrapContent to Lua through tolua: Register builds a class table that maps Lua names to
 * the static callbacks below. Each callback reads its arguments from the Lua stack L, calls or
 * reads or writes the matching member of the C# object, pushes any result and returns how many
 * values it pushed. Every callback catches exceptions and hands them to toluaL_exception, so they
 * surface as Lua errors. Lua builds the two delegate types with the OnInitializeItem and
 * OnInitFinish constructors and then assigns them to the matching fields.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UIWrapContent to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UIWrapContentWrap
{
	public static void Register(LuaState L)
	{
		// MonoBehaviour is named as the base type, so members not registered here are looked up
		// through its registration.
		L.BeginClass(typeof(global::UIWrapContent), typeof(global::UnityEngine.MonoBehaviour), null);
		L.RegFunction("SortBasedOnScrollMovement", SortBasedOnScrollMovement);
		L.RegFunction("WrapContent", WrapContent);
		// __eq is bound to op_Equality, which compares with UnityEngine.Object's == operator
		// instead of plain reference identity.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua can both read and assign these fields.
		L.RegVar("itemSize", get_itemSize, set_itemSize);
		L.RegVar("cullContent", get_cullContent, set_cullContent);
		L.RegVar("minIndex", get_minIndex, set_minIndex);
		L.RegVar("maxIndex", get_maxIndex, set_maxIndex);
		L.RegVar("hideInactive", get_hideInactive, set_hideInactive);
		L.RegVar("onInitializeItem", get_onInitializeItem, set_onInitializeItem);
		L.RegVar("onInitFinish", get_onInitFinish, set_onInitFinish);
		// These capitalised names are delegate constructors, distinct from the lowercase fields
		// that hold the delegates.
		L.RegFunction("OnInitializeItem", UIWrapContent_OnInitializeItem);
		L.RegFunction("OnInitFinish", UIWrapContent_OnInitFinish);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SortBasedOnScrollMovement(IntPtr L)
	{
		try
		{
			// Exactly one argument, the instance, is accepted, as in a Lua colon call
			// obj:SortBasedOnScrollMovement(); the return of 0 gives Lua no results.
			ToLua.CheckArgsCount(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)ToLua.CheckObject(L, 1, typeof(global::UIWrapContent));
			obj.SortBasedOnScrollMovement();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int WrapContent(IntPtr L)
	{
		try
		{
			// Same one-argument rule as SortBasedOnScrollMovement.
			ToLua.CheckArgsCount(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)ToLua.CheckObject(L, 1, typeof(global::UIWrapContent));
			obj.WrapContent();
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
			// ToObject does no type check, so a non-Unity value fails at the cast and the
			// exception goes to the catch.
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == makes a destroyed object compare equal to null.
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
	static int get_itemSize(IntPtr L)
	{
		// o is declared outside the try so that the catch can hand it, together with the nil-index
		// message, to toluaL_exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil self casts to a null obj, and reading the field then throws
			// NullReferenceException, which the catch reports.
			global::UIWrapContent obj = (global::UIWrapContent)o;
			int ret = obj.itemSize;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_itemSize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			// luaL_checknumber raises an error when argument 2 is not a number; the int cast
			// truncates, so 64.9 stores 64.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.itemSize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemSize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_cullContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			bool ret = obj.cullContent;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_cullContent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cullContent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cullContent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			int ret = obj.minIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			// The truncation is toward zero, so -1.5 stores -1, not -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.minIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			int ret = obj.maxIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxIndex = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxIndex on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hideInactive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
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
			global::UIWrapContent obj = (global::UIWrapContent)o;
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
	static int get_onInitializeItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			global::UIWrapContent.OnInitializeItem ret = obj.onInitializeItem;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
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
			global::UIWrapContent obj = (global::UIWrapContent)o;
			// Argument 2 is converted into the delegate type, and plain assignment replaces any
			// delegate already stored instead of adding to it.
			global::UIWrapContent.OnInitializeItem arg0 = (global::UIWrapContent.OnInitializeItem)ToLua.CheckDelegate<global::UIWrapContent.OnInitializeItem>(L, 2);
			obj.onInitializeItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitializeItem on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_onInitFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			global::UIWrapContent.OnInitFinish ret = obj.onInitFinish;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_onInitFinish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UIWrapContent obj = (global::UIWrapContent)o;
			global::UIWrapContent.OnInitFinish arg0 = (global::UIWrapContent.OnInitFinish)ToLua.CheckDelegate<global::UIWrapContent.OnInitFinish>(L, 2);
			obj.onInitFinish = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onInitFinish on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWrapContent_OnInitializeItem(IntPtr L)
	{
		try
		{
			// With only the function on the stack, the delegate calls it directly; with a second
			// argument, that argument must be a table and is bound as self for the call.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIWrapContent.OnInitializeItem>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIWrapContent.OnInitializeItem>.Create(func, self);
				ToLua.Push(L, arg1);
			}
			// The single result is the new delegate, which Lua can then assign to
			// onInitializeItem.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UIWrapContent_OnInitFinish(IntPtr L)
	{
		try
		{
			// Same one-or-two-argument scheme as UIWrapContent_OnInitializeItem, producing an
			// OnInitFinish delegate.
			int count = LuaDLL.lua_gettop(L);
			LuaFunction func = ToLua.CheckLuaFunction(L, 1);

			if (count == 1)
			{
				Delegate arg1 = DelegateTraits<global::UIWrapContent.OnInitFinish>.Create(func);
				ToLua.Push(L, arg1);
			}
			else
			{
				LuaTable self = ToLua.CheckLuaTable(L, 2);
				Delegate arg1 = DelegateTraits<global::UIWrapContent.OnInitFinish>.Create(func, self);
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
