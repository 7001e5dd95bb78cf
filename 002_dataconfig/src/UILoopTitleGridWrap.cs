/*
 * Binds the titled-section grid to Lua: its two prefabs, its per-line count and its two row
 * callbacks, plus __eq and __tostring. Register declares the class over MonoBehaviour. Each
 * accessor reads the grid from slot 1, and each setter takes the new value from slot 2. Values set
 * here are read by ShowSections on its next build, not applied at once.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes UILoopTitleGrid to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class UILoopTitleGridWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::UILoopTitleGrid), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("titlePrefab", get_titlePrefab, set_titlePrefab);
		L.RegVar("itemPrefab", get_itemPrefab, set_itemPrefab);
		L.RegVar("maxPerLine", get_maxPerLine, set_maxPerLine);
		L.RegVar("OnTitleUpdate", get_OnTitleUpdate, set_OnTitleUpdate);
		L.RegVar("OnItemUpdate", get_OnItemUpdate, set_OnItemUpdate);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::UnityEngine.Object arg0 = (global::UnityEngine.Object)ToLua.ToObject(L, 1);
			global::UnityEngine.Object arg1 = (global::UnityEngine.Object)ToLua.ToObject(L, 2);
			// UnityEngine.Object's == treats a destroyed object as equal to null, so a destroyed
			// grid compares equal to nil.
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
	static int get_titlePrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			global::UnityEngine.GameObject ret = obj.titlePrefab;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titlePrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_titlePrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			// A new title prefab only affects rows made after this, because TakeRow reuses every
			// row already in m_TitleRows. With 3 title rows built and 5 sections next time, rows 0
			// to 2 keep the old prefab's look and rows 3 and 4 use the new one.
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.titlePrefab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index titlePrefab on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_itemPrefab(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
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
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			// ShowSections reads this prefab's UIWidget width and height to space cells, so the
			// GameObject set here needs a UIWidget. Rows already built keep the prefab they were
			// made from.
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
	static int get_maxPerLine(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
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
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			// The value is truncated to int, and ShowSections raises anything below 1 to 1. With
			// maxPerLine 3 and 7 items, cells sit in columns 0, 1 and 2, and y steps down after
			// items 2, 5 and 6, giving three lines.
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
	static int get_OnTitleUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			global::UILoopTableComponent.ItemUpdateCall ret = obj.OnTitleUpdate;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTitleUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_OnTitleUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			// ShowSections calls this with each title row and its section key. While the field is
			// null it skips the call, leaving the row placed but not filled.
			global::UILoopTableComponent.ItemUpdateCall arg0 = (global::UILoopTableComponent.ItemUpdateCall)ToLua.CheckDelegate<global::UILoopTableComponent.ItemUpdateCall>(L, 2);
			obj.OnTitleUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTitleUpdate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_OnItemUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			global::UILoopTableComponent.ItemUpdateCall ret = obj.OnItemUpdate;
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
			global::UILoopTitleGrid obj = (global::UILoopTitleGrid)o;
			global::UILoopTableComponent.ItemUpdateCall arg0 = (global::UILoopTableComponent.ItemUpdateCall)ToLua.CheckDelegate<global::UILoopTableComponent.ItemUpdateCall>(L, 2);
			// ShowSections calls this with each item row and that item's value from the section
			// list, and skips the call while the field is null.
			obj.OnItemUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}
}
