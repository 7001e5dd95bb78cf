/// <summary>
/// Exposes VersionInfoData to Lua through tolua. Register must run between BeginClass and EndClass
/// so that New, __tostring and the two static properties CurrentVersionInfo and
/// CurVersionUpdateType attach to the class. Each callback reads its arguments from the Lua stack
/// and returns how many values it pushed. Any managed exception is turned into a Lua error instead
/// of leaving the callback.
/// </summary>
public class VersionInfoDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(VersionInfoData), typeof(object), null);
		L.RegFunction("New", _CreateVersionInfoData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("CurrentVersionInfo", get_CurrentVersionInfo, set_CurrentVersionInfo);
		L.RegVar("CurVersionUpdateType", get_CurVersionUpdateType, set_CurVersionUpdateType);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateVersionInfoData(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// New accepts only an empty argument list, so a call such as New(1) raises a Lua error
			// instead of building an object.
			if (count == 0)
			{
				VersionInfoData obj = new VersionInfoData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: VersionInfoData.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrentVersionInfo(System.IntPtr L)
	{
		try
		{
			// The getter pushes the shared static value, so every Lua caller sees the same object.
			LuaInterface.ToLua.PushObject(L, VersionInfoData.CurrentVersionInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurVersionUpdateType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, VersionInfoData.CurVersionUpdateType);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrentVersionInfo(System.IntPtr L)
	{
		try
		{
			// The assigned value sits at stack slot 2. CheckObject raises a Lua error if that
			// value is not a Best.VersionInfo.
			VersionInfoData.CurrentVersionInfo = (Best.VersionInfo)LuaInterface.ToLua.CheckObject<Best.VersionInfo>(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurVersionUpdateType(System.IntPtr L)
	{
		try
		{
			// The enum is checked against its runtime type before the cast, so a value of another
			// type fails as a Lua error.
			VersionInfoData.CurVersionUpdateType = (NS_VersionUpdate.VersionUpdateType)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_VersionUpdate.VersionUpdateType));
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
