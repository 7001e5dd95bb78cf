/// <summary>
/// Exposes GlobalAssetCacheMgr to Lua scripts through the tolua bridge. Register builds a class
/// table whose function and variable slots point at the static callbacks below. Each callback reads
/// its arguments from the Lua stack, with slot 1 holding the manager for method calls, converts
/// them to C# types, calls the matching manager member, pushes any result back, and returns the
/// number of values pushed. Overloaded methods pick a C# call by stack height. Any exception is
/// turned into a Lua error by toluaL_exception. Register must run on a LuaState before scripts use
/// the class.
/// </summary>
public class GlobalAssetCacheMgrWrap
{
	/// <summary>
	/// All registration happens between BeginClass and EndClass. The string names given here are
	/// what Lua code sees, so renaming a string changes the script-facing API even if the C#
	/// callback keeps its name.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(GlobalAssetCacheMgr), typeof(System.Object), null);
		L.RegFunction("InitTextureCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.InitTextureCache));
		L.RegFunction("CreateGameObjectCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.CreateGameObjectCache));
		L.RegFunction("ForceCleanAllCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.ForceCleanAllCache));
		L.RegFunction("CacheLog", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.CacheLog));
		L.RegFunction("LogAllAsset", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.LogAllAsset));
		L.RegFunction("ReleaseUnuseAsset", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.ReleaseUnuseAsset));
		L.RegFunction("OpenRevertInvaildAssetMode", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.OpenRevertInvaildAssetMode));
		L.RegFunction("StartCleanCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.StartCleanCache));
		L.RegFunction("StopCleanCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.StopCleanCache));
		// Lua creates instances with GlobalAssetCacheMgr.New(), which maps to
		// _CreateGlobalAssetCacheMgr rather than to a name matching the C# constructor.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap._CreateGlobalAssetCacheMgr));
		// __tostring makes Lua's tostring() on an instance go through the shared op_ToString
		// helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each POOL_ entry is registered with a getter and a null setter, so scripts can read
		// these values but not assign them.
		L.RegVar("POOL_BOPENDEAD", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_BOPENDEAD), null);
		L.RegVar("POOL_DEADTIME", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_DEADTIME), null);
		L.RegVar("POOL_INTERVALTIME", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_INTERVALTIME), null);
		L.RegVar("POOL_DEADREMAIN", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_DEADREMAIN), null);
		L.RegVar("POOL_BPRECREATE", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_BPRECREATE), null);
		L.RegVar("POOL_PREFRAME", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_PREFRAME), null);
		L.RegVar("POOL_PREDELAY", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_PREDELAY), null);
		L.RegVar("POOL_PRECREATE_AMOUNT", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_PRECREATE_AMOUNT), null);
		L.RegVar("POOL_LIMIT_BOPEN", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_LIMIT_BOPEN), null);
		L.RegVar("POOL_LIMIT_AMOUNT", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_LIMIT_AMOUNT), null);
		L.RegVar("POOL_CULL_BOPEN", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_CULL_BOPEN), null);
		L.RegVar("POOL_CULL_THRESHOLD", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_CULL_THRESHOLD), null);
		L.RegVar("POOL_CULL_MAXPERPASS", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_CULL_MAXPERPASS), null);
		L.RegVar("POOL_CULL_DELAY", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_POOL_CULL_DELAY), null);
		// Instance is also read-only from Lua, and its getter ignores the stack entirely.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_Instance), null);
		L.RegVar("TextureCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_TextureCache), null);
		// Only EffecetInfoCache and MissileCache get setters, so Lua can replace these two caches,
		// while TextureCache can only be read.
		L.RegVar("EffecetInfoCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_EffecetInfoCache), new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.set_EffecetInfoCache));
		L.RegVar("MissileCache", new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.get_MissileCache), new LuaInterface.LuaCSFunction(GlobalAssetCacheMgrWrap.set_MissileCache));
		L.EndClass();
	}
	/// <summary>
	/// Handles GlobalAssetCacheMgr.New. Only the zero-argument form is accepted, so New(x) or a
	/// colon call raises "invalid arguments" rather than ignoring the extra value. On success it
	/// returns 1 because the new manager is left on the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGlobalAssetCacheMgr(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed, which is the only thing that
			// selects a branch here.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				GlobalAssetCacheMgr o = new GlobalAssetCacheMgr();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message for any nonzero argument
				// count.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GlobalAssetCacheMgr.New");
			}
		}
		catch (System.Exception ex)
		{
			// A C# exception from construction or pushing is converted into a Lua error here
			// rather than propagating out of the callback.
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// Lua form is mgr:InitTextureCache(cache). It needs exactly two stack slots: the manager, and
	/// an LRUKCache keyed by string whose values are Texture2D buckets. It returns 0 since nothing
	/// is pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitTextureCache(System.IntPtr L)
	{
		int result;
		try
		{
			// CheckArgsCount rejects any other count. For example, a dot-syntax call that omits
			// the manager leaves one slot and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			// CheckObject raises a Lua error if slot 2 does not hold an object of this cache type,
			// so the cast after it does not see a foreign object.
			Best.LRUKCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket> t = (Best.LRUKCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>)LuaInterface.ToLua.CheckObject<Best.LRUKCache<string, Best.AssetCache<UnityEngine.Texture2D>.Bucket>>(L, 2);
			globalAssetCacheMgr.InitTextureCache(t);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// There are two Lua overloads. mgr:CreateGameObjectCache(name) passes true as the second C#
	/// argument, and mgr:CreateGameObjectCache(name, flag) passes the given boolean. For example, a
	/// call with only "ui" has a stack height of 2 and takes the first branch. The created
	/// AssetCache&lt;GameObject&gt; is pushed and 1 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateGameObjectCache(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
				string poolName = LuaInterface.ToLua.CheckString(L, 2);
				Best.AssetCache<UnityEngine.GameObject> o = globalAssetCacheMgr.CreateGameObjectCache(poolName, true);
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else if (num == 3)
			{
				GlobalAssetCacheMgr globalAssetCacheMgr2 = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
				string poolName2 = LuaInterface.ToLua.CheckString(L, 2);
				// The flag comes from slot 3 and is read as a Lua boolean.
				bool bOpen = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				Best.AssetCache<UnityEngine.GameObject> o2 = globalAssetCacheMgr2.CreateGameObjectCache(poolName2, bOpen);
				LuaInterface.ToLua.PushObject(L, o2);
				result = 1;
			}
			else
			{
				// A stack height other than 2 or 3 ends here, including a call that leaves out the
				// manager.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GlobalAssetCacheMgr.CreateGameObjectCache");
			}
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// mgr:ForceCleanAllCache() takes only the manager and pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ForceCleanAllCache(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			globalAssetCacheMgr.ForceCleanAllCache();
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// mgr:CacheLog(info, detail) needs both a string and a boolean. No overload supplies a default
	/// for detail, so the three-slot check is strict.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CacheLog(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			string info = LuaInterface.ToLua.CheckString(L, 2);
			bool detail = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			globalAssetCacheMgr.CacheLog(info, detail);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// mgr:LogAllAsset(postfix) forwards its single string argument unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LogAllAsset(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			string lPostfix = LuaInterface.ToLua.CheckString(L, 2);
			globalAssetCacheMgr.LogAllAsset(lPostfix);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// mgr:ReleaseUnuseAsset(fileName) forwards one string to the manager and returns 0, so Lua
	/// gets no result back from the release.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int ReleaseUnuseAsset(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			string fileName = LuaInterface.ToLua.CheckString(L, 2);
			globalAssetCacheMgr.ReleaseUnuseAsset(fileName);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// mgr:OpenRevertInvaildAssetMode(flag) reads the flag from a Lua boolean in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int OpenRevertInvaildAssetMode(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			bool bOpen = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			globalAssetCacheMgr.OpenRevertInvaildAssetMode(bOpen);
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// Three overloads are chosen by stack height. mgr:StartCleanCache() calls StartCleanCache(1,
	/// 1), mgr:StartCleanCache(level) calls StartCleanCache(level, 1), and
	/// mgr:StartCleanCache(level, factor) passes both. Any other count raises an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StartCleanCache(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
				globalAssetCacheMgr.StartCleanCache(1, 1);
				result = 0;
			}
			else if (num == 2)
			{
				GlobalAssetCacheMgr globalAssetCacheMgr2 = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
				// luaL_checknumber yields a double, and the cast truncates toward zero. So a Lua
				// value of 2.7 becomes level 2, and -1.5 becomes -1.
				int level = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				globalAssetCacheMgr2.StartCleanCache(level, 1);
				result = 0;
			}
			else if (num == 3)
			{
				GlobalAssetCacheMgr globalAssetCacheMgr3 = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
				int level2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// factor is truncated the same way. Nothing in this callback bounds level or
				// factor, so any range rules are left to the manager.
				int factor = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				globalAssetCacheMgr3.StartCleanCache(level2, factor);
				result = 0;
			}
			else
			{
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GlobalAssetCacheMgr.StartCleanCache");
			}
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// mgr:StopCleanCache() takes only the manager and pushes nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int StopCleanCache(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)LuaInterface.ToLua.CheckObject<GlobalAssetCacheMgr>(L, 1);
			globalAssetCacheMgr.StopCleanCache();
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// This and the other POOL_ getters below push one fixed string and never read the stack, so
	/// the class table and any instance give the same value. Changing a literal changes what every
	/// script receives for that name.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_BOPENDEAD(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_dead_bopen");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_DEADTIME(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_dead_time");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_INTERVALTIME(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_dead_intervaltime");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_DEADREMAIN(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_dead_remain");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_BPRECREATE(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_pre_bcreate");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_PREFRAME(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_pre_frame");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_PREDELAY(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_pre_delay");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_PRECREATE_AMOUNT(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_pre_create_amount");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_LIMIT_BOPEN(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_limit_bopen");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_LIMIT_AMOUNT(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_limit_amount");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// The cull group follows the same pattern: the literal string is the whole value returned to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_CULL_BOPEN(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_cull_bopen");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_CULL_THRESHOLD(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_cull_threshold");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_CULL_MAXPERPASS(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_cull_maxperpass");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// This is the last of the constant getters. Like the others, it can only fail if pushing the
	/// string throws.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_POOL_CULL_DELAY(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, "pool_cull_delay");
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// Reads no arguments and pushes the static GlobalAssetCacheMgr.Instance, so scripts reach the
	/// shared manager without calling New.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.PushObject(L, GlobalAssetCacheMgr.Instance);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
	/// <summary>
	/// Property getters fetch the receiver with ToObject rather than CheckObject. A nil receiver
	/// therefore becomes a null dereference, reported with the "attempt to index TextureCache on a
	/// nil value" message instead of a type-check error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_TextureCache(System.IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass the receiver to
		// toluaL_exception when building the error.
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Best.AssetCache<UnityEngine.Texture2D> textureCache = ((GlobalAssetCacheMgr)obj).TextureCache;
			LuaInterface.ToLua.PushObject(L, textureCache);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index TextureCache on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same pattern as get_TextureCache, pushing the cache keyed by
	/// NewEffectManager.PauseEffectInfo.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EffecetInfoCache(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Best.ObjectCache<NewEffectManager.PauseEffectInfo, UnityEngine.GameObject> effecetInfoCache = ((GlobalAssetCacheMgr)obj).EffecetInfoCache;
			LuaInterface.ToLua.PushObject(L, effecetInfoCache);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index EffecetInfoCache on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Same pattern again, pushing the cache keyed by MissileObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_MissileCache(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Best.ObjectCache<MissileObject, UnityEngine.GameObject> missileCache = ((GlobalAssetCacheMgr)obj).MissileCache;
			LuaInterface.ToLua.PushObject(L, missileCache);
			result = 1;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index MissileCache on a nil value");
		}
		return result;
	}
	/// <summary>
	/// The Lua assignment mgr.EffecetInfoCache = cache arrives here with the receiver in slot 1 and
	/// the new value in slot 2. The value goes through CheckObject, but the receiver is only cast,
	/// so a nil receiver surfaces as the nil-index message. It returns 0 because an assignment
	/// yields nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_EffecetInfoCache(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)obj;
			Best.ObjectCache<NewEffectManager.PauseEffectInfo, UnityEngine.GameObject> effecetInfoCache = (Best.ObjectCache<NewEffectManager.PauseEffectInfo, UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.ObjectCache<NewEffectManager.PauseEffectInfo, UnityEngine.GameObject>>(L, 2);
			globalAssetCacheMgr.EffecetInfoCache = effecetInfoCache;
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index EffecetInfoCache on a nil value");
		}
		return result;
	}
	/// <summary>
	/// Mirrors set_EffecetInfoCache for MissileCache. This callback just overwrites the manager's
	/// reference and does no cleanup of the previous cache.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_MissileCache(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			GlobalAssetCacheMgr globalAssetCacheMgr = (GlobalAssetCacheMgr)obj;
			Best.ObjectCache<MissileObject, UnityEngine.GameObject> missileCache = (Best.ObjectCache<MissileObject, UnityEngine.GameObject>)LuaInterface.ToLua.CheckObject<Best.ObjectCache<MissileObject, UnityEngine.GameObject>>(L, 2);
			globalAssetCacheMgr.MissileCache = missileCache;
			result = 0;
		}
		catch (System.Exception ex)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, ex, obj, "attempt to index MissileCache on a nil value");
		}
		return result;
	}
}
