/// <summary>
/// Exposes LuaUILoopTitleGrid instances to Lua as a class deriving from UILoopTitleGrid, so members
/// registered for the base class are reachable from scripts too. The three methods take the grid as
/// their first argument (the colon call form), check it and the other arguments, then forward the
/// call. The class also supplies __eq, so two Lua references are compared with Unity's object
/// equality, and __tostring through the shared ToLua helper.
/// </summary>
public class LuaUILoopTitleGridWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(LuaUILoopTitleGrid), typeof(UILoopTitleGrid), null);
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("AddDicDataByKey", new LuaInterface.LuaCSFunction(AddDicDataByKey));
		L.RegFunction("CreateScrollDicView", new LuaInterface.LuaCSFunction(CreateScrollDicView));
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Clear(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount counts the object itself, so grid:Clear() has one argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaUILoopTitleGrid obj = (LuaUILoopTitleGrid)LuaInterface.ToLua.CheckObject<LuaUILoopTitleGrid>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int AddDicDataByKey(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			LuaUILoopTitleGrid obj = (LuaUILoopTitleGrid)LuaInterface.ToLua.CheckObject<LuaUILoopTitleGrid>(L, 1);
			// Both values are Lua numbers truncated to int, so grid:AddDicDataByKey(2, 7.5) passes
			// 2 and 7.
			int type = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.AddDicDataByKey(type, value);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateScrollDicView(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			LuaUILoopTitleGrid obj = (LuaUILoopTitleGrid)LuaInterface.ToLua.CheckObject<LuaUILoopTitleGrid>(L, 1);
			obj.CreateScrollDicView();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check, so a value that is not a UnityEngine.Object makes the
			// cast throw, and that becomes a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// This uses UnityEngine.Object's == overload, under which a destroyed object compares
			// equal to null rather than by reference alone.
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

}
