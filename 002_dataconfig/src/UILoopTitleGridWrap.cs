/// <summary>
/// Exposes UILoopTitleGrid to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// the row templates, the items a line and the two row-filling callbacks.
/// </summary>
public class UILoopTitleGridWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(global::UILoopTitleGrid), typeof(UnityEngine.MonoBehaviour), null);
		L.RegVar("titlePrefab", get_titlePrefab, set_titlePrefab);
		L.RegVar("itemPrefab", get_itemPrefab, set_itemPrefab);
		L.RegVar("maxPerLine", get_maxPerLine, set_maxPerLine);
		L.RegVar("OnTitleUpdate", get_OnTitleUpdate, set_OnTitleUpdate);
		L.RegVar("OnItemUpdate", get_OnItemUpdate, set_OnItemUpdate);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_titlePrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UnityEngine.GameObject ret = obj.titlePrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titlePrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UnityEngine.GameObject ret = obj.itemPrefab;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxPerLine(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			int ret = obj.maxPerLine;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPerLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnTitleUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UILoopTableComponent.ItemUpdateCall ret = obj.OnTitleUpdate;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTitleUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_OnItemUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UILoopTableComponent.ItemUpdateCall ret = obj.OnItemUpdate;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_titlePrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.titlePrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index titlePrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_itemPrefab(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.itemPrefab = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemPrefab on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxPerLine(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.maxPerLine = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index maxPerLine on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnTitleUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UILoopTableComponent.ItemUpdateCall arg0 = (UILoopTableComponent.ItemUpdateCall)LuaInterface.ToLua.CheckDelegate<UILoopTableComponent.ItemUpdateCall>(L, 2);
			obj.OnTitleUpdate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTitleUpdate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_OnItemUpdate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UILoopTitleGrid obj = (UILoopTitleGrid)o;
			UILoopTableComponent.ItemUpdateCall arg0 = (UILoopTableComponent.ItemUpdateCall)LuaInterface.ToLua.CheckDelegate<UILoopTableComponent.ItemUpdateCall>(L, 2);
			obj.OnItemUpdate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OnItemUpdate on a nil value");
		}
	}
}
