/// <summary>
/// Exposes the UnityEngine.Space enum to Lua. Register opens an enum block, adds World and Self as
/// getter-only fields and an IntToEnum converter, then closes it. It then hooks CheckType and Push
/// into the generic trait tables so other bindings can check and push Space values.
/// </summary>
public class UnityEngine_SpaceWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(UnityEngine.Space));
		L.RegVar("World", get_World, null);
		L.RegVar("Self", get_Self, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		LuaInterface.TypeTraits<UnityEngine.Space>.Check = CheckType;
		LuaInterface.StackTraits<UnityEngine.Space>.Push = Push;
	}

	static void Push(System.IntPtr L, UnityEngine.Space arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.Space), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_World(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Space.World);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Self(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, UnityEngine.Space.Self);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// Casts the number at slot 1 straight to Space and drops any fraction, so 1.7 becomes 1.
		UnityEngine.Space arg0 = (UnityEngine.Space)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
