/// <summary>
/// Gives Lua a single static Load call on WebViewManager. It requires exactly two string arguments
/// and returns nothing to Lua.
/// </summary>
public class WebViewManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(WebViewManager), typeof(object), null);
		L.RegFunction("Load", Load);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Load(System.IntPtr L)
	{
		try
		{
			// Any other argument count, or a non-string argument, raises a Lua error before Load
			// runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			WebViewManager.Load(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
