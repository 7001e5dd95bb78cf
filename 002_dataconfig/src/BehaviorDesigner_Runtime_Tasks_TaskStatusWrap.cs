/// <summary>
/// Exposes BehaviorDesigner.Runtime.Tasks.TaskStatus to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class BehaviorDesigner_Runtime_Tasks_TaskStatusWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::BehaviorDesigner.Runtime.Tasks.TaskStatus));
		// Each name gets a getter and no setter. Reading TaskStatus.Inactive in Lua calls
		// get_Inactive, which pushes the value.
		L.RegVar("Inactive", get_Inactive, null);
		L.RegVar("Failure", get_Failure, null);
		L.RegVar("Success", get_Success, null);
		L.RegVar("Running", get_Running, null);
		// FAILURE and SUCCESS are registered as names of their own, beside Failure and Success,
		// and each pushes its own enum member.
		L.RegVar("FAILURE", get_FAILURE, null);
		L.RegVar("SUCCESS", get_SUCCESS, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two hooks send tolua's generic checking and pushing of TaskStatus to CheckType and
		// Push below. They are set after EndEnum, once the enum is registered.
		LuaInterface.TypeTraits<global::BehaviorDesigner.Runtime.Tasks.TaskStatus>.Check = CheckType;
		LuaInterface.StackTraits<global::BehaviorDesigner.Runtime.Tasks.TaskStatus>.Push = Push;
	}

	static void Push(System.IntPtr L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::BehaviorDesigner.Runtime.Tasks.TaskStatus), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Inactive(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus.Inactive);
		// Returning 1 tells Lua that the getter left exactly one result on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Failure(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus.Failure);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Success(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus.Success);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Running(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus.Running);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FAILURE(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus.FAILURE);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SUCCESS(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::BehaviorDesigner.Runtime.Tasks.TaskStatus.SUCCESS);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber gives a double, and the cast drops its fraction, so 2.9 becomes 2. A
		// non-number argument reads as 0. Any number is cast as it is, whether or not a member has
		// that value.
		global::BehaviorDesigner.Runtime.Tasks.TaskStatus arg0 = (global::BehaviorDesigner.Runtime.Tasks.TaskStatus)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
