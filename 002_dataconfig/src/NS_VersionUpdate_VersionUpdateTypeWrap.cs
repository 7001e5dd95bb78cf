/// <summary>
/// Exposes NS_VersionUpdate.VersionUpdateType to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its values and IntToEnum.
/// </summary>
public class NS_VersionUpdate_VersionUpdateTypeWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(global::NS_VersionUpdate.VersionUpdateType));
		// Each value is registered with a getter and no setter, so Lua can read
		// VersionUpdateType.NoNeedUpdate but cannot assign it.
		L.RegVar("NoNeedUpdate", get_NoNeedUpdate, null);
		L.RegVar("PatchPackageUpdate", get_PatchPackageUpdate, null);
		L.RegVar("ChannelPackageUpdate", get_ChannelPackageUpdate, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Installing CheckType and Push into tolua's type traits makes generic checks and pushes
		// of this enum use the two routines below.
		LuaInterface.TypeTraits<global::NS_VersionUpdate.VersionUpdateType>.Check = CheckType;
		LuaInterface.StackTraits<global::NS_VersionUpdate.VersionUpdateType>.Push = Push;
	}

	static void Push(System.IntPtr L, global::NS_VersionUpdate.VersionUpdateType arg)
	{
		LuaInterface.ToLua.Push(L, arg);
	}

	static bool CheckType(System.IntPtr L, int pos)
	{
		// CheckEnumType accepts the value at pos only if it matches this enum type.
		return LuaInterface.TypeChecker.CheckEnumType(typeof(global::NS_VersionUpdate.VersionUpdateType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_NoNeedUpdate(System.IntPtr L)
	{
		// The getter pushes through the same enum overload that Push uses.
		LuaInterface.ToLua.Push(L, global::NS_VersionUpdate.VersionUpdateType.NoNeedUpdate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PatchPackageUpdate(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_VersionUpdate.VersionUpdateType.PatchPackageUpdate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ChannelPackageUpdate(System.IntPtr L)
	{
		LuaInterface.ToLua.Push(L, global::NS_VersionUpdate.VersionUpdateType.ChannelPackageUpdate);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L)
	{
		// lua_tonumber does no check. A non-number gives 0, a fraction is truncated, and a number
		// that names no member still becomes an enum value of that number. For example,
		// IntToEnum(2.9) gives the value 2.
		global::NS_VersionUpdate.VersionUpdateType arg0 = (global::NS_VersionUpdate.VersionUpdateType)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		LuaInterface.ToLua.Push(L, arg0);
		return 1;
	}
}
