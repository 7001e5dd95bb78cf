/*
 * Exposes NS_Level.LevelDataInfo to Lua through the ToLua binding layer. Register builds a Lua
 * class table in which each function or variable name points at one static callback below. Each
 * callback reads its inputs from the Lua stack handle L, with the LevelDataInfo receiver at index
 * 1 and any argument at index 2. It forwards the call to the matching C# member, pushes any
 * result, and returns how many values it pushed. The Set, Add and Get callbacks check their
 * argument count strictly, while the get_ and set_ accessors do not. Every callback turns a C#
 * exception into a Lua error instead of letting it escape into native Lua code.
 */
using System;
using LuaInterface;

public class NS_Level_LevelDataInfoWrap
{
	/// <summary>
	/// Must run against a LuaState before any Lua script can touch LevelDataInfo. Each string here
	/// is the name Lua code uses, so renaming a string changes the Lua API even if the C# callback
	/// keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for LevelDataInfo with System.Object as its base type. Every
		// RegFunction and RegVar up to EndClass attaches to this table.
		L.BeginClass(typeof(NS_Level.LevelDataInfo), typeof(System.Object), null);
		// Collection members are registered in pairs: a SetX that passes a whole Lua table to the
		// C# setter, and an AddX that calls the C# adder and returns what it yields. GetX lookups
		// are registered only for flocks, field flocks, monsters and scene switches.
		L.RegFunction("SetBirth", SetBirth);
		L.RegFunction("AddBirth", AddBirth);
		L.RegFunction("SetSceneMonster", SetSceneMonster);
		L.RegFunction("AddSceneMonster", AddSceneMonster);
		L.RegFunction("SetRandomBox", SetRandomBox);
		L.RegFunction("AddRandomBox", AddRandomBox);
		L.RegFunction("SetCollectPoint", SetCollectPoint);
		L.RegFunction("AddCollectPoint", AddCollectPoint);
		L.RegFunction("SetCatchFishPoint", SetCatchFishPoint);
		L.RegFunction("AddCatchFishPoint", AddCatchFishPoint);
		L.RegFunction("SetSceneBlocks", SetSceneBlocks);
		L.RegFunction("AddSceneBlock", AddSceneBlock);
		L.RegFunction("SetSceneSwitchs", SetSceneSwitchs);
		L.RegFunction("AddSceneSwitch", AddSceneSwitch);
		L.RegFunction("SetSafeAreas", SetSafeAreas);
		L.RegFunction("AddSafeArea", AddSafeArea);
		L.RegFunction("SetSparePoints", SetSparePoints);
		L.RegFunction("AddSparePoint", AddSparePoint);
		L.RegFunction("SetFlock", SetFlock);
		L.RegFunction("AddFlock", AddFlock);
		L.RegFunction("GetFlock", GetFlock);
		// GetMosnter and GetFeildMosnter are registered with exactly these spellings, so Lua
		// scripts have to call these exact strings.
		L.RegFunction("GetMosnter", GetMosnter);
		L.RegFunction("GetSceneSwitch", GetSceneSwitch);
		L.RegFunction("SetFeildFlock", SetFeildFlock);
		L.RegFunction("AddFeildFlock", AddFeildFlock);
		L.RegFunction("GetFeildFlock", GetFeildFlock);
		L.RegFunction("GetFeildMosnter", GetFeildMosnter);
		L.RegFunction("SetNpc", SetNpc);
		L.RegFunction("AddNpc", AddNpc);
		L.RegFunction("SetImageTrigger", SetImageTrigger);
		L.RegFunction("AddImageTrigger", AddImageTrigger);
		L.RegFunction("SetSpeciaFlock", SetSpeciaFlock);
		L.RegFunction("AddSpeciaFlock", AddSpeciaFlock);
		L.RegFunction("SetCameraSwitch", SetCameraSwitch);
		L.RegFunction("AddCameraSwitch", AddCameraSwitch);
		L.RegFunction("SetPracticeAreas", SetPracticeAreas);
		L.RegFunction("AddPracticeArea", AddPracticeArea);
		L.RegFunction("SetSceneAnimator", SetSceneAnimator);
		L.RegFunction("AddSceneAnimator", AddSceneAnimator);
		// Lua builds instances with LevelDataInfo.New(), which maps to the zero-argument
		// constructor wrapper below.
		L.RegFunction("New", _CreateNS_Level_LevelDataInfo);
		// __tostring is a Lua metamethod, so tostring(info) or print(info) on an instance runs
		// ToLua's generic op_ToString handler, not any code in this file.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar ties a field name to a getter and setter pair, so reading info.LevelID calls
		// get_LevelID and assigning it calls set_LevelID. The count fields and their arrays are
		// registered as separate variables, and nothing in this wrapper keeps each pair in step.
		L.RegVar("LevelID", get_LevelID, set_LevelID);
		L.RegVar("SceneName", get_SceneName, set_SceneName);
		L.RegVar("birthCount", get_birthCount, set_birthCount);
		L.RegVar("birth", get_birth, set_birth);
		L.RegVar("LevelFlockCount", get_LevelFlockCount, set_LevelFlockCount);
		L.RegVar("Flock", get_Flock, set_Flock);
		L.RegVar("SceneMonsterCount", get_SceneMonsterCount, set_SceneMonsterCount);
		L.RegVar("SceneMonsters", get_SceneMonsters, set_SceneMonsters);
		L.RegVar("SceneBlocksCount", get_SceneBlocksCount, set_SceneBlocksCount);
		L.RegVar("SceneBlocks", get_SceneBlocks, set_SceneBlocks);
		L.RegVar("SceneSwitchsCount", get_SceneSwitchsCount, set_SceneSwitchsCount);
		L.RegVar("SceneSwitchs", get_SceneSwitchs, set_SceneSwitchs);
		L.RegVar("NpcCount", get_NpcCount, set_NpcCount);
		L.RegVar("LevelNpcs", get_LevelNpcs, set_LevelNpcs);
		L.RegVar("sparePointCount", get_sparePointCount, set_sparePointCount);
		L.RegVar("sparePoints", get_sparePoints, set_sparePoints);
		L.RegVar("safeAreasCount", get_safeAreasCount, set_safeAreasCount);
		L.RegVar("safeAreas", get_safeAreas, set_safeAreas);
		L.RegVar("FeildFlockCount", get_FeildFlockCount, set_FeildFlockCount);
		L.RegVar("feildFlock", get_feildFlock, set_feildFlock);
		L.RegVar("RandomBoxCount", get_RandomBoxCount, set_RandomBoxCount);
		L.RegVar("randomBoxs", get_randomBoxs, set_randomBoxs);
		L.RegVar("CollectPointCount", get_CollectPointCount, set_CollectPointCount);
		L.RegVar("collectPoints", get_collectPoints, set_collectPoints);
		L.RegVar("CatchFishPointCount", get_CatchFishPointCount, set_CatchFishPointCount);
		L.RegVar("catchFishPoints", get_catchFishPoints, set_catchFishPoints);
		L.RegVar("imageTriggerCount", get_imageTriggerCount, set_imageTriggerCount);
		L.RegVar("imageTriggers", get_imageTriggers, set_imageTriggers);
		L.RegVar("specialFlockCount", get_specialFlockCount, set_specialFlockCount);
		L.RegVar("specialFlock", get_specialFlock, set_specialFlock);
		L.RegVar("cameraSwitchCount", get_cameraSwitchCount, set_cameraSwitchCount);
		L.RegVar("cameraSwitch", get_cameraSwitch, set_cameraSwitch);
		L.RegVar("practiceAreasCount", get_practiceAreasCount, set_practiceAreasCount);
		L.RegVar("practiceAreas", get_practiceAreas, set_practiceAreas);
		L.RegVar("sceneAnimatorCount", get_sceneAnimatorCount, set_sceneAnimatorCount);
		L.RegVar("sceneAnimator", get_sceneAnimator, set_sceneAnimator);
		// Closes the LevelDataInfo class table; a registration placed after this line would not
		// attach to it.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that native Lua code calls back into, which
	/// ahead-of-time compiled builds require. Every callback in this file carries it. The int
	/// result is the number of values left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNS_Level_LevelDataInfo(IntPtr L)
	{
		try
		{
			// For a freshly called C function, lua_gettop gives the number of arguments Lua
			// passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the bare call form is accepted. LevelDataInfo.New() gives a count of 0.
			// LevelDataInfo:New() passes the class table as a hidden first argument, so the count
			// is 1 and the call lands in the error branch.
			if (count == 0)
			{
				NS_Level.LevelDataInfo obj = new NS_Level.LevelDataInfo();
				// Pushes the new instance as userdata carrying the LevelDataInfo metatable;
				// returning 1 tells Lua one result is waiting.
				ToLua.PushObject(L, obj);
				return 1;
			}			
			else
			{
				// luaL_throw raises a Lua error with this text, so any argument passed to New is
				// rejected rather than ignored.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelDataInfo.New");
			}
		}
		catch(Exception e)
		{
			// toluaL_exception raises the caught C# exception as a Lua error in the calling
			// script. Without it, the exception would unwind across the native Lua boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Called from Lua as info:SetBirth(tbl), which puts info at stack index 1 and the table at
	/// index 2. The whole table goes to the C# SetBirth in one call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetBirth(IntPtr L)
	{
		try
		{
			// Exactly two stack values are required. Writing info.SetBirth(tbl) with a dot drops
			// the receiver, leaves one value, and fails this check before anything else runs.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject verifies that index 1 holds a LevelDataInfo and raises a Lua error
			// otherwise; the cast only narrows its return type.
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// NormalAttr arrays are read with ToLua's struct-array helper, not CheckObjectArray.
			// The birth, sparePoints, AddBirth and AddSparePoint paths all use the matching struct
			// helpers, so any change to how NormalAttr is marshalled must cover all of them.
			NS_Level.NormalAttr[] arg0 = ToLua.CheckStructArray<NS_Level.NormalAttr>(L, 2);
			obj.SetBirth(arg0);
			// Nothing is pushed, so Lua gets no results from SetBirth.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Takes only the receiver, so Lua calls info:AddBirth() and gets back the NormalAttr that the
	/// C# AddBirth returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBirth(IntPtr L)
	{
		try
		{
			// The receiver alone must be on the stack; an extra argument such as info:AddBirth(x)
			// fails the count check.
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.NormalAttr o = obj.AddBirth();
			// PushValue is ToLua's value-type push, matching the struct-array read in SetBirth.
			// The other Add callbacks use PushObject because their element types are read with
			// CheckObjectArray.
			ToLua.PushValue<NS_Level.NormalAttr>(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Same shape as SetBirth, but the elements are LevelMonster and go through CheckObjectArray,
	/// so each table entry is checked against that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSceneMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// CheckObjectArray converts the Lua value at index 2 into a LevelMonster[] and raises
			// a Lua error if it cannot.
			NS_Level.LevelMonster[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelMonster>(L, 2);
			obj.SetSceneMonster(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// One-argument call info:AddSceneMonster(); the LevelMonster returned by the C# adder goes
	/// back to Lua through PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSceneMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelMonster o = obj.AddSceneMonster();
			// Pushing the result lets the Lua caller keep working with the returned element;
			// returning 1 exposes it as the call's single result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Random boxes, collect points and catch-fish points all use LevelCommPoint elements. The
	/// three Set callbacks therefore accept the same kind of table and differ only in which C#
	/// setter receives it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRandomBox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// The LevelCommPoint array is built from the Lua value at index 2 and passed straight
			// to SetRandomBox.
			NS_Level.LevelCommPoint[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCommPoint>(L, 2);
			obj.SetRandomBox(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Called as info:AddRandomBox() with no extra arguments; the LevelCommPoint returned by the C#
	/// AddRandomBox is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRandomBox(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCommPoint o = obj.AddRandomBox();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Forwards a LevelCommPoint table to the C# SetCollectPoint, with the receiver first and the
	/// table second, as in the other Set callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCollectPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCommPoint[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCommPoint>(L, 2);
			obj.SetCollectPoint(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddCollectPoint and returns its LevelCommPoint result to Lua as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCollectPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCommPoint o = obj.AddCollectPoint();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelCommPoint table to the C# SetCatchFishPoint; a Lua value that cannot become
	/// that array type raises an error from CheckObjectArray.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCatchFishPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCommPoint[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCommPoint>(L, 2);
			obj.SetCatchFishPoint(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddCatchFishPoint and pushes the LevelCommPoint it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCatchFishPoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCommPoint o = obj.AddCatchFishPoint();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// The setter is registered under the plural name SetSceneBlocks and the adder under
	/// AddSceneBlock; Lua must use each string exactly as registered.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSceneBlocks(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// Each entry of the Lua table is checked as a LevelSceneBlock while the array is
			// built.
			NS_Level.LevelSceneBlock[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSceneBlock>(L, 2);
			obj.SetSceneBlocks(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddSceneBlock and pushes the LevelSceneBlock it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSceneBlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSceneBlock o = obj.AddSceneBlock();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelSceneSwitch table to the C# SetSceneSwitchs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSceneSwitchs(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSceneSwitch[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSceneSwitch>(L, 2);
			obj.SetSceneSwitchs(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddSceneSwitch and returns its LevelSceneSwitch result. GetSceneSwitch further
	/// down is the matching lookup by integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSceneSwitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSceneSwitch o = obj.AddSceneSwitch();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelSafeArea table to the C# SetSafeAreas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSafeAreas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSafeArea[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSafeArea>(L, 2);
			obj.SetSafeAreas(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddSafeArea and pushes the LevelSafeArea it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSafeArea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSafeArea o = obj.AddSafeArea();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// This is the second NormalAttr collection, read with the struct-array helper exactly as
	/// SetBirth reads it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSparePoints(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// Reading through CheckStructArray here, rather than CheckObjectArray, keeps it
			// consistent with get_sparePoints and set_sparePoints.
			NS_Level.NormalAttr[] arg0 = ToLua.CheckStructArray<NS_Level.NormalAttr>(L, 2);
			obj.SetSparePoints(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddSparePoint and pushes the NormalAttr result with PushValue, mirroring
	/// AddBirth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSparePoint(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.NormalAttr o = obj.AddSparePoint();
			ToLua.PushValue<NS_Level.NormalAttr>(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelFlock table to the C# SetFlock. GetFlock and GetMosnter below read from the
	/// same instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelFlock[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelFlock>(L, 2);
			obj.SetFlock(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Unlike most Add callbacks, this one takes the element from Lua. info:AddFlock(flock) hands
	/// the LevelFlock to the C# AddFlock, and whatever that method returns is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFlock(IntPtr L)
	{
		try
		{
			// Two values are required here, not one, so info:AddFlock() with no flock fails the
			// count check before the C# method runs.
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// Index 2 is checked as a LevelFlock userdata; a value of another type, such as a
			// plain Lua table, makes CheckObject raise a Lua error.
			NS_Level.LevelFlock arg0 = (NS_Level.LevelFlock)ToLua.CheckObject<NS_Level.LevelFlock>(L, 2);
			NS_Level.LevelFlock o = obj.AddFlock(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Looks up a flock by an integer. The result is pushed with PushObject, and Lua receives it as
	/// one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// luaL_checknumber raises a Lua error for a non-numeric argument. Casting the
			// resulting double to int truncates toward zero, so info:GetFlock(2.9) passes 2 and
			// -0.5 passes 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			NS_Level.LevelFlock o = obj.GetFlock(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Looks up a LevelMonster using a FlockIndex instead of a plain number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMosnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// StackTraits<FlockIndex>.Check is ToLua's generic typed reader for index 2; it raises
			// a Lua error when that value is not a FlockIndex.
			NS_Level.FlockIndex arg0 = StackTraits<NS_Level.FlockIndex>.Check(L, 2);
			NS_Level.LevelMonster o = obj.GetMosnter(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Looks up a scene switch by integer, with the same number handling as GetFlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSceneSwitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// The argument is truncated to an int the same way, so 1.5 becomes 1 before it reaches
			// the C# GetSceneSwitch.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			NS_Level.LevelSceneSwitch o = obj.GetSceneSwitch(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a FeildFlock table to the C# SetFeildFlock; this collection is separate from the
	/// LevelFlock array handled by SetFlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFeildFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.FeildFlock[] arg0 = ToLua.CheckObjectArray<NS_Level.FeildFlock>(L, 2);
			obj.SetFeildFlock(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Like AddFlock, this takes the element as argument 2 and pushes back whatever the C#
	/// AddFeildFlock returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddFeildFlock(IntPtr L)
	{
		try
		{
			// The count must be two, receiver plus FeildFlock; a LevelFlock or another type at
			// index 2 is rejected by the CheckObject on the next line.
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.FeildFlock arg0 = (NS_Level.FeildFlock)ToLua.CheckObject<NS_Level.FeildFlock>(L, 2);
			NS_Level.FeildFlock o = obj.AddFeildFlock(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Looks up a FeildFlock by an integer that is truncated from the Lua number, as in GetFlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFeildFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			NS_Level.FeildFlock o = obj.GetFeildFlock(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Takes the same FlockIndex argument type as GetMosnter but forwards it to the C#
	/// GetFeildMosnter instead, so the lookup goes through the field-flock method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFeildMosnter(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			// Index 2 is read with the same typed StackTraits check used by GetMosnter.
			NS_Level.FlockIndex arg0 = StackTraits<NS_Level.FlockIndex>.Check(L, 2);
			NS_Level.LevelMonster o = obj.GetFeildMosnter(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelNpc table to the C# SetNpc. The LevelNpcs field registered through RegVar is
	/// written by set_LevelNpcs, which assigns the field directly without calling this method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelNpc[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelNpc>(L, 2);
			obj.SetNpc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddNpc and pushes the LevelNpc it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelNpc o = obj.AddNpc();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelImageTrigger table to the C# SetImageTrigger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetImageTrigger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelImageTrigger[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelImageTrigger>(L, 2);
			obj.SetImageTrigger(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddImageTrigger and returns its LevelImageTrigger result as one Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddImageTrigger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelImageTrigger o = obj.AddImageTrigger();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Registered under the name SetSpeciaFlock, with SpecialFlock elements; the Lua spelling must
	/// match that registration string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSpeciaFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.SpecialFlock[] arg0 = ToLua.CheckObjectArray<NS_Level.SpecialFlock>(L, 2);
			obj.SetSpeciaFlock(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddSpeciaFlock and pushes the SpecialFlock it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSpeciaFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.SpecialFlock o = obj.AddSpeciaFlock();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelCameraSwitch table to the C# SetCameraSwitch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetCameraSwitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCameraSwitch[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCameraSwitch>(L, 2);
			obj.SetCameraSwitch(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddCameraSwitch and pushes the LevelCameraSwitch it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCameraSwitch(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelCameraSwitch o = obj.AddCameraSwitch();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelPracticeArea table to the C# SetPracticeAreas.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPracticeAreas(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelPracticeArea[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelPracticeArea>(L, 2);
			obj.SetPracticeAreas(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddPracticeArea and pushes the LevelPracticeArea it returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPracticeArea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelPracticeArea o = obj.AddPracticeArea();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Passes a LevelSceneAnimator table to the C# SetSceneAnimator.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetSceneAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSceneAnimator[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSceneAnimator>(L, 2);
			obj.SetSceneAnimator(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// Calls the C# AddSceneAnimator and pushes the LevelSceneAnimator it returns; this is the last
	/// of the method callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSceneAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)ToLua.CheckObject<NS_Level.LevelDataInfo>(L, 1);
			NS_Level.LevelSceneAnimator o = obj.AddSceneAnimator();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}	

	/// <summary>
	/// The field getters run when Lua indexes an instance, as in info.LevelID. Index 1 holds that
	/// instance, and the getters make no argument-count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelID(IntPtr L)
	{
		// o is declared before the try so the catch can pass it to toluaL_exception, even when the
		// failure happens after it was read.
		object o = null;

		try
		{
			// ToObject fetches the object at index 1 without a type check; a wrong type makes the
			// cast on the next line throw, and the catch turns that into a Lua error.
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.LevelID;
			// lua_pushinteger returns the int to Lua as a number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// toluaL_exception receives o together with this member-specific text, so the error
			// can reflect whether the receiver was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LevelID on a nil value");
		}
	}

	/// <summary>
	/// Reads SceneName and returns it to Lua as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			string ret = obj.SceneName;
			// lua_pushstring converts the C# string into a Lua string value.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneName on a nil value");
		}
	}

	/// <summary>
	/// Reads the stored birthCount field. It is not computed from the length of birth here, so it
	/// holds whatever was last assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_birthCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.birthCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birthCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the birth array as it is stored on the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_birth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.NormalAttr[] ret = obj.birth;
			// ToLua.Push hands the NormalAttr array to ToLua's generic array push, so Lua sees it
			// through ToLua's array binding rather than as a plain table.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birth on a nil value");
		}
	}

	/// <summary>
	/// Reads LevelFlockCount; like the other counts, it is independent of the array registered next
	/// to it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelFlockCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.LevelFlockCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LevelFlockCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the Flock array of LevelFlock through ToLua's generic array push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Flock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelFlock[] ret = obj.Flock;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Flock on a nil value");
		}
	}

	/// <summary>
	/// Reads SceneMonsterCount as an integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneMonsterCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.SceneMonsterCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMonsterCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the SceneMonsters array. The adder for this data is registered as AddSceneMonster,
	/// not under the field name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneMonsters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelMonster[] ret = obj.SceneMonsters;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMonsters on a nil value");
		}
	}

	/// <summary>
	/// Reads SceneBlocksCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneBlocksCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.SceneBlocksCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneBlocksCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the SceneBlocks array of LevelSceneBlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneBlocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSceneBlock[] ret = obj.SceneBlocks;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneBlocks on a nil value");
		}
	}

	/// <summary>
	/// Reads SceneSwitchsCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneSwitchsCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.SceneSwitchsCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneSwitchsCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the SceneSwitchs array. GetSceneSwitch offers lookup by integer through the C#
	/// method instead.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneSwitchs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSceneSwitch[] ret = obj.SceneSwitchs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneSwitchs on a nil value");
		}
	}

	/// <summary>
	/// Reads NpcCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NpcCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.NpcCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the LevelNpcs array, the field exposed under that name, as opposed to the SetNpc
	/// method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LevelNpcs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelNpc[] ret = obj.LevelNpcs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LevelNpcs on a nil value");
		}
	}

	/// <summary>
	/// Reads sparePointCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sparePointCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.sparePointCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sparePointCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the sparePoints array of NormalAttr through the same generic Push as get_birth.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sparePoints(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.NormalAttr[] ret = obj.sparePoints;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sparePoints on a nil value");
		}
	}

	/// <summary>
	/// Reads safeAreasCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_safeAreasCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.safeAreasCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index safeAreasCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the safeAreas array of LevelSafeArea.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_safeAreas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSafeArea[] ret = obj.safeAreas;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index safeAreas on a nil value");
		}
	}

	/// <summary>
	/// Reads FeildFlockCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FeildFlockCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.FeildFlockCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FeildFlockCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the feildFlock array, registered with a lowercase first letter, unlike its count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_feildFlock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.FeildFlock[] ret = obj.feildFlock;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index feildFlock on a nil value");
		}
	}

	/// <summary>
	/// Reads RandomBoxCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RandomBoxCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.RandomBoxCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomBoxCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the randomBoxs array of LevelCommPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_randomBoxs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCommPoint[] ret = obj.randomBoxs;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomBoxs on a nil value");
		}
	}

	/// <summary>
	/// Reads CollectPointCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CollectPointCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.CollectPointCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollectPointCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the collectPoints array, which has the same element type as randomBoxs and
	/// catchFishPoints.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_collectPoints(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCommPoint[] ret = obj.collectPoints;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectPoints on a nil value");
		}
	}

	/// <summary>
	/// Reads CatchFishPointCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CatchFishPointCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.CatchFishPointCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CatchFishPointCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the catchFishPoints array of LevelCommPoint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_catchFishPoints(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCommPoint[] ret = obj.catchFishPoints;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catchFishPoints on a nil value");
		}
	}

	/// <summary>
	/// Reads imageTriggerCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_imageTriggerCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.imageTriggerCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imageTriggerCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the imageTriggers array of LevelImageTrigger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_imageTriggers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelImageTrigger[] ret = obj.imageTriggers;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imageTriggers on a nil value");
		}
	}

	/// <summary>
	/// Reads specialFlockCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialFlockCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.specialFlockCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index specialFlockCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the specialFlock array of SpecialFlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_specialFlock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.SpecialFlock[] ret = obj.specialFlock;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index specialFlock on a nil value");
		}
	}

	/// <summary>
	/// Reads cameraSwitchCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraSwitchCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.cameraSwitchCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSwitchCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the cameraSwitch array of LevelCameraSwitch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cameraSwitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCameraSwitch[] ret = obj.cameraSwitch;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSwitch on a nil value");
		}
	}

	/// <summary>
	/// Reads practiceAreasCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_practiceAreasCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.practiceAreasCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index practiceAreasCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the practiceAreas array of LevelPracticeArea.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_practiceAreas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelPracticeArea[] ret = obj.practiceAreas;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index practiceAreas on a nil value");
		}
	}

	/// <summary>
	/// Reads sceneAnimatorCount.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneAnimatorCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int ret = obj.sceneAnimatorCount;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneAnimatorCount on a nil value");
		}
	}

	/// <summary>
	/// Returns the sceneAnimator array of LevelSceneAnimator, the last of the field getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sceneAnimator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSceneAnimator[] ret = obj.sceneAnimator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneAnimator on a nil value");
		}
	}

	/// <summary>
	/// The field setters get the instance at index 1 and the new value at index 2, so info.LevelID
	/// = 7 calls this with info and 7. They return 0 because an assignment yields nothing in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			// luaL_checknumber raises a Lua error for non-numbers, and fractional values are
			// truncated, so assigning 7.9 stores 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LevelID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same member-specific nil message as the getter, so reading or writing
			// LevelID on a nil receiver reports the same text.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LevelID on a nil value");
		}
	}

	/// <summary>
	/// Writes SceneName from a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			// CheckString reads index 2 as a string and raises a Lua error when it cannot.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SceneName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneName on a nil value");
		}
	}

	/// <summary>
	/// Writes only birthCount; the birth array is not resized or compared with the new value here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_birthCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			// Same number handling as LevelID: 3.9 stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.birthCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birthCount on a nil value");
		}
	}

	/// <summary>
	/// Replaces the birth array wholesale with one built from index 2; birthCount is not changed by
	/// this setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_birth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			// Uses the struct-array helper for NormalAttr, consistent with SetBirth and
			// set_sparePoints.
			NS_Level.NormalAttr[] arg0 = ToLua.CheckStructArray<NS_Level.NormalAttr>(L, 2);
			obj.birth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index birth on a nil value");
		}
	}

	/// <summary>
	/// Writes LevelFlockCount only, truncating the Lua number to an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelFlockCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LevelFlockCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LevelFlockCount on a nil value");
		}
	}

	/// <summary>
	/// Replaces the Flock array directly without calling the C# SetFlock, so this assignment
	/// bypasses whatever SetFlock does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Flock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelFlock[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelFlock>(L, 2);
			obj.Flock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Flock on a nil value");
		}
	}

	/// <summary>
	/// Writes SceneMonsterCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneMonsterCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SceneMonsterCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMonsterCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns the SceneMonsters field directly from a LevelMonster table, without calling
	/// SetSceneMonster.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneMonsters(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelMonster[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelMonster>(L, 2);
			obj.SceneMonsters = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneMonsters on a nil value");
		}
	}

	/// <summary>
	/// Writes SceneBlocksCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneBlocksCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SceneBlocksCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneBlocksCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns SceneBlocks directly from a LevelSceneBlock table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneBlocks(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSceneBlock[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSceneBlock>(L, 2);
			obj.SceneBlocks = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneBlocks on a nil value");
		}
	}

	/// <summary>
	/// Writes SceneSwitchsCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneSwitchsCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SceneSwitchsCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneSwitchsCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns SceneSwitchs directly from a LevelSceneSwitch table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneSwitchs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSceneSwitch[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSceneSwitch>(L, 2);
			obj.SceneSwitchs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SceneSwitchs on a nil value");
		}
	}

	/// <summary>
	/// Writes NpcCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NpcCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.NpcCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NpcCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns LevelNpcs directly, not through the C# SetNpc.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LevelNpcs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelNpc[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelNpc>(L, 2);
			obj.LevelNpcs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LevelNpcs on a nil value");
		}
	}

	/// <summary>
	/// Writes sparePointCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sparePointCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sparePointCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sparePointCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns sparePoints from a NormalAttr table read with the struct-array helper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sparePoints(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.NormalAttr[] arg0 = ToLua.CheckStructArray<NS_Level.NormalAttr>(L, 2);
			obj.sparePoints = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sparePoints on a nil value");
		}
	}

	/// <summary>
	/// Writes safeAreasCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_safeAreasCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.safeAreasCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index safeAreasCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns safeAreas directly from a LevelSafeArea table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_safeAreas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSafeArea[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSafeArea>(L, 2);
			obj.safeAreas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index safeAreas on a nil value");
		}
	}

	/// <summary>
	/// Writes FeildFlockCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FeildFlockCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.FeildFlockCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FeildFlockCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns feildFlock directly, without calling SetFeildFlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_feildFlock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.FeildFlock[] arg0 = ToLua.CheckObjectArray<NS_Level.FeildFlock>(L, 2);
			obj.feildFlock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index feildFlock on a nil value");
		}
	}

	/// <summary>
	/// Writes RandomBoxCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RandomBoxCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RandomBoxCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomBoxCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns randomBoxs directly from a LevelCommPoint table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_randomBoxs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCommPoint[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCommPoint>(L, 2);
			obj.randomBoxs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index randomBoxs on a nil value");
		}
	}

	/// <summary>
	/// Writes CollectPointCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CollectPointCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CollectPointCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollectPointCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns collectPoints directly from a LevelCommPoint table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_collectPoints(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCommPoint[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCommPoint>(L, 2);
			obj.collectPoints = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectPoints on a nil value");
		}
	}

	/// <summary>
	/// Writes CatchFishPointCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CatchFishPointCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CatchFishPointCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CatchFishPointCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns catchFishPoints directly from a LevelCommPoint table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_catchFishPoints(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCommPoint[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCommPoint>(L, 2);
			obj.catchFishPoints = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catchFishPoints on a nil value");
		}
	}

	/// <summary>
	/// Writes imageTriggerCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_imageTriggerCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.imageTriggerCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imageTriggerCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns imageTriggers directly, without calling SetImageTrigger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_imageTriggers(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelImageTrigger[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelImageTrigger>(L, 2);
			obj.imageTriggers = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index imageTriggers on a nil value");
		}
	}

	/// <summary>
	/// Writes specialFlockCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialFlockCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.specialFlockCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index specialFlockCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns specialFlock directly, without calling SetSpeciaFlock.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_specialFlock(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.SpecialFlock[] arg0 = ToLua.CheckObjectArray<NS_Level.SpecialFlock>(L, 2);
			obj.specialFlock = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index specialFlock on a nil value");
		}
	}

	/// <summary>
	/// Writes cameraSwitchCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraSwitchCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cameraSwitchCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSwitchCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns cameraSwitch directly from a LevelCameraSwitch table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cameraSwitch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelCameraSwitch[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelCameraSwitch>(L, 2);
			obj.cameraSwitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cameraSwitch on a nil value");
		}
	}

	/// <summary>
	/// Writes practiceAreasCount only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_practiceAreasCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.practiceAreasCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index practiceAreasCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns practiceAreas directly from a LevelPracticeArea table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_practiceAreas(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelPracticeArea[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelPracticeArea>(L, 2);
			obj.practiceAreas = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index practiceAreas on a nil value");
		}
	}

	/// <summary>
	/// Writes sceneAnimatorCount only; the sceneAnimator array is left as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneAnimatorCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.sceneAnimatorCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneAnimatorCount on a nil value");
		}
	}

	/// <summary>
	/// Assigns sceneAnimator directly, without calling SetSceneAnimator. This is the last setter
	/// registered in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sceneAnimator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			NS_Level.LevelDataInfo obj = (NS_Level.LevelDataInfo)o;
			NS_Level.LevelSceneAnimator[] arg0 = ToLua.CheckObjectArray<NS_Level.LevelSceneAnimator>(L, 2);
			obj.sceneAnimator = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneAnimator on a nil value");
		}
	}
}
