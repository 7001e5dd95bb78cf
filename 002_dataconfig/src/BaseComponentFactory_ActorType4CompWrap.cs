/// <summary>
/// Makes the ActorType4Comp enum available to Lua scripts as a read-only table. Register adds its
/// three named values as getter-only variables and an IntToEnum function, then installs CheckType
/// and Push as the hooks that check and push values of this enum.
/// </summary>
public class BaseComponentFactory_ActorType4CompWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(BaseComponentFactory.ActorType4Comp));
		// A null setter leaves the value read-only from Lua.
		L.RegVar("HALL_PLAYER", get_HALL_PLAYER, null);
		L.RegVar("FIGHT_PLAYER", get_FIGHT_PLAYER, null);
		L.RegVar("ROBOT", get_ROBOT, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks are stored per enum type, so later checks and pushes of ActorType4Comp go
		// through CheckType and Push.
		LuaInterface.TypeTraits<BaseComponentFactory.ActorType4Comp>.Check = CheckType;
		LuaInterface.StackTraits<BaseComponentFactory.ActorType4Comp>.Push = Push;
	}

	static void Push(System.IntPtr L, BaseComponentFactory.ActorType4Comp arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		return LuaInterface.TypeChecker.CheckEnumType(typeof(BaseComponentFactory.ActorType4Comp), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HALL_PLAYER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, BaseComponentFactory.ActorType4Comp.HALL_PLAYER);
		// Returning 1 tells Lua that one result was left on the stack.
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FIGHT_PLAYER(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, BaseComponentFactory.ActorType4Comp.FIGHT_PLAYER);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROBOT(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, BaseComponentFactory.ActorType4Comp.ROBOT);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// The double from argument 1 is truncated to int (2.7 becomes 2) and cast without checking
		// it against the named members.
		BaseComponentFactory.ActorType4Comp arg0 = (BaseComponentFactory.ActorType4Comp)(int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
