/*
 * Exposes NS_Level.LevelObjectMgr to Lua through the ToLua binding. Register builds the Lua class
 * table, naming each callable method and field accessor. Every static entry point below is then
 * invoked by the Lua runtime with a raw state pointer. Instance methods and field accessors read
 * the manager from stack slot 1 and the remaining arguments from later slots. They convert those
 * values to C# types, forward the call to the manager, push at most one result back, and return
 * the number of values pushed. Methods with several C# overloads choose one only by how many
 * values sit on the stack, and any exception raised while converting or calling becomes a Lua
 * error rather than escaping into native code.
 */
using System;

public class NS_Level_LevelObjectMgrWrap
{
	/// <summary>
	/// Registers the class with a Lua state. It has to run before any Lua script touches
	/// LevelObjectMgr, because until EndClass finishes, none of the names below exist on the Lua
	/// side.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table for LevelObjectMgr with System.Object as its base.
		// Every RegFunction and RegVar that follows adds to that open table, so all of them must
		// stay between this call and EndClass.
		L.BeginClass(typeof(NS_Level.LevelObjectMgr), typeof(System.Object));
		// The string is the name Lua scripts call, and the delegate is the entry point that runs.
		// Renaming a C# wrapper method changes nothing in Lua unless this string changes too, and
		// a string that no longer matches existing scripts breaks them silently at call time.
		L.RegFunction("InitRootObject", new LuaInterface.LuaCSFunction(InitRootObject));
		L.RegFunction("Initialize", new LuaInterface.LuaCSFunction(Initialize));
		L.RegFunction("Uninitialize", new LuaInterface.LuaCSFunction(Uninitialize));
		L.RegFunction("GetLevelBatchDataCenter", new LuaInterface.LuaCSFunction(GetLevelBatchDataCenter));
		L.RegFunction("PushIObjectParent", new LuaInterface.LuaCSFunction(PushIObjectParent));
		L.RegFunction("AddPreloadInfo", new LuaInterface.LuaCSFunction(AddPreloadInfo));
		L.RegFunction("AddExtPreloadInfo", new LuaInterface.LuaCSFunction(AddExtPreloadInfo));
		L.RegFunction("PreloadUnInit", new LuaInterface.LuaCSFunction(PreloadUnInit));
		L.RegFunction("DestoryObject", new LuaInterface.LuaCSFunction(DestoryObject));
		L.RegFunction("CreatePlayer", new LuaInterface.LuaCSFunction(CreatePlayer));
		L.RegFunction("CreateRide", new LuaInterface.LuaCSFunction(CreateRide));
		L.RegFunction("CreatePet", new LuaInterface.LuaCSFunction(CreatePet));
		L.RegFunction("CreateBeastObject", new LuaInterface.LuaCSFunction(CreateBeastObject));
		L.RegFunction("CreateBeast", new LuaInterface.LuaCSFunction(CreateBeast));
		L.RegFunction("DestroyBeast", new LuaInterface.LuaCSFunction(DestroyBeast));
		L.RegFunction("DestroyAllBeast", new LuaInterface.LuaCSFunction(DestroyAllBeast));
		L.RegFunction("CreateHero", new LuaInterface.LuaCSFunction(CreateHero));
		L.RegFunction("DestroyMonster", new LuaInterface.LuaCSFunction(DestroyMonster));
		L.RegFunction("CreateScenarioMonster", new LuaInterface.LuaCSFunction(CreateScenarioMonster));
		L.RegFunction("CreateMontserObject", new LuaInterface.LuaCSFunction(CreateMontserObject));
		L.RegFunction("CreateMontserObjectAsync", new LuaInterface.LuaCSFunction(CreateMontserObjectAsync));
		L.RegFunction("CreateMonster", new LuaInterface.LuaCSFunction(CreateMonster));
		L.RegFunction("CreateMonsterAsync", new LuaInterface.LuaCSFunction(CreateMonsterAsync));
		L.RegFunction("CreateActorObjSync", new LuaInterface.LuaCSFunction(CreateActorObjSync));
		L.RegFunction("CreateFollowerObject", new LuaInterface.LuaCSFunction(CreateFollowerObject));
		L.RegFunction("CreateSceneMonsterObjects", new LuaInterface.LuaCSFunction(CreateSceneMonsterObjects));
		L.RegFunction("CreateSceneBlocksObjects", new LuaInterface.LuaCSFunction(CreateSceneBlocksObjects));
		L.RegFunction("CreateSceneBlockObject", new LuaInterface.LuaCSFunction(CreateSceneBlockObject));
		L.RegFunction("AddSceneSwitch", new LuaInterface.LuaCSFunction(AddSceneSwitch));
		L.RegFunction("CreateSceneSwitchsObjects", new LuaInterface.LuaCSFunction(CreateSceneSwitchsObjects));
		L.RegFunction("CreateSceneSwitchObject", new LuaInterface.LuaCSFunction(CreateSceneSwitchObject));
		L.RegFunction("CreateCatchFishObjects", new LuaInterface.LuaCSFunction(CreateCatchFishObjects));
		L.RegFunction("CreateCatchFishObject", new LuaInterface.LuaCSFunction(CreateCatchFishObject));
		L.RegFunction("GetBatchControlObject", new LuaInterface.LuaCSFunction(GetBatchControlObject));
		L.RegFunction("CreateBatchTriggerObject", new LuaInterface.LuaCSFunction(CreateBatchTriggerObject));
		L.RegFunction("PreladMonsterFinish", new LuaInterface.LuaCSFunction(PreladMonsterFinish));
		L.RegFunction("InitFragileCargo", new LuaInterface.LuaCSFunction(InitFragileCargo));
		L.RegFunction("ShowHideFragileObjects", new LuaInterface.LuaCSFunction(ShowHideFragileObjects));
		L.RegFunction("InitFragileCargoPool", new LuaInterface.LuaCSFunction(InitFragileCargoPool));
		L.RegFunction("AddFragileCargo", new LuaInterface.LuaCSFunction(AddFragileCargo));
		L.RegFunction("GetFragileCargo", new LuaInterface.LuaCSFunction(GetFragileCargo));
		// __tostring is mapped to ToLua's shared op_ToString, so tostring() or print on a wrapped
		// manager goes through ToLua's common string conversion instead of showing a bare
		// userdata.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter, so reading or assigning these four fields in
		// Lua reaches the C# fields directly. An assignment replaces the field with the converted
		// value as a whole.
		L.RegVar("FragileCargos", new LuaInterface.LuaCSFunction(get_FragileCargos), new LuaInterface.LuaCSFunction(set_FragileCargos));
		L.RegVar("FragileCargosPreBroken", new LuaInterface.LuaCSFunction(get_FragileCargosPreBroken), new LuaInterface.LuaCSFunction(set_FragileCargosPreBroken));
		L.RegVar("MonsterPoolRootGO", new LuaInterface.LuaCSFunction(get_MonsterPoolRootGO), new LuaInterface.LuaCSFunction(set_MonsterPoolRootGO));
		L.RegVar("BeastPoolRootGO", new LuaInterface.LuaCSFunction(get_BeastPoolRootGO), new LuaInterface.LuaCSFunction(set_BeastPoolRootGO));
		// Instance is registered with a null setter, so Lua can read the manager's shared instance
		// but gets no setter through which to assign it.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// The callback attribute lets native Lua code call this static method through a function
	/// pointer, and every entry point in this class carries it. Lua calls this as
	/// mgr:InitRootObject(), and the colon form supplies the manager as the only stack value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitRootObject(IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects the call unless the stack holds exactly this many values,
			// self included. So mgr:InitRootObject() is accepted, while mgr:InitRootObject(x),
			// with two values, is refused before the manager is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The generic CheckObject verifies that slot 1 really holds a LevelObjectMgr before
			// the cast. A call such as mgr.InitRootObject(other) with a different object type
			// therefore fails here.
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			obj.InitRootObject();
			// Returning 0 tells Lua the call produced no results, matching the void C# method.
			return 0;
		}
		catch(Exception e)
		{
			// Exceptions from the argument checks or from the manager itself go to
			// toluaL_exception, which raises them as a Lua error. Its return value is passed back
			// as this entry point's result count.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// luaL_checknumber yields a double, and the cast to UInt32 drops any fraction. A Lua
			// value of 12.9 therefore reaches Initialize as 12.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Initialize(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetLevelBatchDataCenter(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// The manager's data center is pushed with PushObject, and 1 is returned so that Lua
			// receives exactly one value from the call.
			NS_Level.LevelBatchDataCenter o = obj.GetLevelBatchDataCenter();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PushIObjectParent(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// The actor is checked against the NS_Actor.IActor interface, so any wrapped object
			// implementing it is accepted at slot 2.
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = obj.PushIObjectParent(arg0);
			// The bool result is pushed as a native Lua boolean rather than a wrapped object, so
			// Lua can test it directly in an if statement.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddPreloadInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Slot 2 goes through the non-generic CheckObject with the Dictionary<int,int> type.
			// The value must therefore convert to that C# dictionary type before AddPreloadInfo
			// sees it.
			System.Collections.Generic.Dictionary<int,int> arg0 = (System.Collections.Generic.Dictionary<int,int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,int>));
			obj.AddPreloadInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddExtPreloadInfo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Takes the same dictionary type at the same slot as AddPreloadInfo. The two wrappers
			// differ only in which manager method receives the value.
			System.Collections.Generic.Dictionary<int,int> arg0 = (System.Collections.Generic.Dictionary<int,int>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<int,int>));
			obj.AddExtPreloadInfo(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreloadUnInit(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Takes no arguments beyond self and returns nothing to Lua. Any outcome of
			// PreloadUnInit is visible only through the manager's later behaviour.
			obj.PreloadUnInit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DestoryObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// The GameObject at slot 2 is type-checked against UnityEngine.GameObject and handed
			// to DestoryObject; nothing is pushed back.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.DestoryObject(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePlayer(IntPtr L)
	{
		try
		{
			// Five stack values are required: self, then a 64-bit unsigned value, an int, a
			// PlayerData object and a boolean, in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// tolua_checkuint64 accepts ToLua's 64-bit integer values. Numbers above 2^53, which a
			// Lua double cannot hold exactly, therefore keep every bit instead of being rounded.
			System.UInt64 arg0 = LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			NS_Player.PlayerData arg2 = (NS_Player.PlayerData)LuaInterface.ToLua.CheckObject<NS_Player.PlayerData>(L, 4);
			// Slot 5 must pass luaL_checkboolean before CreatePlayer runs, so the flag has to be
			// given explicitly as true or false.
			System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			// The created IPlayer is pushed as one wrapped object; Lua receives that object as the
			// call's only result.
			NS_Player.IPlayer o = obj.CreatePlayer(arg0,arg1,arg2,arg3);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateRide(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// The first argument is read as a number and truncated to UInt32, while slots 3 and 4
			// are read as strings with CheckString.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			NS_Player.IRider o = obj.CreateRide(arg0,arg1,arg2);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatePet(IntPtr L)
	{
		try
		{
			// Six values: self, an actor, an int and three Vector3 values.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// ToVector3 reads a Lua Vector3 value at the slot. Slots 4 to 6 share one type, so
			// swapping two of them in a Lua call is not caught here, and they reach CreatePet in
			// exactly the slot order.
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
			NS_Pet.IPet o = obj.CreatePet(arg0,arg1,arg2,arg3,arg4);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBeastObject(IntPtr L)
	{
		try
		{
			// lua_gettop counts every stack value, self included, and that count alone selects the
			// overload. Seven values reach the six-argument form, and each further trailing value,
			// up to eleven, adds one more parameter. Types are not compared when choosing, so a
			// count of 9 with a wrong type at slot 9 fails in CheckObject rather than trying
			// another form.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg4 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				// The local names jump from arg4 to arg7. Values are still read in slot order and
				// passed in that order, so slot 7 becomes the sixth C# argument.
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				NS_Beast.IBeast o = obj.CreateBeastObject(arg0,arg1,arg2,arg3,arg4,arg7);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg4 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// The eight-value form appends one more boolean at slot 8. Slots 2 to 7 are read
				// exactly as in the seven-value form.
				System.Boolean arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				NS_Beast.IBeast o = obj.CreateBeastObject(arg0,arg1,arg2,arg3,arg4,arg7,arg8);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg4 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				// Slot 9 must implement NS_Actor.IActor. The longer forms share slots 1 to 8 with
				// this one, so extra arguments in Lua only ever append at the end.
				NS_Actor.IActor arg9 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 9);
				NS_Beast.IBeast o = obj.CreateBeastObject(arg0,arg1,arg2,arg3,arg4,arg7,arg8,arg9);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg4 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				NS_Actor.IActor arg9 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 9);
				// CheckLuaFunction wraps the Lua function at slot 10 as a LuaFunction object and
				// hands it to CreateBeastObject.
				LuaInterface.LuaFunction arg11 = LuaInterface.ToLua.CheckLuaFunction(L, 10);
				NS_Beast.IBeast o = obj.CreateBeastObject(arg0,arg1,arg2,arg3,arg4,arg7,arg8,arg9,arg11);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 11)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg4 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				NS_Actor.IActor arg9 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 9);
				LuaInterface.LuaFunction arg11 = LuaInterface.ToLua.CheckLuaFunction(L, 10);
				// The eleven-value form, the longest accepted, appends a final boolean at slot 11.
				System.Boolean arg12 = LuaInterface.LuaDLL.luaL_checkboolean(L, 11);
				NS_Beast.IBeast o = obj.CreateBeastObject(arg0,arg1,arg2,arg3,arg4,arg7,arg8,arg9,arg11,arg12);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message. For example, a call with
				// six values (self plus five arguments) lands here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelObjectMgr.CreateBeastObject");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBeast(IntPtr L)
	{
		try
		{
			// Three values: self, an owning actor checked against IActor, and an int. The created
			// IBeast is returned as one wrapped object.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			NS_Beast.IBeast o = obj.CreateBeast(arg0,arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DestroyBeast(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Slot 2 must hold an object implementing NS_Beast.IBeast. DestroyBeast gives no
			// result back to Lua.
			NS_Beast.IBeast arg0 = (NS_Beast.IBeast)LuaInterface.ToLua.CheckObject<NS_Beast.IBeast>(L, 2);
			obj.DestroyBeast(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DestroyAllBeast(IntPtr L)
	{
		try
		{
			// One value (self only) calls the parameterless overload, and two values add a
			// boolean. An explicit nil in mgr:DestroyAllBeast(nil) still counts as a second value
			// and must then pass the boolean check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				obj.DestroyAllBeast();
				return 0;
			}
			else if (count == 2)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				obj.DestroyAllBeast(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelObjectMgr.DestroyAllBeast");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateHero(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Three values: self, an int and a PlayerData object. The result is pushed as an
			// IPlayer just like CreatePlayer's.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			NS_Player.PlayerData arg1 = (NS_Player.PlayerData)LuaInterface.ToLua.CheckObject<NS_Player.PlayerData>(L, 3);
			NS_Player.IPlayer o = obj.CreateHero(arg0,arg1);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DestroyMonster(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Slot 2 must implement NS_Monster.IMonster. DestroyMonster pushes nothing, so the
			// call returns no values to Lua.
			NS_Monster.IMonster arg0 = (NS_Monster.IMonster)LuaInterface.ToLua.CheckObject<NS_Monster.IMonster>(L, 2);
			obj.DestroyMonster(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateScenarioMonster(IntPtr L)
	{
		try
		{
			// Counts 5 to 8 select overloads that append, in order, a 64-bit value at slot 6 and
			// booleans at slots 7 and 8. For example, mgr:CreateScenarioMonster(id, a, b, c, uid)
			// has six values and takes the second branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				NS_Monster.IMonster o = obj.CreateScenarioMonster(arg0,arg1,arg2,arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				// The 64-bit value is read with tolua_checkuint64, so large ids arrive without
				// double rounding.
				System.UInt64 arg6 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				NS_Monster.IMonster o = obj.CreateScenarioMonster(arg0,arg1,arg2,arg3,arg6);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg6 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				NS_Monster.IMonster o = obj.CreateScenarioMonster(arg0,arg1,arg2,arg3,arg6,arg7);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.UInt64 arg6 = LuaInterface.LuaDLL.tolua_checkuint64(L, 6);
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				System.Boolean arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				NS_Monster.IMonster o = obj.CreateScenarioMonster(arg0,arg1,arg2,arg3,arg6,arg7,arg8);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelObjectMgr.CreateScenarioMonster");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateMontserObject(IntPtr L)
	{
		try
		{
			// Counts 5 to 8 again, but the boolean comes first at slot 6 and the 64-bit value
			// follows at slot 7. This is the reverse of CreateScenarioMonster, so a Lua argument
			// list cannot be reused between the two beyond slot 5.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				NS_Monster.IMonster o = obj.CreateMontserObject(arg0,arg1,arg2,arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				NS_Monster.IMonster o = obj.CreateMontserObject(arg0,arg1,arg2,arg3,arg4);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				System.UInt64 arg6 = LuaInterface.LuaDLL.tolua_checkuint64(L, 7);
				NS_Monster.IMonster o = obj.CreateMontserObject(arg0,arg1,arg2,arg3,arg4,arg6);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				System.UInt64 arg6 = LuaInterface.LuaDLL.tolua_checkuint64(L, 7);
				// The eight-value form adds one more boolean at slot 8 after the 64-bit value.
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				NS_Monster.IMonster o = obj.CreateMontserObject(arg0,arg1,arg2,arg3,arg4,arg6,arg7);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelObjectMgr.CreateMontserObject");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateMontserObjectAsync(IntPtr L)
	{
		try
		{
			// The asynchronous forms take an Action<IMonster> at slot 6 and push nothing, so the
			// created monster can only come back through that delegate. Counts 6 to 9 append a
			// boolean, a 64-bit value and then another boolean.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				// CheckDelegate converts the Lua function at slot 6 into an Action<IMonster>,
				// which the manager can invoke with an IMonster.
				System.Action<NS_Monster.IMonster> arg4 = (System.Action<NS_Monster.IMonster>)LuaInterface.ToLua.CheckDelegate<System.Action<NS_Monster.IMonster>>(L, 6);
				obj.CreateMontserObjectAsync(arg0,arg1,arg2,arg3,arg4);
				// Returns 0 because the result is delivered to the callback, not to the stack.
				return 0;
			}
			else if (count == 7)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.Action<NS_Monster.IMonster> arg4 = (System.Action<NS_Monster.IMonster>)LuaInterface.ToLua.CheckDelegate<System.Action<NS_Monster.IMonster>>(L, 6);
				System.Boolean arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				obj.CreateMontserObjectAsync(arg0,arg1,arg2,arg3,arg4,arg5);
				return 0;
			}
			else if (count == 8)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.Action<NS_Monster.IMonster> arg4 = (System.Action<NS_Monster.IMonster>)LuaInterface.ToLua.CheckDelegate<System.Action<NS_Monster.IMonster>>(L, 6);
				System.Boolean arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				System.UInt64 arg7 = LuaInterface.LuaDLL.tolua_checkuint64(L, 8);
				obj.CreateMontserObjectAsync(arg0,arg1,arg2,arg3,arg4,arg5,arg7);
				return 0;
			}
			else if (count == 9)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
				System.Action<NS_Monster.IMonster> arg4 = (System.Action<NS_Monster.IMonster>)LuaInterface.ToLua.CheckDelegate<System.Action<NS_Monster.IMonster>>(L, 6);
				System.Boolean arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				System.UInt64 arg7 = LuaInterface.LuaDLL.tolua_checkuint64(L, 8);
				System.Boolean arg8 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				obj.CreateMontserObjectAsync(arg0,arg1,arg2,arg3,arg4,arg5,arg7,arg8);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelObjectMgr.CreateMontserObjectAsync");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateMonster(IntPtr L)
	{
		try
		{
			// Exactly six values are required: the id and three vectors as in the other monster
			// creators, followed by a Transform at slot 6.
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			// The Transform goes through the non-generic CheckObject with typeof(Transform), so
			// slot 6 must convert to UnityEngine.Transform.
			UnityEngine.Transform arg4 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.Transform));
			NS_Monster.IMonster o = obj.CreateMonster(arg0,arg1,arg2,arg3,arg4);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateMonsterAsync(IntPtr L)
	{
		try
		{
			// Same layout as CreateMonster plus the Action<IMonster> at slot 7. Exactly seven
			// values are required, so there is no asynchronous form without the Transform.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			UnityEngine.Transform arg4 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject(L, 6, typeof(UnityEngine.Transform));
			System.Action<NS_Monster.IMonster> arg5 = (System.Action<NS_Monster.IMonster>)LuaInterface.ToLua.CheckDelegate<System.Action<NS_Monster.IMonster>>(L, 7);
			obj.CreateMonsterAsync(arg0,arg1,arg2,arg3,arg4,arg5);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateActorObjSync(IntPtr L)
	{
		try
		{
			// Four values: self, an int, a string and another int. The result is a GameObject
			// rather than a wrapped actor interface.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.GameObject o = obj.CreateActorObjSync(arg0,arg1,arg2);
			// GameObject is a sealed Unity class, so it is pushed with PushSealed instead of
			// PushObject.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateFollowerObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// tolua_checkint64 reads a signed 64-bit value, which is then converted to
			// LuaInteger64, the type CreateFollowerObject takes for its second parameter.
			LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
			// After the three vectors at slots 4 to 6, the string at slot 7 completes the seven
			// required values.
			string arg5 = LuaInterface.ToLua.CheckString(L, 7);
			NS_Follower.IFollower o = obj.CreateFollowerObject(arg0,arg1,arg2,arg3,arg4,arg5);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneMonsterObjects(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Takes only self, and the bool from CreateSceneMonsterObjects is pushed as a Lua
			// boolean.
			System.Boolean o = obj.CreateSceneMonsterObjects();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneBlocksObjects(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Same shape as CreateSceneMonsterObjects: no arguments beyond self and one boolean
			// back.
			System.Boolean o = obj.CreateSceneBlocksObjects();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneBlockObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Slot 2 must be a LevelSceneBlock object. The GameObject built from it is returned
			// through PushSealed.
			NS_Level.LevelSceneBlock arg0 = (NS_Level.LevelSceneBlock)LuaInterface.ToLua.CheckObject<NS_Level.LevelSceneBlock>(L, 2);
			UnityEngine.GameObject o = obj.CreateSceneBlockObject(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSceneSwitch(IntPtr L)
	{
		try
		{
			// Seven values: three ints at slots 2 to 4, then three Vector3 values at slots 5 to 7.
			// Swapping an int with a vector is caught by the type checks, but swapping two ints is
			// not.
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Vector3 arg3 = LuaInterface.ToLua.ToVector3(L, 5);
			UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
			UnityEngine.Vector3 arg5 = LuaInterface.ToLua.ToVector3(L, 7);
			UnityEngine.GameObject o = obj.AddSceneSwitch(arg0,arg1,arg2,arg3,arg4,arg5);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneSwitchsObjects(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Another self-only call that passes the manager's boolean result straight back to
			// Lua.
			System.Boolean o = obj.CreateSceneSwitchsObjects();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateSceneSwitchObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Slot 2 must be a LevelSceneSwitch object; the resulting GameObject is pushed back
			// with PushSealed.
			NS_Level.LevelSceneSwitch arg0 = (NS_Level.LevelSceneSwitch)LuaInterface.ToLua.CheckObject<NS_Level.LevelSceneSwitch>(L, 2);
			UnityEngine.GameObject o = obj.CreateSceneSwitchObject(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateCatchFishObjects(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Self-only, returning the manager's boolean from CreateCatchFishObjects.
			System.Boolean o = obj.CreateCatchFishObjects();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateCatchFishObject(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// The point at slot 2 is checked as a LevelCommPoint, and one GameObject is returned.
			NS_Level.LevelCommPoint arg0 = (NS_Level.LevelCommPoint)LuaInterface.ToLua.CheckObject<NS_Level.LevelCommPoint>(L, 2);
			UnityEngine.GameObject o = obj.CreateCatchFishObject(arg0);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBatchControlObject(IntPtr L)
	{
		try
		{
			// Two ints after self select the object. The GameObject the manager returns is pushed
			// back with PushSealed.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.GameObject o = obj.GetBatchControlObject(arg0,arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreateBatchTriggerObject(IntPtr L)
	{
		try
		{
			// Three layouts are accepted. Five values take a LevelTrigger plus three ints and
			// return nothing to Lua. Seven values take three vectors plus three ints and return a
			// GameObject. Eight values add a TriggerPlayerType. A six-value call matches none of
			// them and reaches the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				NS_Level.LevelTrigger arg0 = (NS_Level.LevelTrigger)LuaInterface.ToLua.CheckObject<NS_Level.LevelTrigger>(L, 2);
				System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// Any result of this overload is not pushed. Lua therefore gets no return value in
				// the five-value form, even though the seven- and eight-value forms return a
				// GameObject.
				obj.CreateBatchTriggerObject(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 7)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg5 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				// With seven values the player type is not read from Lua; HERO is supplied here.
				// Omitting slot 8 therefore behaves the same as passing HERO.
				UnityEngine.GameObject o = obj.CreateBatchTriggerObject(arg0,arg1,arg2,arg3,arg4,arg5,NS_Level.TriggerPlayerType.HERO);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 8)
			{
				NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
				UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
				UnityEngine.Vector3 arg1 = LuaInterface.ToLua.ToVector3(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				System.Int32 arg4 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				System.Int32 arg5 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 7);
				// The enum goes through the non-generic CheckObject with
				// typeof(TriggerPlayerType), so slot 8 must convert to that enum type.
				NS_Level.TriggerPlayerType arg6 = (NS_Level.TriggerPlayerType)LuaInterface.ToLua.CheckObject(L, 8, typeof(NS_Level.TriggerPlayerType));
				UnityEngine.GameObject o = obj.CreateBatchTriggerObject(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelObjectMgr.CreateBatchTriggerObject");
			}
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreladMonsterFinish(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// The single boolean at slot 2 must pass luaL_checkboolean before PreladMonsterFinish
			// is called.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.PreladMonsterFinish(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitFragileCargo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Takes only self and returns nothing; any effect is on the manager's fragile cargo
			// state.
			obj.InitFragileCargo();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowHideFragileObjects(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The boolean at slot 2 is passed straight to ShowHideFragileObjects, with no result
			// returned.
			obj.ShowHideFragileObjects(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int InitFragileCargoPool(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// Self-only call with no return value, forwarding to InitFragileCargoPool.
			obj.InitFragileCargoPool();
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddFragileCargo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			// CheckObjectArray converts slot 2 into a Transform[], and the string at slot 3 is
			// passed alongside it. GetFragileCargo below is the wrapper that takes a string and
			// returns a Transform[].
			UnityEngine.Transform[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.Transform>(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.AddFragileCargo(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFragileCargo(IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)LuaInterface.ToLua.CheckObject<NS_Level.LevelObjectMgr>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			UnityEngine.Transform[] o = obj.GetFragileCargo(arg0);
			// ToLua.Push for an array pushes the whole Transform[] as one value, so Lua receives a
			// single array object.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FragileCargos(IntPtr L)
	{
		// o starts as null and is assigned before anything can throw. The catch block then passes
		// whatever was read from slot 1 to toluaL_exception together with a message naming the
		// field.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check. The cast on the next line throws if the
			// value is another type, reading the field throws if it is null, and both cases end in
			// the catch below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.GameObject[] ret = ((NS_Level.LevelObjectMgr)o).FragileCargos;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names FragileCargos, so the Lua error points at the field being read.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FragileCargos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FragileCargosPreBroken(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Same pattern as get_FragileCargos: the GameObject[] stored in FragileCargosPreBroken
			// is pushed as one array value.
			UnityEngine.GameObject[] ret = ((NS_Level.LevelObjectMgr)o).FragileCargosPreBroken;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FragileCargosPreBroken on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_MonsterPoolRootGO(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.GameObject ret = ((NS_Level.LevelObjectMgr)o).MonsterPoolRootGO;
			// The single GameObject field is pushed with PushSealed, matching the other GameObject
			// results in this class.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterPoolRootGO on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_BeastPoolRootGO(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Same as get_MonsterPoolRootGO, but for the BeastPoolRootGO field.
			UnityEngine.GameObject ret = ((NS_Level.LevelObjectMgr)o).BeastPoolRootGO;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastPoolRootGO on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads the static Instance and ignores the stack contents, so no manager object is
			// needed on the stack.
			LuaInterface.ToLua.PushObject(L, NS_Level.LevelObjectMgr.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FragileCargos(IntPtr L)
	{
		// Setters read the target from slot 1 and the new value from slot 2. Only the value is
		// type-checked; the target is merely cast, so a nil target passes the cast and then fails
		// on the assignment, landing in the catch.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)o;
			// CheckObjectArray requires slot 2 to convert to a GameObject[] before the field is
			// replaced.
			UnityEngine.GameObject[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.FragileCargos = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FragileCargos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FragileCargosPreBroken(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)o;
			// Same as set_FragileCargos, but the converted array is stored in
			// FragileCargosPreBroken.
			UnityEngine.GameObject[] arg0 = LuaInterface.ToLua.CheckObjectArray<UnityEngine.GameObject>(L, 2);
			obj.FragileCargosPreBroken = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FragileCargosPreBroken on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_MonsterPoolRootGO(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)o;
			// The new root must convert to UnityEngine.GameObject through the typed CheckObject
			// before it replaces MonsterPoolRootGO.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.MonsterPoolRootGO = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index MonsterPoolRootGO on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_BeastPoolRootGO(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Level.LevelObjectMgr obj = (NS_Level.LevelObjectMgr)o;
			// Mirrors set_MonsterPoolRootGO for the BeastPoolRootGO field, with the same slot
			// layout and checks.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.BeastPoolRootGO = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastPoolRootGO on a nil value");
		}
	}
}
