/*
 * Exposes Framework.GameKernel to Lua through the ToLua binding layer. Register declares the type
 * in a LuaState and maps each Lua-visible name to one of the static callbacks below. Each callback
 * checks the argument count and types on the Lua stack, forwards the call to GameKernel, pushes
 * any result, and returns how many values it pushed. Exceptions from argument checks or from
 * GameKernel are caught and turned into Lua errors by toluaL_exception. Nearly every bound member
 * is static on GameKernel; ClearState is the only callback that calls an instance method, so it
 * needs a kernel object as its first argument.
 */
using System;
using LuaInterface;

public class Framework_GameKernelWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, because they
	/// attach to the class opened by BeginClass. Adding a GameKernel method to Lua means adding
	/// both a callback and a registration line here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing MonoBehaviour as the base type links this class to the MonoBehaviour binding.
		// Members not registered here are then looked up on that binding.
		L.BeginClass(typeof(Framework.GameKernel), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("LoadRemoteDebugServer", new LuaCSFunction(Framework_GameKernelWrap.LoadRemoteDebugServer));
		L.RegFunction("StartMonoCoroutine", new LuaCSFunction(Framework_GameKernelWrap.StartMonoCoroutine));
		L.RegFunction("StopMonoCoroutine", new LuaCSFunction(Framework_GameKernelWrap.StopMonoCoroutine));
		L.RegFunction("SetResourceReload", new LuaCSFunction(Framework_GameKernelWrap.SetResourceReload));
		L.RegFunction("ShowUpdateUI", new LuaCSFunction(Framework_GameKernelWrap.ShowUpdateUI));
		L.RegFunction("CreateForVisionUpdate", new LuaCSFunction(Framework_GameKernelWrap.CreateForVisionUpdate));
		L.RegFunction("CreateForSkillDesigner", new LuaCSFunction(Framework_GameKernelWrap.CreateForSkillDesigner));
		L.RegFunction("CreateForInitData", new LuaCSFunction(Framework_GameKernelWrap.CreateForInitData));
		L.RegFunction("Create", new LuaCSFunction(Framework_GameKernelWrap.Create));
		L.RegFunction("Shutdown", new LuaCSFunction(Framework_GameKernelWrap.Shutdown));
		L.RegFunction("GetLevelSys", new LuaCSFunction(Framework_GameKernelWrap.GetLevelSys));
		L.RegFunction("GetLevelSysMulti", new LuaCSFunction(Framework_GameKernelWrap.GetLevelSysMulti));
		L.RegFunction("IsHero", new LuaCSFunction(Framework_GameKernelWrap.IsHero));
		L.RegFunction("GetPlayer", new LuaCSFunction(Framework_GameKernelWrap.GetPlayer));
		L.RegFunction("GetSkillSys", new LuaCSFunction(Framework_GameKernelWrap.GetSkillSys));
		L.RegFunction("GetDataCenter", new LuaCSFunction(Framework_GameKernelWrap.GetDataCenter));
		L.RegFunction("GetInputDetermine", new LuaCSFunction(Framework_GameKernelWrap.GetInputDetermine));
		L.RegFunction("GetActorFactory", new LuaCSFunction(Framework_GameKernelWrap.GetActorFactory));
		L.RegFunction("GetAISystem", new LuaCSFunction(Framework_GameKernelWrap.GetAISystem));
		L.RegFunction("GetAIBeastSystem", new LuaCSFunction(Framework_GameKernelWrap.GetAIBeastSystem));
		L.RegFunction("GetProfessionalRestraint", new LuaCSFunction(Framework_GameKernelWrap.GetProfessionalRestraint));
		L.RegFunction("SetAppRunMode", new LuaCSFunction(Framework_GameKernelWrap.SetAppRunMode));
		L.RegFunction("GetHardwareMgr", new LuaCSFunction(Framework_GameKernelWrap.GetHardwareMgr));
		L.RegFunction("GetPoolManager", new LuaCSFunction(Framework_GameKernelWrap.GetPoolManager));
		L.RegFunction("GetSceneSliceData", new LuaCSFunction(Framework_GameKernelWrap.GetSceneSliceData));
		L.RegFunction("IsInMultiPlayerLevel", new LuaCSFunction(Framework_GameKernelWrap.IsInMultiPlayerLevel));
		L.RegFunction("IsInNetLevel", new LuaCSFunction(Framework_GameKernelWrap.IsInNetLevel));
		L.RegFunction("GetCurMapId", new LuaCSFunction(Framework_GameKernelWrap.GetCurMapId));
		L.RegFunction("TraceMemoryInfo", new LuaCSFunction(Framework_GameKernelWrap.TraceMemoryInfo));
		L.RegFunction("AddMemoryInfoSnapshot", new LuaCSFunction(Framework_GameKernelWrap.AddMemoryInfoSnapshot));
		L.RegFunction("TraceMemoryPointsInfo", new LuaCSFunction(Framework_GameKernelWrap.TraceMemoryPointsInfo));
		L.RegFunction("ClearState", new LuaCSFunction(Framework_GameKernelWrap.ClearState));
		L.RegFunction("OpenABRefUnload", new LuaCSFunction(Framework_GameKernelWrap.OpenABRefUnload));
		L.RegFunction("IsUnloadAB", new LuaCSFunction(Framework_GameKernelWrap.IsUnloadAB));
		// Lua's equality metamethod is routed to op_Equality, so == between two kernel objects in
		// Lua uses UnityEngine.Object comparison instead of raw userdata identity. __tostring uses
		// ToLua's shared converter rather than a callback in this class.
		L.RegFunction("__eq", new LuaCSFunction(Framework_GameKernelWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// isStartGame and IsSDKPayOpen get both a getter and a setter, so Lua can read and assign
		// them. ResourceMgr passes null as its setter, which makes it read-only from Lua.
		L.RegVar("isStartGame", new LuaCSFunction(Framework_GameKernelWrap.get_isStartGame), new LuaCSFunction(Framework_GameKernelWrap.set_isStartGame));
		L.RegVar("ResourceMgr", new LuaCSFunction(Framework_GameKernelWrap.get_ResourceMgr), null);
		L.RegVar("IsSDKPayOpen", new LuaCSFunction(Framework_GameKernelWrap.get_IsSDKPayOpen), new LuaCSFunction(Framework_GameKernelWrap.set_IsSDKPayOpen));
		L.EndClass();
	}

	/// <summary>
	/// Emulates two C# overloads by dispatching on the argument count. One argument uses the fixed
	/// base file name "uiroot_wl". Two arguments take the name from the second argument. For
	/// example, LoadRemoteDebugServer(true) becomes GameKernel.LoadRemoteDebugServer(true,
	/// "uiroot_wl").
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadRemoteDebugServer(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the number of arguments Lua passed, since the callback's stack
			// holds only those arguments.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				bool isDebug = LuaDLL.luaL_checkboolean(L, 1);
				Framework.GameKernel.LoadRemoteDebugServer(isDebug, "uiroot_wl");
				result = 0;
			}
			else if (num == 2)
			{
				bool isDebug2 = LuaDLL.luaL_checkboolean(L, 1);
				string baseFileName = ToLua.CheckString(L, 2);
				Framework.GameKernel.LoadRemoteDebugServer(isDebug2, baseFileName);
				result = 0;
			}
			else
			{
				// Any argument count other than 1 or 2 raises a Lua error that names the method,
				// and GameKernel is not called.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.GameKernel.LoadRemoteDebugServer");
			}
		}
		catch (Exception ex)
		{
			// Exceptions are converted into Lua errors here so they reach the calling Lua code as
			// errors rather than escaping the native callback.
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Lua passes an iterator, which CheckIter turns into an IEnumerator and hands to GameKernel to
	/// run as a Unity coroutine. The resulting Coroutine is pushed back as a single return value.
	/// Lua must keep that handle to stop the coroutine later.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartMonoCoroutine(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			System.Collections.IEnumerator routine = ToLua.CheckIter(L, 1);
			UnityEngine.Coroutine o = Framework.GameKernel.StartMonoCoroutine(routine);
			ToLua.PushSealed<UnityEngine.Coroutine>(L, o);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Expects the Coroutine handle returned by StartMonoCoroutine. CheckObject raises an error if
	/// the argument is not a UnityEngine.Coroutine, and nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopMonoCoroutine(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			UnityEngine.Coroutine coroutine = (UnityEngine.Coroutine)ToLua.CheckObject(L, 1, typeof(UnityEngine.Coroutine));
			Framework.GameKernel.StopMonoCoroutine(coroutine);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Like the other zero-argument wrappers, CheckArgsCount(L, 0) rejects calls that pass any
	/// argument, so a stray value from Lua becomes an error instead of being ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetResourceReload(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.SetResourceReload();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowUpdateUI(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.ShowUpdateUI();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// CreateForVisionUpdate, CreateForSkillDesigner, CreateForInitData and Create are bound as
	/// separate entry points. None of them takes arguments or returns a value to Lua; which one to
	/// call is left to the Lua side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateForVisionUpdate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.CreateForVisionUpdate();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateForSkillDesigner(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.CreateForSkillDesigner();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateForInitData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.CreateForInitData();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Create(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.Create();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Shutdown forwards directly to the static GameKernel.Shutdown and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shutdown(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.Shutdown();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// The getter wrappers from here on follow one pattern: no arguments, a single call into
	/// GameKernel, and one pushed result. PushObject wraps the returned system object so Lua can
	/// call its own bound members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLevelSys(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			NS_Level.LevelSys levelSys = Framework.GameKernel.GetLevelSys();
			ToLua.PushObject(L, levelSys);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLevelSysMulti(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			LevelSysMulti levelSysMulti = Framework.GameKernel.GetLevelSysMulti();
			ToLua.PushObject(L, levelSysMulti);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// The hero id is read with tolua_checkuint64 as an unsigned 64-bit value rather than as a Lua
	/// number, and the boolean answer is pushed as a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHero(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ulong heroid = LuaDLL.tolua_checkuint64(L, 1);
			bool b = Framework.GameKernel.IsHero(heroid);
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// The player is returned through the IPlayer interface type and pushed with PushObject, so Lua
	/// receives whatever concrete object GameKernel hands back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPlayer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			NS_Player.IPlayer player = Framework.GameKernel.GetPlayer();
			ToLua.PushObject(L, player);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillSys(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			NS_SkillSys.SkillSys skillSys = Framework.GameKernel.GetSkillSys();
			ToLua.PushObject(L, skillSys);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDataCenter(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			NS_DataCenter.DataCenter dataCenter = Framework.GameKernel.GetDataCenter();
			ToLua.PushObject(L, dataCenter);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetInputDetermine(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			InputDetermine inputDetermine = Framework.GameKernel.GetInputDetermine();
			ToLua.PushObject(L, inputDetermine);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetActorFactory(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ActorFactory actorFactory = Framework.GameKernel.GetActorFactory();
			ToLua.PushObject(L, actorFactory);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAISystem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			NS_AI.AISystem aisystem = Framework.GameKernel.GetAISystem();
			ToLua.PushObject(L, aisystem);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAIBeastSystem(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			NS_AI.AIBeastSystem aibeastSystem = Framework.GameKernel.GetAIBeastSystem();
			ToLua.PushObject(L, aibeastSystem);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetProfessionalRestraint(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			ProfessionalRestraint professionalRestraint = Framework.GameKernel.GetProfessionalRestraint();
			ToLua.PushObject(L, professionalRestraint);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Takes exactly one boolean. luaL_checkboolean raises an error if the argument is not a
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAppRunMode(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			bool b = LuaDLL.luaL_checkboolean(L, 1);
			Framework.GameKernel.SetAppRunMode(b);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHardwareMgr(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			HardwareManager hardwareMgr = Framework.GameKernel.GetHardwareMgr();
			ToLua.PushObject(L, hardwareMgr);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPoolManager(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Best_Pool.pool_manager poolManager = Framework.GameKernel.GetPoolManager();
			ToLua.PushObject(L, poolManager);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSceneSliceData(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			SceneSlicedData sceneSliceData = Framework.GameKernel.GetSceneSliceData();
			ToLua.PushObject(L, sceneSliceData);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// IsInMultiPlayerLevel and IsInNetLevel each push one boolean. Lua receives a true or false
	/// value, not an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInMultiPlayerLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool b = Framework.GameKernel.IsInMultiPlayerLevel();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsInNetLevel(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool b = Framework.GameKernel.IsInNetLevel();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// The map id is pushed with lua_pushinteger, so it arrives in Lua as an integer value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCurMapId(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int curMapId = Framework.GameKernel.GetCurMapId();
			LuaDLL.lua_pushinteger(L, curMapId);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// TraceMemoryInfo takes no arguments and pushes nothing. Any output it produces happens inside
	/// GameKernel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TraceMemoryInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.TraceMemoryInfo();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// The single string argument is passed unchanged to AddMemoryInfoSnapshot. CheckString raises
	/// an error if the argument is missing or not convertible to a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddMemoryInfoSnapshot(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			string content = ToLua.CheckString(L, 1);
			Framework.GameKernel.AddMemoryInfoSnapshot(content);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TraceMemoryPointsInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.TraceMemoryPointsInfo();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// This wrapper calls an instance method, so Lua must supply the kernel object itself, for
	/// example kernel:ClearState(). CheckObject raises an error if that first argument is not a
	/// Framework.GameKernel.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearState(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.GameKernel gameKernel = (Framework.GameKernel)ToLua.CheckObject(L, 1, typeof(Framework.GameKernel));
			gameKernel.ClearState();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// OpenABRefUnload and IsUnloadAB are a setter-and-query pair on GameKernel. The first takes no
	/// arguments; the second pushes the current boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenABRefUnload(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Framework.GameKernel.OpenABRefUnload();
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsUnloadAB(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool b = Framework.GameKernel.IsUnloadAB();
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// ToObject reads both operands without a type check, and the casts then require both to be
	/// UnityEngine.Object; otherwise the cast throws and becomes a Lua error. Unity's == overload
	/// is used, so a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object object2 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object object3 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = object2 == object3;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// Property getters are called without an argument count check, because Lua invokes them during
	/// field access rather than as ordinary calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isStartGame(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.GameKernel.isStartGame);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ResourceMgr(IntPtr L)
	{
		int result;
		try
		{
			// The cast to UnityEngine.Object selects ToLua's Push overload for Unity objects when
			// ResourceMgr is handed back to Lua.
			ToLua.Push(L, (UnityEngine.Object)Framework.GameKernel.ResourceMgr);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	/// <summary>
	/// IsSDKPayOpen is read straight from the static member and pushed as a boolean on every
	/// access, so Lua always sees the current value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsSDKPayOpen(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.GameKernel.IsSDKPayOpen);
			result = 1;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isStartGame(IntPtr L)
	{
		int result;
		try
		{
			// In a setter the assigned value is read from stack index 2, because index 1 holds the
			// target of the assignment. A non-boolean value raises a Lua error and leaves the
			// field unchanged.
			Framework.GameKernel.isStartGame = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsSDKPayOpen(IntPtr L)
	{
		int result;
		try
		{
			// Same layout as set_isStartGame: the boolean at index 2 is written to the static
			// IsSDKPayOpen, and nothing is pushed back to Lua.
			Framework.GameKernel.IsSDKPayOpen = LuaDLL.luaL_checkboolean(L, 2);
			result = 0;
		}
		catch (Exception ex)
		{
			result = LuaDLL.toluaL_exception(L, ex, null);
		}
		return result;
	}
}
