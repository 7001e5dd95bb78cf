/*
 * Binds the operations of a LevelBatchMgr instance to Lua through tolua. Register must run on a
 * LuaState before any script uses the type: it opens a class entry, attaches each static callback
 * under its Lua name, and closes the entry. Each callback reads the receiver from stack slot 1 and
 * any arguments from the later slots. It then calls the matching C# method, pushes the result if
 * there is one, and returns how many values it pushed. C# exceptions are caught inside each
 * callback and raised again as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Level.LevelBatchMgr to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Level_LevelBatchMgrWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered between BeginClass and EndClass becomes a member of this type's
		// Lua class, with object given as the base type.
		L.BeginClass(typeof(global::NS_Level.LevelBatchMgr), typeof(object), null);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Pause", Pause);
		L.RegFunction("Resume", Resume);
		L.RegFunction("Start", Start);
		L.RegFunction("GetAliveMonsterCount", GetAliveMonsterCount);
		L.RegFunction("IsAllBatchOver", IsAllBatchOver);
		L.RegFunction("ExistBatchWaitingCreate", ExistBatchWaitingCreate);
		L.RegFunction("GetAllMonsterItemDropIdx", GetAllMonsterItemDropIdx);
		L.RegFunction("GetLevelBatchByGroupID", GetLevelBatchByGroupID);
		L.RegFunction("GetLevelBatchByMonster", GetLevelBatchByMonster);
		L.RegFunction("CreateBatchObjects", CreateBatchObjects);
		L.RegFunction("CheckHasMonsterIDInOtherFlock", CheckHasMonsterIDInOtherFlock);
		L.RegFunction("CheckHasLiveMonsterInCurFlock", CheckHasLiveMonsterInCurFlock);
		L.RegFunction("Debug", Debug);
		// Scripts build instances through New, which goes to the zero-argument constructor wrapper
		// at the end of the class. __tostring lets tostring() on an instance use tolua's
		// conversion.
		L.RegFunction("New", _CreateNS_Level_LevelBatchMgr);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code invoke this static method under ahead-of-time
	/// compilation. The int return is the number of values left on the Lua stack for the caller,
	/// which is zero here.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the instance, is required. The method-call form
			// mgr:Uninitialize() supplies it, while mgr.Uninitialize() passes nothing and is
			// rejected here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 holds some other type, so a wrong
			// receiver never reaches the C# call.
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			// The exception becomes a Lua error that propagates to the calling script instead of
			// unwinding through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pause(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			obj.Pause();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Resume(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			obj.Resume();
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
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			obj.Start();
			return 0;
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
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			int o = obj.GetAliveMonsterCount();
			// The C# int is pushed as a Lua integer, and returning 1 tells Lua that one result is
			// on the stack.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAllBatchOver(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			bool o = obj.IsAllBatchOver();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExistBatchWaitingCreate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			bool o = obj.ExistBatchWaitingCreate();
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
			// Takes the instance plus a Dictionary<int, int>. Nothing is pushed back, so any
			// output of the method can reach Lua only through that dictionary, which must be a C#
			// dictionary object passed from Lua.
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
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
	static int GetLevelBatchByGroupID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			// luaL_checknumber yields a double, and the int cast drops the fraction toward zero,
			// so a group ID of 3.9 arrives as 3 and -1.5 arrives as -1.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Level.LevelBatch o = obj.GetLevelBatchByGroupID(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetLevelBatchByMonster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			// The monster key is read as a full 64-bit unsigned value, so IDs above 2^53 keep
			// every bit that a double-based read would round away.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			global::NS_Level.LevelBatch o = obj.GetLevelBatchByMonster(arg0);
			ToLua.PushObject(L, o);
			return 1;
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
			// CreateBatchObjects has two C# overloads, and the wrapper chooses one by slot count,
			// which includes the instance: 4 slots mean three ints, and 5 slots add a trailing
			// boolean.
			int count = LuaDLL.lua_gettop(L);

			// For example, mgr:CreateBatchObjects(1, 2, 3) leaves four slots and takes this
			// branch, while mgr:CreateBatchObjects(1, 2, 3, true) leaves five and takes the next
			// one.
			if (count == 4)
			{
				global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.CreateBatchObjects(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// The fifth slot must hold a boolean for the four-argument overload to be called.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.CreateBatchObjects(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error naming the method, for example a call with
				// only the instance or one with an extra trailing value.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Level.LevelBatchMgr.CreateBatchObjects");
			}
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
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			// The flock monster ID goes from double to uint with its fraction dropped, so 12.6
			// arrives as 12.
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
	static int CheckHasLiveMonsterInCurFlock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			// This uses the same double-to-uint read as the other-flock check above, so both
			// checks see the same ID for the same Lua number.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckHasLiveMonsterInCurFlock(arg0);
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
			global::NS_Level.LevelBatchMgr obj = (global::NS_Level.LevelBatchMgr)ToLua.CheckObject<global::NS_Level.LevelBatchMgr>(L, 1);
			obj.Debug();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Level_LevelBatchMgr(IntPtr L)
	{
		try
		{
			// The constructor wrapper accepts only an empty argument list. LevelBatchMgr.New()
			// takes this branch, and any argument at all falls through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::NS_Level.LevelBatchMgr obj = new global::NS_Level.LevelBatchMgr();
				// The new instance is handed to Lua as userdata and is the single result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Level.LevelBatchMgr.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
