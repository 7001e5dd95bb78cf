/*
 * Exposes the Best.ResourceSys.ResourceManager component to Lua scripts through ToLua. Register
 * declares the class, with MonoBehaviour as its base, and maps Lua-visible names to the static
 * callbacks below, plus getter and setter pairs for properties. Each callback reads the Lua stack:
 * slot 1 holds the manager (the "self" of a colon call) and later slots hold the arguments. It
 * checks their types, calls the matching manager member, pushes any results, and returns how many
 * values it pushed. All callbacks catch exceptions and turn them into Lua errors, so a C# failure
 * reaches the calling script as a Lua error.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using Best.ResourceSys;

/// <summary>
/// Holds no state. Everything here is static and only reachable after Register has run against a
/// LuaState.
/// </summary>
public class Best_ResourceSys_ResourceManagerWrap
{
	/// <summary>
	/// Register must run while the LuaState is building its bindings. BeginClass opens the type's
	/// table and EndClass closes it, so every RegFunction and RegVar for this type has to sit
	/// between those two calls. Lua names match the C# member names, except the two metamethods
	/// near the end.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Best.ResourceSys.ResourceManager), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("AnalysisABRefCount", AnalysisABRefCount);
		L.RegFunction("AddDebugTarget", AddDebugTarget);
		L.RegFunction("ClearDebugTarget", ClearDebugTarget);
		L.RegFunction("UnLoadAllAB", UnLoadAllAB);
		L.RegFunction("Awake", Awake);
		L.RegFunction("OnApplicationQuit", OnApplicationQuit);
		L.RegFunction("LoadSyncImplicitly", LoadSyncImplicitly);
		L.RegFunction("LoadSync", LoadSync);
		L.RegFunction("LoadAsyncImplicitly", LoadAsyncImplicitly);
		L.RegFunction("LoadAsync", LoadAsync);
		L.RegFunction("LoadAsyncImportant", LoadAsyncImportant);
		L.RegFunction("Unload", Unload);
		L.RegFunction("UnloadUnusedAssets", UnloadUnusedAssets);
		L.RegFunction("LoadScene", LoadScene);
		L.RegFunction("UnloadScene", UnloadScene);
		L.RegFunction("AddCallBack", AddCallBack);
		L.RegFunction("LoadAssetFromBundle", LoadAssetFromBundle);
		L.RegFunction("GetLoadedBundleFromExpRef", GetLoadedBundleFromExpRef);
		L.RegFunction("GetDepInfo", GetDepInfo);
		L.RegFunction("SetDebugMode", SetDebugMode);
		L.RegFunction("SetAsyncLoadCountLimit", SetAsyncLoadCountLimit);
		L.RegFunction("SetMainFestState", SetMainFestState);
		L.RegFunction("AddNextFrameCallBack", AddNextFrameCallBack);
		L.RegFunction("CheckFileHadExists", CheckFileHadExists);
		L.RegFunction("SyncLoadTexture2dInStreamingAsset", SyncLoadTexture2dInStreamingAsset);
		L.RegFunction("Update", Update);
		L.RegFunction("SetPackageIndex", SetPackageIndex);
		L.RegFunction("GetPlayerLevel", GetPlayerLevel);
		L.RegFunction("OutPutRecord", OutPutRecord);
		L.RegFunction("BeginAssetRefSample", BeginAssetRefSample);
		L.RegFunction("EndAssetRefSample", EndAssetRefSample);
		L.RegFunction("AssetBundleHadBeDepend", AssetBundleHadBeDepend);
		L.RegFunction("GetExpDic", GetExpDic);
		L.RegFunction("GetImpDic", GetImpDic);
		L.RegFunction("CheckAbHadLoad", CheckAbHadLoad);
		L.RegFunction("GetAllABs", GetAllABs);
		// Binding __eq lets Lua's == compare two wrapped objects with UnityEngine.Object equality
		// rather than userdata identity. __tostring reuses ToLua's shared helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The first delegate is the getter and the second the setter. Passing null as the setter,
		// as for IsABLoadRefRecord, AllResReady and UseAssetBundle, makes the property read-only
		// from Lua.
		L.RegVar("OneCostTime", get_OneCostTime, set_OneCostTime);
		L.RegVar("IsABLoadRefRecord", get_IsABLoadRefRecord, null);
		L.RegVar("IsABLoadRecord", get_IsABLoadRecord, set_IsABLoadRecord);
		L.RegVar("ContinueIfDepResMissed", get_ContinueIfDepResMissed, set_ContinueIfDepResMissed);
		L.RegVar("AllResReady", get_AllResReady, null);
		L.RegVar("UseAssetBundle", get_UseAssetBundle, null);
		L.RegVar("TreatAssetWaringAsError", get_TreatAssetWaringAsError, set_TreatAssetWaringAsError);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native callback so ahead-of-time platforms can hand it to the
	/// Lua runtime as a function pointer. The same attribute is needed on every callback registered
	/// above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AnalysisABRefCount(IntPtr L)
	{
		try
		{
			// A colon call such as mgr:AnalysisABRefCount() puts only the manager on the stack, so
			// exactly one value is required. Any other count raises a Lua error.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if slot 1 is nil or not a ResourceManager, so obj is
			// non-null below.
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.AnalysisABRefCount();
			// The return value tells Lua how many results were pushed. Zero means the call yields
			// nothing in Lua.
			return 0;
		}
		catch(Exception e)
		{
			// Converts the C# exception into a Lua error on L and returns the value the Lua C API
			// expects from a failing function.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddDebugTarget(IntPtr L)
	{
		try
		{
			// Two values: the manager and the debug target name in slot 2.
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.AddDebugTarget(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearDebugTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.ClearDebugTarget();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnLoadAllAB(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.UnLoadAllAB();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Awake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.Awake();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnApplicationQuit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.OnApplicationQuit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadSyncImplicitly(IntPtr L)
	{
		try
		{
			// Lua calls this as mgr:LoadSyncImplicitly(path, T). T must be a System.Type passed
			// from Lua, which CheckMonoType verifies.
			ToLua.CheckArgsCount(L, 3);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Type arg1 = ToLua.CheckMonoType(L, 3);
			UnityEngine.Object o = obj.LoadSyncImplicitly(arg0,arg1);
			// The loaded UnityEngine.Object goes back as one Lua value. A null result would reach
			// Lua as nil.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadSync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Type arg1 = ToLua.CheckMonoType(L, 3);
			// The out parameter becomes a second Lua return value. Lua receives local n, asset =
			// mgr:LoadSync(path, T), with the uint pushed first.
			UnityEngine.Object arg2;
			uint o = obj.LoadSync(arg0,arg1,out arg2);
			// The uint is pushed as a Lua number, which represents every uint value exactly.
			LuaDLL.lua_pushnumber(L, o);
			ToLua.Push(L, arg2);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsyncImplicitly(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Type arg1 = ToLua.CheckMonoType(L, 3);
			// The Lua function in slot 4 is wrapped as an Action<UnityEngine.Object> delegate and
			// handed to the manager. Nothing is returned to Lua.
			Action<UnityEngine.Object> arg2 = (Action<UnityEngine.Object>)ToLua.CheckDelegate<Action<UnityEngine.Object>>(L, 4);
			obj.LoadAsyncImplicitly(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsync(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Type arg1 = ToLua.CheckMonoType(L, 3);
			// Unlike LoadAsyncImplicitly, this callback receives a uint as well as the object, and
			// the call itself also returns a uint.
			Action<uint, UnityEngine.Object> arg2 = (Action<uint, UnityEngine.Object>)ToLua.CheckDelegate<Action<uint, UnityEngine.Object>>(L, 4);
			uint o = obj.LoadAsync(arg0,arg1,arg2);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAsyncImportant(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size, counting the manager itself: 4 values means
			// the boolean was omitted, 5 means it was given.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				Action<uint, UnityEngine.Object> arg2 = (Action<uint, UnityEngine.Object>)ToLua.CheckDelegate<Action<uint, UnityEngine.Object>>(L, 4);
				// With four values the boolean argument defaults to true. For example,
				// mgr:LoadAsyncImportant(p, T, cb) behaves like mgr:LoadAsyncImportant(p, T, cb,
				// true).
				uint o = obj.LoadAsyncImportant(arg0, arg1, arg2, true);
				LuaDLL.lua_pushnumber(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				Action<uint, UnityEngine.Object> arg2 = (Action<uint, UnityEngine.Object>)ToLua.CheckDelegate<Action<uint, UnityEngine.Object>>(L, 4);
				// luaL_checkboolean raises a Lua error if slot 5 is not a boolean.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				uint o = obj.LoadAsyncImportant(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushnumber(L, o);
				return 1;

			}


			// Reached for any other count, such as 3 or 6 values. It raises a Lua error naming the
			// method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Best.ResourceSys.ResourceManager.LoadAsyncImportant");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Unload(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The Lua number is cast to uint, so a fractional value such as 7.9 becomes 7 before
			// the call.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Unload takes the value by ref. The possibly changed value is pushed back, so Lua
			// only sees it by taking the return: n = mgr:Unload(n).
			obj.Unload(ref arg0);
			LuaDLL.lua_pushnumber(L, arg0);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The AsyncOperation is returned to Lua as a wrapped object, so scripts can inspect
			// it.
			UnityEngine.AsyncOperation o = obj.UnloadUnusedAssets();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LoadScene(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnloadScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.UnloadScene(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddCallBack(IntPtr L)
	{
		try
		{
			// The manager plus three arguments in this order: a Lua function (as
			// Action<UnityEngine.Object>), a UnityEngine.Object, and a number read as uint.
			ToLua.CheckArgsCount(L, 4);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			Action<UnityEngine.Object> arg0 = (Action<UnityEngine.Object>)ToLua.CheckDelegate<Action<UnityEngine.Object>>(L, 2);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.CheckObject<UnityEngine.Object>(L, 3);
			// Casting truncates toward zero, so a value like 12.5 is passed as 12.
			uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
			obj.AddCallBack(arg0,arg1,arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadAssetFromBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// Slot 2 must hold a wrapped UnityEngine.AssetBundle. Other types raise a Lua error
			// before the manager is called.
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)ToLua.CheckObject<UnityEngine.AssetBundle>(L, 2);
			UnityEngine.Object o = obj.LoadAssetFromBundle(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetLoadedBundleFromExpRef(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The number is truncated to uint before the lookup. A null bundle from the manager is
			// pushed as nil.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.AssetBundle o = obj.GetLoadedBundleFromExpRef(arg0);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetDepInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			List<string> o = obj.GetDepInfo(arg0);
			// The List<string> is pushed as a wrapped List object rather than a plain Lua table,
			// so scripts use the List members to read it.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetDebugMode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetDebugMode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetAsyncLoadCountLimit(IntPtr L)
	{
		try
		{
			// The stack size selects the overload: 1 calls the parameterless version, and 2 reads
			// a uint limit from slot 2.
			int count = LuaDLL.lua_gettop(L);

			if(count == 1)
			{
				Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
				obj.SetAsyncLoadCountLimit();
				return 0;
			}
			else if(count == 2)
			{
				Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				obj.SetAsyncLoadCountLimit(arg0);
				return 0;
			}
			// Any other stack size raises a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Best.ResourceSys.ResourceManager.SetAsyncLoadCountLimit");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetMainFestState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.SetMainFestState();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddNextFrameCallBack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The Lua function in slot 2 is wrapped as a parameterless Action. The number in slot
			// 3 is truncated to int before the call.
			Action arg0 = (Action)ToLua.CheckDelegate<Action>(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.AddNextFrameCallBack(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckFileHadExists(IntPtr L)
	{
		try
		{
			// The manager plus three arguments: a string, a System.Type, and a second string. Lua
			// gets back a single boolean.
			ToLua.CheckArgsCount(L, 4);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Type arg1 = ToLua.CheckMonoType(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			bool o = obj.CheckFileHadExists(arg0,arg1,arg2);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SyncLoadTexture2dInStreamingAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			UnityEngine.Texture2D o = obj.SyncLoadTexture2dInStreamingAsset(arg0);
			// The Texture2D is pushed with PushSealed, which wraps it directly as that exact type.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.Update();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetPackageIndex(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The Lua number is truncated to int, so 2.9 is passed as 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetPackageIndex(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPlayerLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The call takes no arguments and the wrapper pushes nothing, so Lua receives no value
			// from mgr:GetPlayerLevel().
			obj.GetPlayerLevel();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OutPutRecord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.OutPutRecord();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int BeginAssetRefSample(IntPtr L)
	{
		try
		{
			// With only the manager on the stack, the sample name is omitted. With two values,
			// slot 2 must be a string.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
				// Without a name argument, an empty string is passed to the manager.
				obj.BeginAssetRefSample("");
				return 0;
			}
			else if (count == 2)
			{
				Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.BeginAssetRefSample(arg0);
				return 0;
			}
			// Three or more values, or an empty stack, raise a Lua error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Best.ResourceSys.ResourceManager.BeginAssetRefSample");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EndAssetRefSample(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			obj.EndAssetRefSample();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AssetBundleHadBeDepend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.AssetBundleHadBeDepend(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetExpDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// The dictionary of ExplicitRef entries keyed by string is pushed as a wrapped
			// Dictionary object, not converted to a Lua table.
			Dictionary<string, Best.ResourceSys.ResourceManager.ExplicitRef> o = obj.GetExpDic();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetImpDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			// Same handling as GetExpDic, but for the ImplicitRef dictionary.
			Dictionary<string, Best.ResourceSys.ResourceManager.ImplicitRef> o = obj.GetImpDic();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int CheckAbHadLoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			// The int in slot 3 is passed by ref. Both the boolean result and the possibly updated
			// int are pushed, so Lua receives two values: ok, n = mgr:CheckAbHadLoad(name, n).
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			bool o = obj.CheckAbHadLoad(arg0,ref arg1);
			LuaDLL.lua_pushboolean(L, o);
			LuaDLL.lua_pushinteger(L, arg1);
			return 2;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetAllABs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)ToLua.CheckObject<Best.ResourceSys.ResourceManager>(L, 1);
			string[] o = obj.GetAllABs();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// ToObject does no type check here. If a value is not a UnityEngine.Object, the cast
			// throws, and the catch turns that into a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are typed as UnityEngine.Object, so Unity's overloaded == is used. A
			// destroyed object compares equal to null, and two wrappers of the same object compare
			// equal.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_OneCostTime(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read, possibly null, to
		// toluaL_exception.
		object o = null;
		try
		{
			// ToObject returns null for a nil self. The cast and property read then throw, and the
			// catch reports the message below.
			o = ToLua.ToObject(L, 1);
			// The float is widened to a Lua number, so no precision is lost on the way out.
			float ret = ((Best.ResourceSys.ResourceManager)o).OneCostTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Passing o and a message lets the helper report an index on nil, naming the property,
			// when self was missing.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OneCostTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsABLoadRefRecord(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Read-only from Lua: Register passes no setter for this property.
			bool ret = ((Best.ResourceSys.ResourceManager)o).IsABLoadRefRecord;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsABLoadRefRecord on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsABLoadRecord(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Best.ResourceSys.ResourceManager)o).IsABLoadRecord;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsABLoadRecord on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ContinueIfDepResMissed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Best.ResourceSys.ResourceManager)o).ContinueIfDepResMissed;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ContinueIfDepResMissed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AllResReady(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// Read-only from Lua, like UseAssetBundle below. Scripts can poll it but cannot assign
			// it.
			bool ret = ((Best.ResourceSys.ResourceManager)o).AllResReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AllResReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UseAssetBundle(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Best.ResourceSys.ResourceManager)o).UseAssetBundle;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UseAssetBundle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TreatAssetWaringAsError(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			bool ret = ((Best.ResourceSys.ResourceManager)o).TreatAssetWaringAsError;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TreatAssetWaringAsError on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_OneCostTime(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
            // With a nil self, obj is null and the assignment below throws, which the catch
            // reports with the property name.
            Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)o;
			// Lua numbers are doubles, so assigning narrows to float. A value such as 0.1 is
			// stored as the nearest float rather than exactly.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.OneCostTime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OneCostTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsABLoadRecord(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
            Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)o;
			// luaL_checkboolean raises a Lua error for non-boolean values, so only true or false
			// is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsABLoadRecord = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsABLoadRecord on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ContinueIfDepResMissed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
            Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)o;
			// Same pattern as the other setters: slot 1 is the manager and slot 2 the new value,
			// and nothing is returned to Lua.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ContinueIfDepResMissed = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ContinueIfDepResMissed on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TreatAssetWaringAsError(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
            Best.ResourceSys.ResourceManager obj = (Best.ResourceSys.ResourceManager)o;
			// Only a Lua boolean is accepted. For example, mgr.TreatAssetWaringAsError = true
			// reaches this line with slot 2 holding true.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.TreatAssetWaringAsError = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TreatAssetWaringAsError on a nil value");
		}
	}
}
