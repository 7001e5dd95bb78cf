/// <summary>
/// Exposes UnityEngine.AI.NavMeshPathStatus to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class UnityEngine_AI_NavMeshPathStatusWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginEnum opens an enum table; each RegVar below has a null setter, so the named values
		// are read-only from Lua.
		L.BeginEnum(typeof(global::UnityEngine.AI.NavMeshPathStatus));
		L.RegVar("PathComplete", get_PathComplete, null);
		L.RegVar("PathPartial", get_PathPartial, null);
		L.RegVar("PathInvalid", get_PathInvalid, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are set after EndEnum, so generic tolua code that checks or pushes a
		// NavMeshPathStatus through TypeTraits and StackTraits uses CheckType and Push below.
		LuaInterface.TypeTraits<global::UnityEngine.AI.NavMeshPathStatus>.Check = CheckType;
		LuaInterface.StackTraits<global::UnityEngine.AI.NavMeshPathStatus>.Push = Push;
	}

	static void Push(System.IntPtr L, global::UnityEngine.AI.NavMeshPathStatus arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::UnityEngine.AI.NavMeshPathStatus), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PathComplete(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.NavMeshPathStatus.PathComplete);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PathPartial(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.NavMeshPathStatus.PathPartial);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PathInvalid(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::UnityEngine.AI.NavMeshPathStatus.PathInvalid);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber returns a double, which the cast truncates toward zero: 2.9 becomes 2, and
		// a number that matches no named member still yields an enum value holding it, because C#
		// enum casts do not check membership.
		global::UnityEngine.AI.NavMeshPathStatus arg0 = (global::UnityEngine.AI.NavMeshPathStatus)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
