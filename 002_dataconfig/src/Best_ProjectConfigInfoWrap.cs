/*
 * Exposes Best.ProjectConfigInfo to Lua through the tolua binding API. Register builds a Lua class
 * table with a constructor, a tostring hook and one read/write field for each configuration value.
 * Each getter reads the object from stack slot 1, pushes the C# value as a Lua string, integer or
 * boolean, and returns one result. Each setter reads the target from slot 1 and the new value from
 * slot 2, then returns no results. Every callback catches C# exceptions and turns them into Lua
 * errors. Register must run on a LuaState before Lua code can call New or touch the fields.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks with no shared state, so each call works only on the Lua stack it is
/// handed.
/// </summary>
public class Best_ProjectConfigInfoWrap
{
	/// <summary>
	/// Call once per LuaState before scripts use the type; everything registered between BeginClass
	/// and EndClass attaches to this class table, so EndClass has to come last.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares the Lua-side class for Best.ProjectConfigInfo with object as its base type, so
		// the members registered below belong to this table.
		L.BeginClass(typeof(Best.ProjectConfigInfo), typeof(object), null);
		// Lua code creates instances through New, which maps to the zero-argument constructor
		// callback below.
		L.RegFunction("New", _CreateBest_ProjectConfigInfo);
		// __tostring lets Lua's tostring and print describe the object through the shared ToLua
		// helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so Lua reads and assigns these names as plain
		// fields; every field here registers both, so all fourteen are readable and writable.
		L.RegVar("VersionCheckUrl", get_VersionCheckUrl, set_VersionCheckUrl);
		L.RegVar("HostUrl", get_HostUrl, set_HostUrl);
		L.RegVar("GameServerIp", get_GameServerIp, set_GameServerIp);
		// GameServerPort is the only int field: its getter pushes a Lua integer and its setter
		// truncates the incoming number.
		L.RegVar("GameServerPort", get_GameServerPort, set_GameServerPort);
		L.RegVar("RadioRoomId", get_RadioRoomId, set_RadioRoomId);
		L.RegVar("RadioIMRoomId", get_RadioIMRoomId, set_RadioIMRoomId);
		L.RegVar("PlayingDownLoadUrl", get_PlayingDownLoadUrl, set_PlayingDownLoadUrl);
		L.RegVar("CloudType", get_CloudType, set_CloudType);
		L.RegVar("BuglyKeyAndroid", get_BuglyKeyAndroid, set_BuglyKeyAndroid);
		L.RegVar("BuglyKeyIos", get_BuglyKeyIos, set_BuglyKeyIos);
		L.RegVar("YouMiAppKey", get_YouMiAppKey, set_YouMiAppKey);
		L.RegVar("YouMiAppSecret", get_YouMiAppSecret, set_YouMiAppSecret);
		// IsOpenRemoteDebugServer is the only bool field; apart from it and GameServerPort, all
		// the fields are strings.
		L.RegVar("IsOpenRemoteDebugServer", get_IsOpenRemoteDebugServer, set_IsOpenRemoteDebugServer);
		L.RegVar("BaseUrlInPc", get_BaseUrlInPc, set_BaseUrlInPc);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a LuaCSFunction callback that native Lua code calls, which ahead-of-time
	/// compiled platforms require for static methods handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateBest_ProjectConfigInfo(IntPtr L)
	{
		try
		{
			// At entry, lua_gettop equals the number of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is supported: New() yields a fresh object, and New with
			// any argument is rejected.
			if (count == 0)
			{
				Best.ProjectConfigInfo obj = new Best.ProjectConfigInfo();
				// PushObject wraps the C# instance for Lua; returning 1 tells Lua that one result
				// is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message instead of returning a result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Best.ProjectConfigInfo.New");
			}
		}
		catch(Exception e)
		{
			// Any C# exception from construction is turned into a Lua error so that it does not
			// propagate into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern for all fourteen getters: slot 1 holds the object being indexed, and the field
	/// value is pushed as the single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VersionCheckUrl(IntPtr L)
	{
		// o is declared before the try so the catch can see whether an object was obtained; if it
		// is null there, Lua indexed a nil value.
		object o = null;

		try
		{
			// If slot 1 is nil, o stays null and the cast yields null, so the field access throws
			// and control moves to the catch; a value of another type makes the cast itself throw.
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).VersionCheckUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The object and the nil-value message are passed with the exception so the Lua error
			// can name this field when o is null.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VersionCheckUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_HostUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).HostUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HostUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameServerIp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).GameServerIp;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameServerIp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GameServerPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			int ret = ((Best.ProjectConfigInfo)o).GameServerPort;
			// lua_pushinteger gives Lua a whole number, so a stored port of 8080 reads back as
			// 8080 and not as 8080.0.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameServerPort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RadioRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).RadioRoomId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RadioRoomId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RadioIMRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).RadioIMRoomId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RadioIMRoomId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlayingDownLoadUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).PlayingDownLoadUrl;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayingDownLoadUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CloudType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).CloudType;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CloudType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuglyKeyAndroid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).BuglyKeyAndroid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuglyKeyAndroid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BuglyKeyIos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).BuglyKeyIos;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuglyKeyIos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YouMiAppKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).YouMiAppKey;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YouMiAppKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YouMiAppSecret(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).YouMiAppSecret;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YouMiAppSecret on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsOpenRemoteDebugServer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Best.ProjectConfigInfo)o).IsOpenRemoteDebugServer;
			// Pushed as a Lua boolean, so scripts get true or false rather than 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenRemoteDebugServer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BaseUrlInPc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((Best.ProjectConfigInfo)o).BaseUrlInPc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseUrlInPc on a nil value");
		}
	}

	/// <summary>
	/// Same pattern for all fourteen setters: slot 1 is the target object, slot 2 is the new value,
	/// and nothing is returned to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VersionCheckUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// With a nil object, the cast gives null and the assignment below throws, so a missing
			// target is reported through the catch.
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			// CheckString raises a Lua error for values it cannot treat as a string, so a wrongly
			// typed assignment never reaches the property.
			string arg0 = ToLua.CheckString(L, 2);
			obj.VersionCheckUrl = arg0;
			// Returning 0 means the assignment leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			// Setters reuse the same nil-value message as the getters, so a failed write and a
			// failed read on a nil object report the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VersionCheckUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_HostUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.HostUrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HostUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameServerIp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.GameServerIp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameServerIp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GameServerPort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 8080.9
			// stores 8080 and -1.5 stores -1; a non-number raises a Lua error.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.GameServerPort = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GameServerPort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RadioRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.RadioRoomId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RadioRoomId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RadioIMRoomId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.RadioIMRoomId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RadioIMRoomId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlayingDownLoadUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PlayingDownLoadUrl = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayingDownLoadUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CloudType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.CloudType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CloudType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuglyKeyAndroid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.BuglyKeyAndroid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuglyKeyAndroid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BuglyKeyIos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.BuglyKeyIos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuglyKeyIos on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YouMiAppKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.YouMiAppKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YouMiAppKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YouMiAppSecret(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.YouMiAppSecret = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YouMiAppSecret on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsOpenRemoteDebugServer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			// Reads slot 2 with the boolean check, which matches the lua_pushboolean in the
			// getter, so the flag round-trips as true or false.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOpenRemoteDebugServer = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOpenRemoteDebugServer on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BaseUrlInPc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Best.ProjectConfigInfo obj = (Best.ProjectConfigInfo)o;
			string arg0 = ToLua.CheckString(L, 2);
			// As in every setter, the property is assigned only after both the target and the
			// value have been read, so a failed value check leaves the existing BaseUrlInPc
			// unchanged.
			obj.BaseUrlInPc = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BaseUrlInPc on a nil value");
		}
	}
}
