/*
 * Binds QQPlatformInfo into a Lua state: Register opens a class table, names each Lua entry and
 * points it at one static callback below, then closes the table. Each callback checks the Lua
 * stack, calls the matching instance method on the object in slot 1, pushes any result, and
 * returns how many values it pushed: 0 for void calls, 1 for getters. Because the object is
 * counted as an argument, Lua must call these with a colon, as in obj:GetOpenId(). A C# exception
 * thrown inside a callback is caught and raised as a Lua error by toluaL_exception, instead of
 * unwinding through the native Lua call.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes QQPlatformInfo to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class QQPlatformInfoWrap
{
	/// <summary>
	/// Must run before any Lua code uses this class. The Lua name "New" is bound to
	/// _CreateQQPlatformInfo, and "__tostring" to tolua's shared ToString helper, so printing the
	/// object from Lua shows its C# string form.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::QQPlatformInfo), typeof(object), null);
		L.RegFunction("GetInstance", GetInstance);
		L.RegFunction("Init", Init);
		L.RegFunction("Unit", Unit);
		L.RegFunction("SetQQUrlInfo", SetQQUrlInfo);
		L.RegFunction("GetOpenId", GetOpenId);
		L.RegFunction("GetOpenKey", GetOpenKey);
		L.RegFunction("GetPfKey", GetPfKey);
		L.RegFunction("GetAppId", GetAppId);
		L.RegFunction("GetAppKey", GetAppKey);
		L.RegFunction("GetGameID", GetGameID);
		L.RegFunction("GetPort", GetPort);
		L.RegFunction("GetIsSandbox", GetIsSandbox);
		L.RegFunction("GetInfo", GetInfo);
		L.RegFunction("GetIsLogin", GetIsLogin);
		L.RegFunction("GetMultiInfo", GetMultiInfo);
		L.RegFunction("GetFigure", GetFigure);
		L.RegFunction("GetBlueVipInfo", GetBlueVipInfo);
		L.RegFunction("GetRealNameInfo", GetRealNameInfo);
		L.RegFunction("GetGoodsTokenUrl", GetGoodsTokenUrl);
		L.RegFunction("UrlEncode", UrlEncode);
		L.RegFunction("SetIsCanQuitGame", SetIsCanQuitGame);
		L.RegFunction("GetIsCanQuitGame", GetIsCanQuitGame);
		L.RegFunction("New", _CreateQQPlatformInfo);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInstance(IntPtr L)
	{
		try
		{
			// A count of 0 means this is called with a dot, as QQPlatformInfo.GetInstance(); a
			// colon call would pass the class table as an argument and fail this check.
			ToLua.CheckArgsCount(L, 0);
			global::QQPlatformInfo o = global::QQPlatformInfo.GetInstance();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// The single slot is the object itself: obj:Init() gives a count of 1, while
			// obj.Init() gives 0 and raises a Lua error before Init runs.
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 must hold a QQPlatformInfo; any other value raises a Lua error here, so the
			// cast never sees a wrong type.
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			obj.Init();
			// Init is void, so nothing is pushed and 0 tells Lua there are no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Unit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			// Unit is called under its own name; like Init, it leaves nothing on the stack for
			// Lua.
			obj.Unit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetQQUrlInfo(IntPtr L)
	{
		try
		{
			// Four slots: the object, then three strings that reach SetQQUrlInfo in the order Lua
			// gave them, slot 2 first.
			ToLua.CheckArgsCount(L, 4);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			obj.SetQQUrlInfo(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOpenId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			// The same read-call-push pattern serves GetOpenKey, GetPfKey, GetAppId, GetAppKey and
			// GetGameID below; only the method called differs.
			string o = obj.GetOpenId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOpenKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string o = obj.GetOpenKey();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPfKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string o = obj.GetPfKey();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string o = obj.GetAppId();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAppKey(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string o = obj.GetAppKey();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGameID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string o = obj.GetGameID();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPort(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			// The port is an int and is pushed as a Lua integer, unlike the string results of the
			// getters around it.
			int o = obj.GetPort();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsSandbox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			// The sandbox flag comes back as a string, not a boolean, so Lua must compare it as
			// text; any string, even an empty one, is truthy in a Lua if-test.
			string o = obj.GetIsSandbox();
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetInfo(IntPtr L)
	{
		try
		{
			// Picks the overload by argument count: 1 (the object alone) calls GetInfo(), 2 calls
			// GetInfo(bool). For example, obj:GetInfo(true) gives a count of 2.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string o = obj.GetInfo();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				// Slot 2 must be an actual Lua boolean; a number or a string there raises a Lua
				// error rather than being read as true or false.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				string o = obj.GetInfo(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as obj:GetInfo(true, 1) with 3 slots, ends here with a Lua
				// error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QQPlatformInfo.GetInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsLogin(IntPtr L)
	{
		try
		{
			// Same count rule as GetInfo: 1 slot calls the plain overload, and 2 slots add the
			// boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string o = obj.GetIsLogin();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				string o = obj.GetIsLogin(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QQPlatformInfo.GetIsLogin");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMultiInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The string key is required, so the valid counts are 2 and 3 rather than 1 and 2:
			// obj:GetMultiInfo(s) gives 2, and obj:GetMultiInfo(s, true) gives 3.
			if (count == 2)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string o = obj.GetMultiInfo(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				string o = obj.GetMultiInfo(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				// obj:GetMultiInfo() with only the object (count 1) lands here, as do 4 or more
				// slots.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QQPlatformInfo.GetMultiInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFigure(IntPtr L)
	{
		try
		{
			// Three overloads by count: 1 calls GetFigure(), 2 adds an int, and 3 adds an int and
			// a boolean.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string o = obj.GetFigure();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				// The cast truncates the Lua number toward zero, so 1.9 reaches GetFigure as 1 and
				// -1.9 as -1.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				string o = obj.GetFigure(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The boolean can only come after the int; obj:GetFigure(true) has count 2, fails
				// the number check on slot 2, and raises a Lua error.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				string o = obj.GetFigure(arg0, arg1);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QQPlatformInfo.GetFigure");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetBlueVipInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same two-count rule as GetInfo, with an optional boolean in slot 2.
			if (count == 1)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string o = obj.GetBlueVipInfo();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				string o = obj.GetBlueVipInfo(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QQPlatformInfo.GetBlueVipInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRealNameInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Same two-count rule again: 1 slot for the plain call, 2 slots with a boolean.
			if (count == 1)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				string o = obj.GetRealNameInfo();
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				string o = obj.GetRealNameInfo(arg0);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: QQPlatformInfo.GetRealNameInfo");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetGoodsTokenUrl(IntPtr L)
	{
		try
		{
			// Exactly the object and one string; the returned string is pushed back to Lua.
			ToLua.CheckArgsCount(L, 2);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.GetGoodsTokenUrl(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UrlEncode(IntPtr L)
	{
		try
		{
			// UrlEncode is an instance method even though it only needs a string, so Lua must
			// still pass the object: obj:UrlEncode(s) gives the required 2 slots.
			ToLua.CheckArgsCount(L, 2);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string o = obj.UrlEncode(arg0);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetIsCanQuitGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			// Slot 2 must be a real Lua boolean. Passing nil to mean false raises a Lua error
			// instead.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetIsCanQuitGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetIsCanQuitGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::QQPlatformInfo obj = (global::QQPlatformInfo)ToLua.CheckObject<global::QQPlatformInfo>(L, 1);
			// This result goes back as a Lua boolean, unlike the string-valued Get methods above.
			bool o = obj.GetIsCanQuitGame();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateQQPlatformInfo(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New accepts no arguments and builds a fresh object with the constructor each time it
			// is called, rather than going through GetInstance.
			if (count == 0)
			{
				global::QQPlatformInfo obj = new global::QQPlatformInfo();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// QQPlatformInfo.New(x), or a colon call on the class, gives a count above 0 and
				// ends with this Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: QQPlatformInfo.New");
			}
		}
		catch (Exception e)
		{
			// An exception from the constructor is also turned into a Lua error here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
