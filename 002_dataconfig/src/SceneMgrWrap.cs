/*
 * Lets Lua drive scene switching through SceneMgr: start a switch, advance it step by step, query
 * the load mode, log, and read the ids and names of the current and last scene. SwitchScene
 * records the old scene and the new one, stores the steps and starts the first. NextProcess starts
 * each following step; after the last one it loads the scene if it is not active and broadcasts
 * completion. The four values that SwitchScene sets are read-only here, while the preload id and
 * the three map flags can be set from Lua.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes SceneMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class SceneMgrWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::SceneMgr), typeof(object), null);
		L.RegFunction("Log", Log);
		L.RegFunction("GetSceneMode", GetSceneMode);
		L.RegFunction("SwitchScene", SwitchScene);
		L.RegFunction("NextProcess", NextProcess);
		L.RegFunction("New", _CreateSceneMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Instance creates the SceneMgr on first read, so Lua's first access builds it if C# code
		// has not already done so.
		L.RegVar("Instance", get_Instance, null);
		// No setter is registered for these four; in the code shown only SwitchScene assigns them,
		// so Lua changes them by switching scenes.
		L.RegVar("SceneId", get_SceneId, null);
		L.RegVar("LastSceneId", get_LastSceneId, null);
		L.RegVar("CurrentScene", get_CurrentScene, null);
		L.RegVar("SceneConfig", get_SceneConfig, null);
		L.RegVar("TaskNeedPreloadSceneId", get_TaskNeedPreloadSceneId, set_TaskNeedPreloadSceneId);
		L.RegVar("IsPeaceMap", get_IsPeaceMap, set_IsPeaceMap);
		L.RegVar("IsInImageMap", get_IsInImageMap, set_IsInImageMap);
		L.RegVar("IsImageEnterOrExit", get_IsImageEnterOrExit, set_IsImageEnterOrExit);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The level arrives as a LogType enum object. Error and Warning go to their own
			// Debugger calls, and every other value goes to plain Log.
			global::SceneMgr.LogType arg0 = (global::SceneMgr.LogType)ToLua.CheckObject(L, 1, typeof(global::SceneMgr.LogType));
			string arg1 = ToLua.CheckString(L, 2);
			global::SceneMgr.Log(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSceneMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::SceneMgr obj = (global::SceneMgr)ToLua.CheckObject<global::SceneMgr>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			// The result is Additive only when the lastSceneId argument is non-zero and the
			// recorded last scene name is non-empty and equals CurrentScene. For example, after a
			// switch from scene 5 "Town" to scene 7 "Town", GetSceneMode(5, 7, 0) gives Additive,
			// while GetSceneMode(0, 7, 0) gives Single.
			global::SceneMgr.SceneMode o = obj.GetSceneMode(arg0, arg1, arg2);
			ToLua.PushValue(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SwitchScene(IntPtr L)
	{
		try
		{
			// SwitchScene is overloaded, so the stack size picks the overload: three slots for
			// self, id and name, or five for self, id, name, config and step list. Four slots, or
			// any other count, is an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::SceneMgr obj = (global::SceneMgr)ToLua.CheckObject<global::SceneMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				// This overload looks the id up in the level table and throws ArgumentException
				// when the entry is invalid or the name is empty. The catch below turns that into
				// a Lua error before any switch state changes.
				obj.SwitchScene(arg0, arg1);
				return 0;
			}
			else if (count == 5)
			{
				global::SceneMgr obj = (global::SceneMgr)ToLua.CheckObject<global::SceneMgr>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				global::dataconfig.LevelConfig arg2 = StackTraits<global::dataconfig.LevelConfig>.Check(L, 4);
				// The step list must be a C# object implementing IList<SceneProcessBase>.
				// SwitchScene copies it before it stops the running step, so a failing copy leaves
				// the earlier switch untouched.
				global::System.Collections.Generic.IList<global::SceneSystem.SceneProcessBase> arg3 = (global::System.Collections.Generic.IList<global::SceneSystem.SceneProcessBase>)ToLua.CheckObject<global::System.Collections.Generic.IList<global::SceneSystem.SceneProcessBase>>(L, 5);
				// A switch still in progress is stopped before the new steps start, and
				// MSG_SCENE_LOAD_START is broadcast with the new id.
				obj.SwitchScene(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: SceneMgr.SwitchScene");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NextProcess(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::SceneMgr obj = (global::SceneMgr)ToLua.CheckObject<global::SceneMgr>(L, 1);
			// Called with no switch in progress, the index moves from -1 to 0 on an empty list, so
			// the call goes straight to the final branch. It loads CurrentScene unless that is
			// already the active Unity scene, and it broadcasts MSG_SCENE_LOAD_COMPLETE again.
			obj.NextProcess();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSceneMgr(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// This instance is separate from Instance and starts with no scene; switches made
				// on it cannot be seen through Instance.
				global::SceneMgr obj = new global::SceneMgr();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: SceneMgr.New");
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
			ToLua.PushObject(L, global::SceneMgr.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			uint ret = obj.SceneId;
			// The uint ids are pushed to Lua as integers.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			uint ret = obj.LastSceneId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurrentScene(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			string ret = obj.CurrentScene;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentScene on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SceneConfig(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			global::dataconfig.LevelConfig ret = obj.SceneConfig;
			// SceneConfig holds the LevelConfig found for the id by the three-argument
			// SwitchScene, or the one Lua passed to the five-argument form.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneConfig on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TaskNeedPreloadSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			uint ret = obj.TaskNeedPreloadSceneId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskNeedPreloadSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TaskNeedPreloadSceneId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			// Only this id and the three flags below can be assigned from Lua, and SceneMgr stores
			// them without any check.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.TaskNeedPreloadSceneId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskNeedPreloadSceneId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPeaceMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			bool ret = obj.IsPeaceMap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPeaceMap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsPeaceMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			// The flag is checked as a boolean before it is stored, so a failed check leaves
			// IsPeaceMap as it was.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPeaceMap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPeaceMap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInImageMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			bool ret = obj.IsInImageMap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInImageMap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsInImageMap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsInImageMap = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInImageMap on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsImageEnterOrExit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			bool ret = obj.IsImageEnterOrExit;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsImageEnterOrExit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsImageEnterOrExit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::SceneMgr obj = (global::SceneMgr)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsImageEnterOrExit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsImageEnterOrExit on a nil value");
		}
	}
}
