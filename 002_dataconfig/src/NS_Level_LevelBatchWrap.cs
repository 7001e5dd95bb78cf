/*
 * Binds a LevelBatch's methods to Lua through tolua. This is the per-batch counterpart of the
 * manager binding and shares several method names with it. Register builds the class table between
 * BeginClass and EndClass. Each callback then validates the receiver in slot 1, converts the later
 * slots to the C# parameter types, invokes the method and pushes what it returns. Numeric
 * arguments pass through Lua doubles and are narrowed to int, uint or float, while monster keys
 * are read as 64-bit unsigned values. Methods with two C# overloads are told apart by how many
 * stack slots the call supplies.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelBatch to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelBatchWrap
{
	public static void Register(LuaState L)
	{
		// Registration has to stay inside BeginClass/EndClass so that each name lands on
		// LevelBatch's Lua class and not on some other open entry.
		L.BeginClass(typeof(global::NS_Level.LevelBatch), typeof(object), null);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("UnInitialize", UnInitialize);
		L.RegFunction("Start", Start);
		L.RegFunction("CheckOver", CheckOver);
		L.RegFunction("AddBatchData", AddBatchData);
		L.RegFunction("CreateBatchObjects", CreateBatchObjects);
		L.RegFunction("CreateNextTrigger", CreateNextTrigger);
		L.RegFunction("onTimer_Update", onTimer_Update);
		L.RegFunction("IsWaitingCreateNextTrigger", IsWaitingCreateNextTrigger);
		L.RegFunction("GetCurFlockMonsterCount", GetCurFlockMonsterCount);
		L.RegFunction("GetAliveMonsterCount", GetAliveMonsterCount);
		L.RegFunction("SetMonstersVisibleByBatchIdx", SetMonstersVisibleByBatchIdx);
		L.RegFunction("SetMonstersBuffByBatchIdx", SetMonstersBuffByBatchIdx);
		L.RegFunction("GetMonstersByBatchIdx", GetMonstersByBatchIdx);
		L.RegFunction("GetSameBatchMonstersByMonster", GetSameBatchMonstersByMonster);
		L.RegFunction("ContainMonster", ContainMonster);
		L.RegFunction("GetAllMonsterItemDropIdx", GetAllMonsterItemDropIdx);
		L.RegFunction("GetFlockByMonster", GetFlockByMonster);
		L.RegFunction("GetFlockIdxByMonsterID", GetFlockIdxByMonsterID);
		L.RegFunction("GetMonsterIdxInFlockByMonsterID", GetMonsterIdxInFlockByMonsterID);
		L.RegFunction("CheckHasMonsterIDInOtherFlock", CheckHasMonsterIDInOtherFlock);
		L.RegFunction("HasLiveMonsterInCurFlock", HasLiveMonsterInCurFlock);
		L.RegFunction("Debug", Debug);
		// New maps to a constructor that takes no arguments, so a batch made from Lua has no data
		// until Initialize and AddBatchData are called on it.
		L.RegFunction("New", _CreateNS_Level_LevelBatch);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Like every callback here, this one returns the count of values it leaves on the Lua stack,
	/// and the attribute keeps it callable from native code under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			// Needs the instance, an int, and a LevelBatchDataCenter, which makes three slots in
			// all. A different count is rejected before anything is read.
			ToLua.CheckArgsCount(L, 3);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// The double from Lua is truncated toward zero, so 5.8 becomes 5.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The third slot must hold a LevelBatchDataCenter object created on the C# side,
			// because a Lua table fails this check.
			global::NS_Level.LevelBatchDataCenter arg1 = (global::NS_Level.LevelBatchDataCenter)ToLua.CheckObject<global::NS_Level.LevelBatchDataCenter>(L, 3);
			obj.Initialize(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnInitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Start(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			obj.Start();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			bool o = obj.CheckOver();
			// The boolean from CheckOver is pushed as a Lua boolean, so scripts get true or false
			// and never nil.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBatchData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// Only a LevelFlock userdata is accepted as the item to add. Other values raise a Lua
			// error through CheckObject.
			global::NS_Level.LevelFlock arg0 = (global::NS_Level.LevelFlock)ToLua.CheckObject<global::NS_Level.LevelFlock>(L, 2);
			obj.AddBatchData(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateBatchObjects(IntPtr L)
	{
		try
		{
			// Unlike the manager's version, this wrapper exposes only the three-int form. A
			// fourth, boolean argument makes the count five and fails this check.
			ToLua.CheckArgsCount(L, 4);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.CreateBatchObjects(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CreateNextTrigger(IntPtr L)
	{
		try
		{
			// CreateNextTrigger has a parameterless overload and one that takes a boolean. The
			// slot count, instance included, decides which one runs.
			int count = LuaDLL.lua_gettop(L);

			// For example, batch:CreateNextTrigger() gives a count of 1 and lands here, while
			// batch:CreateNextTrigger(false) gives 2 and takes the next branch.
			if (count == 1)
			{
				global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
				// Both branches push the boolean result, so callers see one return value whichever
				// overload ran.
				bool o = obj.CreateNextTrigger();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.CreateNextTrigger(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// A count of 0 or of 3 or more matches neither overload and is reported as a Lua
				// error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelBatch.CreateNextTrigger");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int onTimer_Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// The elapsed-time value is narrowed from double to float, which keeps about seven
			// significant digits, so 0.0166666667 arrives as roughly 0.01666667.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.onTimer_Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsWaitingCreateNextTrigger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			bool o = obj.IsWaitingCreateNextTrigger();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetCurFlockMonsterCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			int o = obj.GetCurFlockMonsterCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAliveMonsterCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			int o = obj.GetAliveMonsterCount();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMonstersVisibleByBatchIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The third slot must be a boolean. Together with the int batch index it makes three
			// slots.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetMonstersVisibleByBatchIdx(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMonstersBuffByBatchIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The buff ID is truncated from double to uint, so 1001.0 arrives as 1001.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SetMonstersBuffByBatchIdx(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonstersByBatchIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The list comes straight from the C# method and is pushed as its declared sealed
			// generic type. Lua therefore receives the C# List object itself and indexes it
			// through tolua's list binding.
			global::System.Collections.Generic.List<global::NS_Monster.IMonster> o = obj.GetMonstersByBatchIdx(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSameBatchMonstersByMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// The monster key keeps all 64 bits through tolua_checkuint64. The same read is used
			// by every lookup here that takes a ulong monster key.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::System.Collections.Generic.List<global::NS_Monster.IMonster> o = obj.GetSameBatchMonstersByMonster(arg0);
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ContainMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			bool o = obj.ContainMonster(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAllMonsterItemDropIdx(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// Nothing is returned to Lua, so whatever the method produces can only come back
			// through this caller-supplied Dictionary<int, int> object.
			global::System.Collections.Generic.Dictionary<int, int> arg0 = (global::System.Collections.Generic.Dictionary<int, int>)ToLua.CheckObject<global::System.Collections.Generic.Dictionary<int, int>>(L, 2);
			obj.GetAllMonsterItemDropIdx(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFlockByMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The LevelFlock is pushed as userdata, so a script can call its registered members on
			// the result.
			global::NS_Level.LevelFlock o = obj.GetFlockByMonster(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFlockIdxByMonsterID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// The index is pushed as a Lua integer, whatever its value, and this wrapper attaches
			// no meaning to any particular result.
			int o = obj.GetFlockIdxByMonsterID(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMonsterIdxInFlockByMonsterID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			int o = obj.GetMonsterIdxInFlockByMonsterID(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckHasMonsterIDInOtherFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// Unlike the ulong lookups in this class, this check reads its ID through a double
			// truncated to uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckHasMonsterIDInOtherFlock(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasLiveMonsterInCurFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			// The ID is read like the other-flock check above: truncated from double to uint, with
			// 7.9 arriving as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasLiveMonsterInCurFlock(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Debug(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatch obj = (global::NS_Level.LevelBatch)ToLua.CheckObject<global::NS_Level.LevelBatch>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelBatch(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the empty argument list builds a LevelBatch. Any argument leads to the ctor
			// error below.
			if (count == 0)
			{
				global::NS_Level.LevelBatch obj = new global::NS_Level.LevelBatch();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelBatch.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
