/// <summary>
/// Binds Best.BuildManifest to Lua through ToLua so scripts can create a manifest and read or write
/// its build settings. Register opens the class table, maps New to the parameterless constructor
/// and gives each of nine properties a getter and a setter callback. Each getter reads the manifest
/// from stack index 1 and pushes the property as a Lua boolean, number or string; each setter reads
/// the new value from index 2 and assigns it. Exceptions, including those caused by a nil manifest,
/// are caught and passed to toluaL_exception with a message naming the property.
/// </summary>
public class Best_BuildManifestWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// No Lua name is passed to BeginClass, unlike the explicit name the texture cache wrapper
		// supplies.
		L.BeginClass(typeof(Best.BuildManifest), typeof(System.Object));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateBest_BuildManifest));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// All nine properties get both a getter and a setter: six are booleans, LocalizationID is
		// a UInt32, and SDKTag and BuildTime are strings.
		L.RegVar("IsReleaseVer", new LuaInterface.LuaCSFunction(get_IsReleaseVer), new LuaInterface.LuaCSFunction(set_IsReleaseVer));
		L.RegVar("HasDebugLogOutput", new LuaInterface.LuaCSFunction(get_HasDebugLogOutput), new LuaInterface.LuaCSFunction(set_HasDebugLogOutput));
		L.RegVar("isPlayingDownLoad", new LuaInterface.LuaCSFunction(get_isPlayingDownLoad), new LuaInterface.LuaCSFunction(set_isPlayingDownLoad));
		L.RegVar("IsPlayingDownLoadPause", new LuaInterface.LuaCSFunction(get_IsPlayingDownLoadPause), new LuaInterface.LuaCSFunction(set_IsPlayingDownLoadPause));
		L.RegVar("IsSmallServer", new LuaInterface.LuaCSFunction(get_IsSmallServer), new LuaInterface.LuaCSFunction(set_IsSmallServer));
		L.RegVar("LocalizationID", new LuaInterface.LuaCSFunction(get_LocalizationID), new LuaInterface.LuaCSFunction(set_LocalizationID));
		L.RegVar("SDKTag", new LuaInterface.LuaCSFunction(get_SDKTag), new LuaInterface.LuaCSFunction(set_SDKTag));
		L.RegVar("IsAppStoreVer", new LuaInterface.LuaCSFunction(get_IsAppStoreVer), new LuaInterface.LuaCSFunction(set_IsAppStoreVer));
        L.RegVar("BuildTime", new LuaInterface.LuaCSFunction(get_BuildTime), new LuaInterface.LuaCSFunction(set_BuildTime));
        // EndClass closes the table opened by BeginClass, so it must come after the last RegVar
        // for every property to be part of the class.
        L.EndClass();
    }

	/// <summary>
	/// Only the parameterless constructor is exposed. New() succeeds on an empty stack, while
	/// New(x) with any argument raises the invalid-arguments error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateBest_BuildManifest(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Best.BuildManifest obj = new Best.BuildManifest();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.BuildManifest.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ToObject does not reject nil. A nil self casts to null, and reading IsReleaseVer then
	/// throws, which the catch reports with the property name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsReleaseVer(System.IntPtr L)
	{
		// Declared before the try so the catch can hand the object, possibly null, to
		// toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.Boolean ret = obj.IsReleaseVer;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReleaseVer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HasDebugLogOutput(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// Same shape as the other boolean getters: one Lua boolean is pushed and 1 is
			// returned.
			System.Boolean ret = obj.HasDebugLogOutput;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;

		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HasDebugLogOutput on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPlayingDownLoad(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// The Lua-side name keeps the lowercase spelling of the C# member, so scripts must
			// write isPlayingDownLoad exactly.
			System.Boolean ret = obj.isPlayingDownLoad;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;

		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlayingDownLoad on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPlayingDownLoadPause(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// Read separately from isPlayingDownLoad; the getter does not combine the two flags.
			System.Boolean ret = obj.IsPlayingDownLoadPause;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;

		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayingDownLoadPause on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsSmallServer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// Pushed as a Lua boolean like the other flags.
			System.Boolean ret = obj.IsSmallServer;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;

		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSmallServer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LocalizationID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.UInt32 ret = obj.LocalizationID;
			// The UInt32 is widened to a Lua number, which as a double holds every value from 0 to
			// 4294967295 exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalizationID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SDKTag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.String ret = obj.SDKTag;
			// The tag string is pushed with lua_pushstring as the single result.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SDKTag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsAppStoreVer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// Boolean getter with the same nil handling as the others.
			System.Boolean ret = obj.IsAppStoreVer;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAppStoreVer on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_BuildTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Best.BuildManifest obj = (Best.BuildManifest)o;
            System.String ret = obj.BuildTime;
            // BuildTime is a plain string, and no parsing or formatting happens on the way to Lua.
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildTime on a nil value");
        }
    }

    /// <summary>
    /// ToLua calls setters for manifest.Property = value, so the manifest is at index 1 and the new
    /// value at index 2.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsReleaseVer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// luaL_checkboolean reads index 2, so the assigned value has to be a Lua boolean.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsReleaseVer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsReleaseVer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HasDebugLogOutput(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The flag is assigned directly, with no check against other properties.
			obj.HasDebugLogOutput = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HasDebugLogOutput on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isPlayingDownLoad(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// As with the getter, the property name in Lua is case-sensitive and lowercase at the
			// start.
			obj.isPlayingDownLoad = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlayingDownLoad on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPlayingDownLoadPause(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// This assignment leaves isPlayingDownLoad unchanged.
			obj.IsPlayingDownLoadPause = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayingDownLoadPause on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsSmallServer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Stored as given; nothing else is updated here.
			obj.IsSmallServer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsSmallServer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LocalizationID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// The Lua number is cast to UInt32 and any fraction is dropped, so assigning 3.6
			// stores 3.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LocalizationID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LocalizationID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SDKTag(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			// CheckString reads index 2 as a string before SDKTag is replaced.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.SDKTag = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index SDKTag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsAppStoreVer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Best.BuildManifest obj = (Best.BuildManifest)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Stored directly like the other boolean setters.
			obj.IsAppStoreVer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAppStoreVer on a nil value");
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_BuildTime(System.IntPtr L)
    {
        object o = null;

        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            Best.BuildManifest obj = (Best.BuildManifest)o;
            // BuildTime is stored exactly as the string passed, with no format check.
            System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.BuildTime = arg0;
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BuildTime on a nil value");
        }
    }
}
