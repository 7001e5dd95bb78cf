/// <summary>
/// Binds the DataCenter class to Lua for the ToLua runtime. Register maps each Lua-visible name to
/// a static callback, and adds a New constructor, a tostring metamethod and two integer properties,
/// with System.Object as the base. The method callbacks follow one pattern: check the argument
/// count, fetch self from stack slot 1, convert the remaining slots to .NET values, call the
/// DataCenter member of the same name, push any result and return how many values were pushed. Each
/// callback catches exceptions and passes them to toluaL_exception, so .NET errors reach Lua as Lua
/// errors. The enemy, foeman and team groups each pair a Clear, an Add and a query callback that
/// take 64-bit ids.
/// </summary>
public class NS_DataCenter_DataCenterWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object is given as the base, so DataCenter inherits from no game-class binding on
		// the Lua side.
		L.BeginClass(typeof(NS_DataCenter.DataCenter), typeof(System.Object));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("RefreshUnityLights", RefreshUnityLights);
		L.RegFunction("GetLightArr", GetLightArr);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("CreateHero", CreateHero);
		L.RegFunction("GetHero", GetHero);
		L.RegFunction("ClearHero", ClearHero);
		L.RegFunction("MonsterTriggerState", MonsterTriggerState);
		L.RegFunction("IsBitMask", IsBitMask);
		L.RegFunction("SetBitMask", SetBitMask);
		L.RegFunction("StartLoadConfigData", StartLoadConfigData);
		L.RegFunction("GetResBinData", GetResBinData);
		L.RegFunction("GetPlayerData", GetPlayerData);
		L.RegFunction("GetEquip2SkillPerfCompData", GetEquip2SkillPerfCompData);
		L.RegFunction("GetAttrCalcCtrlData", GetAttrCalcCtrlData);
		L.RegFunction("ClearEnemyListData", ClearEnemyListData);
		L.RegFunction("AddEnemyListData", AddEnemyListData);
		L.RegFunction("IsInEnemyList", IsInEnemyList);
		L.RegFunction("ClearFoemanList", ClearFoemanList);
		L.RegFunction("AddFoemanList", AddFoemanList);
		L.RegFunction("IsFoemanForCSharp", IsFoemanForCSharp);
		L.RegFunction("ClearTeamList", ClearTeamList);
		L.RegFunction("AddTeamList", AddTeamList);
		L.RegFunction("IsTeamForCSharp", IsTeamForCSharp);
		L.RegFunction("QualitySettingChange", QualitySettingChange);
		L.RegFunction("SetStreamingMipmap", SetStreamingMipmap);
		L.RegFunction("GetLuaQualityLevel", GetLuaQualityLevel);
		// New maps to the constructor callback. Lua must call DataCenter.New() with a dot, because
		// a colon call passes the class table and makes the argument count nonzero.
		L.RegFunction("New", _CreateNS_DataCenter_DataCenter);
		// __tostring makes Lua's tostring() on a DataCenter userdata go through the shared
		// op_ToString helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter under one name, so Lua reads and assigns dc.mapType
		// as if it were a field.
		L.RegVar("mapType", get_mapType, set_mapType);
		L.RegVar("Open_day", get_Open_day, set_Open_day);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_DataCenter_DataCenter(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack, and that number decides the
			// branch below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so any argument leads to the throw
			// branch.
			if (count == 0)
			{
				NS_DataCenter.DataCenter obj = new NS_DataCenter.DataCenter();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message, and the callback returns
				// whatever it returns.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_DataCenter.DataCenter.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount counts self, so 1 means dc:Initialize() with no other arguments. Any
			// other count raises a Lua error before Initialize runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error unless slot 1 holds a DataCenter. The cast then turns
			// the object it returns back into a typed reference.
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			obj.Initialize();
			// Returning 0 tells Lua that the call produced no values.
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshUnityLights(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// Takes only self, like Initialize, and pushes nothing back.
			obj.RefreshUnityLights();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLightArr(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			UnityEngine.Light[] o = obj.GetLightArr();
			// The Light array goes through ToLua.Push, not PushObject, and arrives in Lua as one
			// value.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UnInitialize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// UnInitialize gets the same one-argument check as Initialize. This wrapper enforces
			// no order between the two calls.
			obj.UnInitialize();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			NS_Player.IPlayer o = obj.CreateHero();
			// CreateHero and GetHero have the same shape. The wrapper keeps no state between
			// calls, so each Lua call reaches DataCenter directly.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			NS_Player.IPlayer o = obj.GetHero();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearHero(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// ClearHero takes only self and returns nothing to Lua.
			obj.ClearHero();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MonsterTriggerState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			bool o = obj.MonsterTriggerState();
			// The bool reaches Lua as a true boolean, not a number, so Lua code should test it
			// directly rather than compare it with 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsBitMask(System.IntPtr L)
	{
		try
		{
			// Two arguments, self and one eGlobleData value, as in dc:IsBitMask(flag).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// The non-generic CheckObject with the enum type raises a Lua error unless slot 2
			// holds that enum. The cast then unboxes the value.
			NS_DataCenter.eGlobleData arg0 = (NS_DataCenter.eGlobleData)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_DataCenter.eGlobleData));
			bool o = obj.IsBitMask(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetBitMask(System.IntPtr L)
	{
		try
		{
			// Reading the count first lets one Lua name serve both SetBitMask overloads.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two arguments, as in dc:SetBitMask(flag), select the overload with one parameter.
			if (count == 2)
			{
				NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
				NS_DataCenter.eGlobleData arg0 = (NS_DataCenter.eGlobleData)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_DataCenter.eGlobleData));
				obj.SetBitMask(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// Three arguments, as in dc:SetBitMask(flag, true), select the overload that also
				// takes a bool. luaL_checkboolean rejects a non-boolean third argument.
				NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
				NS_DataCenter.eGlobleData arg0 = (NS_DataCenter.eGlobleData)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_DataCenter.eGlobleData));
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				obj.SetBitMask(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, such as a bare dc:SetBitMask(), ends here with a Lua error that
				// names the method.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_DataCenter.DataCenter.SetBitMask");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int StartLoadConfigData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// Pushes nothing, so Lua gets no result back from starting the load.
			obj.StartLoadConfigData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetResBinData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			NS_DataCenter.IResBinData o = obj.GetResBinData();
			// The return type is the IResBinData interface, and PushObject pushes whatever object
			// DataCenter hands back.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetPlayerData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			NS_Player.PlayerData o = obj.GetPlayerData();
			// GetPlayerData, GetEquip2SkillPerfCompData and GetAttrCalcCtrlData each push one
			// object with PushObject, so each yields exactly one Lua value.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetEquip2SkillPerfCompData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			Equip2SkillPerfComp o = obj.GetEquip2SkillPerfCompData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetAttrCalcCtrlData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			AttributeCalcSys.AttrCalcCtrl o = obj.GetAttrCalcCtrlData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearEnemyListData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// Clearing takes only self, so dc:ClearEnemyListData() with any extra argument fails
			// the count check.
			obj.ClearEnemyListData();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddEnemyListData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// tolua_checkint64 raises a Lua error unless slot 2 can be read as a signed 64-bit
			// integer. The cast turns it into the LuaInteger64 that AddEnemyListData takes.
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.AddEnemyListData(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsInEnemyList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// The query reads slot 2 with tolua_checkuint64, as an unsigned 64-bit integer, while
			// AddEnemyListData reads its id as signed.
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.IsInEnemyList(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearFoemanList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// The foeman group follows the enemy group: Clear takes only self, Add reads a signed
			// id and the query reads an unsigned one.
			obj.ClearFoemanList();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddFoemanList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// Same signed 64-bit read and LuaInteger64 cast as AddEnemyListData.
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.AddFoemanList(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsFoemanForCSharp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// Unsigned 64-bit read, as in IsInEnemyList. The answer is pushed as a Lua boolean.
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.IsFoemanForCSharp(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClearTeamList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// The team group repeats the same Clear, Add and query shape a third time.
			obj.ClearTeamList();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddTeamList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// The id reaches AddTeamList as a LuaInteger64 made from the signed read.
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.AddTeamList(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsTeamForCSharp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// IsTeamForCSharp receives the id as a UInt64 and its bool goes back to Lua.
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.IsTeamForCSharp(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QualitySettingChange(System.IntPtr L)
	{
		try
		{
			// Three arguments: self and two values of any Lua type.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// ToVarObject converts whatever Lua value sits in the slot, so no type check happens
			// here. Any checking is left to QualitySettingChange, which receives plain objects.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			object arg1 = LuaInterface.ToLua.ToVarObject(L, 3);
			obj.QualitySettingChange(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetStreamingMipmap(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			// Takes only self and returns nothing to Lua.
			obj.SetStreamingMipmap();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLuaQualityLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)LuaInterface.ToLua.CheckObject<NS_DataCenter.DataCenter>(L, 1);
			int o = obj.GetLuaQualityLevel();
			// The int result is pushed with lua_pushinteger, so Lua receives it as an integer.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapType(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Property getters use ToObject instead of CheckObject, so slot 1 is not type-checked.
			// A wrong type fails at the cast and the catch reports it.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)o;
			int ret = obj.mapType;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// toluaL_exception receives o and a nil-index message, so the error can say mapType
			// was read from a nil value when slot 1 held nothing.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Open_day(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Same unchecked read of self as get_mapType.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)o;
			int ret = obj.Open_day;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// The message names Open_day, so a nil-value error points at this property.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Open_day on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)o;
			// luaL_checknumber reads a double and the int cast truncates toward zero, so
			// dc.mapType = 3.9 stores 3 and -2.5 stores -2. A non-number raises a Lua error.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mapType = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Passing o lets the error say a nil value was indexed when the assignment targets a
			// missing object.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Open_day(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_DataCenter.DataCenter obj = (NS_DataCenter.DataCenter)o;
			// Same truncation as mapType, so dc.Open_day = 7.5 stores 7.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Open_day = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// The fixed message names Open_day, so a nil-value error points at the property being
			// assigned.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Open_day on a nil value");
		}
	}
}
