/*
 * Registers Best.BundleConfig with a tolua LuaState so Lua can call its static methods, construct
 * it with New and read its properties. Register binds each Lua name to a static callback in this
 * class. Each callback reads its arguments from the Lua stack, calls BundleConfig, pushes the
 * results and returns how many values it pushed. A C# exception inside a callback is caught and
 * raised as a Lua error by toluaL_exception instead of escaping into native code. The property
 * getters take the object from stack slot 1, while Instance and the methods take no object.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes Best.BundleConfig to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class Best_BundleConfigWrap
{
	/// <summary>
	/// The strings passed to RegFunction and RegVar are the names Lua scripts use, so renaming one
	/// here breaks those scripts without any compile error. Every RegVar entry passes null as its
	/// setter, so Lua can read these properties but has no way to assign them.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Best.BundleConfig), typeof(object), null);
		L.RegFunction("EditorAssetURI2RuntimeAssetName", EditorAssetURI2RuntimeAssetName);
		L.RegFunction("GetBundleUrlForLoad", GetBundleUrlForLoad);
		L.RegFunction("GetBundleHadExit", GetBundleHadExit);
		L.RegFunction("CheckAppVerHasInstalled", CheckAppVerHasInstalled);
		L.RegFunction("DeleteBundlesPathForPersist", DeleteBundlesPathForPersist);
		L.RegFunction("DeleteBackupBundleDircectory", DeleteBackupBundleDircectory);
		L.RegFunction("SetIsFirstPackageHasPatch", SetIsFirstPackageHasPatch);
		L.RegFunction("IsFirstPackageHasPatch", IsFirstPackageHasPatch);
		L.RegFunction("SetUnzipFirstPackageOnGameStart", SetUnzipFirstPackageOnGameStart);
		L.RegFunction("IsUrgentVerHighest", IsUrgentVerHighest);
		L.RegFunction("RefreshUrgentVerHighestStatus", RefreshUrgentVerHighestStatus);
		L.RegFunction("GetCurrentVerNo", GetCurrentVerNo);
		L.RegFunction("LoadConfigFile", LoadConfigFile);
		// New is bound to _CreateBest_BundleConfig, which accepts only a call with no arguments;
		// __tostring uses tolua's default string conversion.
		L.RegFunction("New", _CreateBest_BundleConfig);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("PersistentDataPath", get_PersistentDataPath, null);
		L.RegVar("StreamingAssetPath", get_StreamingAssetPath, null);
		L.RegVar("BundlePlatformStr", get_BundlePlatformStr, null);
		L.RegVar("BundlesPathForPersist", get_BundlesPathForPersist, null);
		L.RegVar("BundlesUrgentPathForPersist", get_BundlesUrgentPathForPersist, null);
		L.RegVar("VersionFileName", get_VersionFileName, null);
		L.RegVar("BsDiffConfigFileName", get_BsDiffConfigFileName, null);
		L.EndClass();
	}

	/// <summary>
	/// Every method callback follows one pattern: check the argument count, convert each argument
	/// with a check function that raises a Lua error on a wrong type, call the C# method, push the
	/// result and return the number of values pushed (0 for void methods). These are static
	/// methods, so there is no self: Lua calls BundleConfig.EditorAssetURI2RuntimeAssetName(path,
	/// type) with a dot, and exactly two arguments are required.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EditorAssetURI2RuntimeAssetName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			// CheckMonoType requires a System.Type value in slot 2; a type name given as a Lua
			// string fails the check.
			global::System.Type arg1 = ToLua.CheckMonoType(L, 2);
			string o = global::Best.BundleConfig.EditorAssetURI2RuntimeAssetName(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundleUrlForLoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			string o = global::Best.BundleConfig.GetBundleUrlForLoad(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBundleHadExit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			global::System.Type arg1 = ToLua.CheckMonoType(L, 2);
			bool o = global::Best.BundleConfig.GetBundleHadExit(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckAppVerHasInstalled(IntPtr L)
	{
		try
		{
			// The out parameter becomes a second return value. Lua gets the method's result first
			// and the out flag second, as in local ok, flag =
			// BundleConfig.CheckAppVerHasInstalled(), which is why this callback returns 2.
			ToLua.CheckArgsCount(L, 0);
			bool arg0;
			bool o = global::Best.BundleConfig.CheckAppVerHasInstalled(out arg0);
			LuaDLL.lua_pushboolean(L, o);
			LuaDLL.lua_pushboolean(L, arg0);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteBundlesPathForPersist(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Best.BundleConfig.DeleteBundlesPathForPersist();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DeleteBackupBundleDircectory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Best.BundleConfig.DeleteBackupBundleDircectory();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsFirstPackageHasPatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// luaL_checkboolean accepts only a Lua boolean; nil or a number raises an argument
			// error rather than being read as false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			global::Best.BundleConfig.SetIsFirstPackageHasPatch(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsFirstPackageHasPatch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool o = global::Best.BundleConfig.IsFirstPackageHasPatch();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetUnzipFirstPackageOnGameStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			global::Best.BundleConfig.SetUnzipFirstPackageOnGameStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsUrgentVerHighest(IntPtr L)
	{
		try
		{
			// IsUrgentVerHighest has two C# overloads, so the callback picks one by how many
			// arguments Lua passed instead of checking a fixed count. No arguments calls
			// IsUrgentVerHighest(), one boolean calls IsUrgentVerHighest(bool), and two or more
			// raise the invalid-arguments error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				bool o = global::Best.BundleConfig.IsUrgentVerHighest();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 1)
			{
				bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
				bool o = global::Best.BundleConfig.IsUrgentVerHighest(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Best.BundleConfig.IsUrgentVerHighest");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshUrgentVerHighestStatus(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::Best.BundleConfig.RefreshUrgentVerHighestStatus();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurrentVerNo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			global::Best.VersionInfo o = global::Best.BundleConfig.GetCurrentVerNo(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadConfigFile(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			byte[] o = global::Best.BundleConfig.LoadConfigFile(arg0, arg1);
			// Both path arguments must be Lua strings; the byte array that LoadConfigFile returns
			// is handed to Lua through ToLua.Push's byte[] overload.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBest_BundleConfig(IntPtr L)
	{
		try
		{
			// Only New() with no arguments is accepted; passing any argument raises the ctor error
			// instead of the argument being ignored.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::Best.BundleConfig obj = new global::Best.BundleConfig();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.BundleConfig.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is a static property, so this getter reads nothing from the stack and works
			// when called as BundleConfig.Instance.
			ToLua.PushObject(L, global::Best.BundleConfig.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PersistentDataPath(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception together with
		// the property name, which lets the reported error say the object was nil when Lua read
		// the property from a nil value.
		object o = null;

		try
		{
			// The object comes from stack slot 1, because Lua's cfg.PersistentDataPath passes cfg
			// there. These properties must therefore be read on an instance such as
			// BundleConfig.Instance, not on the class table. A value in slot 1 that is not a
			// BundleConfig fails the cast, and the catch reports that failure.
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.PersistentDataPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PersistentDataPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_StreamingAssetPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.StreamingAssetPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index StreamingAssetPath on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BundlePlatformStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.BundlePlatformStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundlePlatformStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BundlesPathForPersist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.BundlesPathForPersist;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundlesPathForPersist on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BundlesUrgentPathForPersist(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.BundlesUrgentPathForPersist;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BundlesUrgentPathForPersist on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_VersionFileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.VersionFileName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VersionFileName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BsDiffConfigFileName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::Best.BundleConfig obj = (global::Best.BundleConfig)o;
			string ret = obj.BsDiffConfigFileName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BsDiffConfigFileName on a nil value");
		}
	}
}
