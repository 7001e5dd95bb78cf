/// <summary>
/// Exposes UITweenerFU.Style to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UITweenerFU_StyleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::UITweenerFU.Style));
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<global::UITweenerFU.Style>.Check = CheckType;
		LuaInterface.StackTraits<global::UITweenerFU.Style>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UITweenerFU.Style arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UITweenerFU.Style), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		global::UITweenerFU.Style arg0 = (global::UITweenerFU.Style)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
