/*
 * Exposes NS_Battle.NewBuffManager to Lua through ToLua. Register builds a Lua class that derives
 * from BaseComponent and binds each Lua-visible name to one of the static callbacks below. Each
 * callback except New finds the manager instance at stack index 1. It converts the remaining stack
 * values to C# types, calls the matching instance method and pushes any result back. The int a
 * callback returns is the number of values it leaves for Lua: 0 for void methods and 1 for
 * queries. Exceptions are caught inside each callback and turned into Lua errors.
 */
using System;
using LuaInterface;

public class NS_Battle_NewBuffManagerWrap
{
	/// <summary>
	/// The RegFunction calls attach to the NewBuffManager class only because they sit between
	/// BeginClass and EndClass. The string in each call is the exact name Lua code uses, so
	/// renaming a string breaks Lua callers even when the C# method is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing BaseComponent as the base type lets Lua reach members registered for
		// BaseComponent through a NewBuffManager object too.
		L.BeginClass(typeof(NS_Battle.NewBuffManager), typeof(BaseComponent));
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("OnDisable", OnDisable);
		L.RegFunction("GetBuffConfigPriByID", GetBuffConfigPriByID);
		L.RegFunction("GetSkillPrefIDList", GetSkillPrefIDList);
		L.RegFunction("IsHadBuffGrp", IsHadBuffGrp);
		L.RegFunction("IsHadBuff", IsHadBuff);
		L.RegFunction("GetBuffPropert", GetBuffPropert);
		L.RegFunction("CheckHasHigherLevel", CheckHasHigherLevel);
		L.RegFunction("CheckActionStatePri", CheckActionStatePri);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("GetTauntCaster", GetTauntCaster);
		L.RegFunction("SendMessage", SendMessage);
		L.RegFunction("AddBuffInfo", AddBuffInfo);
		L.RegFunction("AddSingleBuffInfo", AddSingleBuffInfo);
		L.RegFunction("AddClientBuffInfo", AddClientBuffInfo);
		L.RegFunction("RemoveBatchBuff", RemoveBatchBuff);
		L.RegFunction("RemoveBuffForClient", RemoveBuffForClient);
		L.RegFunction("RemoveChangeBodyBuff", RemoveChangeBodyBuff);
		L.RegFunction("RefreshSrvAllBuff", RefreshSrvAllBuff);
		L.RegFunction("UpdateBuffByID", UpdateBuffByID);
		L.RegFunction("RefreshBuffFormServer", RefreshBuffFormServer);
		L.RegFunction("MofidyBuffLayerForClient", MofidyBuffLayerForClient);
		L.RegFunction("FindAll", FindAll);
		L.RegFunction("RemoveAll", RemoveAll);
		L.RegFunction("GetBuffInfoList", GetBuffInfoList);
		L.RegFunction("GetLeftTimeByBuffLogicID", GetLeftTimeByBuffLogicID);
		L.RegFunction("GetLeftTimeByBuffID", GetLeftTimeByBuffID);
		L.RegFunction("RemoveAllBuff", RemoveAllBuff);
		L.RegFunction("AddBuffReduceCD", AddBuffReduceCD);
		L.RegFunction("RemoveBuffReduceCD", RemoveBuffReduceCD);
		L.RegFunction("GetReduceCD", GetReduceCD);
		L.RegFunction("IsNeedCalc", IsNeedCalc);
		// Lua creates instances with NewBuffManager.New(), which this entry routes to the
		// constructor wrapper.
		L.RegFunction("New", _CreateNS_Battle_NewBuffManager);
		// Binds __tostring so that Lua's tostring on a manager goes through ToLua's default
		// conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as invocable from native code, which ahead-of-time
	/// platforms such as IL2CPP need before Lua can call it. Each callback in this class carries
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNS_Battle_NewBuffManager(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is accepted; a call such as New(1) has one value on the
			// stack and falls through to the Lua error below.
			if (LuaDLL.lua_gettop(L) == 0)
			{
				NS_Battle.NewBuffManager obj = new NS_Battle.NewBuffManager();
				// The new object is pushed as userdata, and the return of 1 tells Lua that one
				// result is on the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Battle.NewBuffManager.New");
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua error, so a failure inside the manager surfaces
			// as an ordinary Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Initialize(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless exactly two values are on the stack: the
			// manager and the actor.
			ToLua.CheckArgsCount(L, 2);
			// Index 1 must hold a NewBuffManager. Calling with dot syntax instead of colon syntax
			// shifts every argument down one slot and fails at this check.
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// Initialize gives nothing back, so the callback returns 0 results.
			obj.Initialize(actor);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Takes no arguments beyond the instance, which is why the count check above is 1.
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDisable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Forwards directly to the manager with no arguments and returns no values to Lua.
			obj.OnDisable();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBuffConfigPriByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Lua numbers arrive as doubles. The cast to uint drops any fraction, so 12.9 becomes
			// 12.
			uint logicID = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint buffConfigPriByID = obj.GetBuffConfigPriByID(logicID);
			// The uint result is widened back to a double, so Lua receives it as an ordinary
			// number.
			LuaDLL.lua_pushnumber(L, buffConfigPriByID);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSkillPrefIDList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint logicID = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<uint> skillPrefIDList = obj.GetSkillPrefIDList(logicID);
			// The List<uint> is pushed as a C# object rather than copied into a Lua table, so Lua
			// reads it through the list's bound members.
			ToLua.PushSealed(L, skillPrefIDList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHadBuffGrp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Index 2 must already hold a C# List<uint> object, checked against that exact type.
			System.Collections.Generic.List<uint> intGroup = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			bool o = obj.IsHadBuffGrp(intGroup);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHadBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffid = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The bool result is pushed as a Lua boolean, so Lua can test it directly in an if.
			bool o = obj.IsHadBuff(buffid);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBuffPropert(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffID = (uint)LuaDLL.luaL_checknumber(L, 2);
			NS_Battle.BuffSkillProperty buffPropert = obj.GetBuffPropert(buffID);
			// A null property reaches Lua as nil, so callers must handle a missing buff.
			ToLua.PushObject(L, buffPropert);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckHasHigherLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// StackTraits<T>.Check reads index 2 through the checker registered for the BuffConfig
			// type.
			dataconfig.BuffConfig srcConfig = StackTraits<dataconfig.BuffConfig>.Check(L, 2);
			bool o = obj.CheckHasHigherLevel(srcConfig);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckActionStatePri(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffid = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckActionStatePri(buffid);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeedUpdate(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// The delta arrives as a double and is narrowed to float before IsNeedUpdate sees it.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(deltaTime);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Update takes no arguments beyond the instance and returns nothing to Lua.
			obj.Update();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTauntCaster(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			NS_Actor.IActor tauntCaster = obj.GetTauntCaster();
			// If the manager returns no caster, Lua receives nil.
			ToLua.PushObject(L, tauntCaster);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SendMessage(IntPtr L)
	{
		try
		{
			// Expects four stack slots: instance, buff id, StateVar data and a List<ulong> of
			// skill ids. All three typed arguments are checked before SendMessage runs, so a bad
			// argument raises an error before the manager is called.
			ToLua.CheckArgsCount(L, 4);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffId = (uint)LuaDLL.luaL_checknumber(L, 2);
			StateVar subscibeBuffData = (StateVar)ToLua.CheckObject<StateVar>(L, 3);
			System.Collections.Generic.List<ulong> skillIDList = (System.Collections.Generic.List<ulong>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<ulong>));
			// The boolean returned by the manager is passed straight back to Lua as the single
			// result.
			bool o = obj.SendMessage(buffId, subscibeBuffData, skillIDList);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBuffInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// The buff list must be a C# List<cs.SingleBuffInfo> object, and the commander at
			// index 3 must be an IActor.
			System.Collections.Generic.List<cs.SingleBuffInfo> buffInfoList = (System.Collections.Generic.List<cs.SingleBuffInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<cs.SingleBuffInfo>));
			NS_Actor.IActor commander = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			// luaL_checkboolean requires an actual boolean at index 4, so a number such as 1 is
			// not accepted as true.
			bool bSendMsg = LuaDLL.luaL_checkboolean(L, 4);
			obj.AddBuffInfo(buffInfoList, commander, bSendMsg);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddSingleBuffInfo(IntPtr L)
	{
		try
		{
			// Overloads are chosen by argument count, counting the instance. Four to seven values
			// select progressively longer forms, and omitted trailing arguments take the defaults
			// written below: actor null, isPassive false, param 1. For example,
			// obj:AddSingleBuffInfo(101, 2, 30) has four values and becomes AddSingleBuffInfo(101,
			// 2, 30, null, false, 1).
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				obj.AddSingleBuffInfo(logicId, buffLevel, duration, null, false, 1);
				return 0;
			}
			else if (count == 5)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				// Five values supply the actor, while isPassive and param still default to false
				// and 1.
				obj.AddSingleBuffInfo(logicId, buffLevel, duration, actor, false, 1);
				return 0;
			}
			else if (count == 6)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				bool isPassive = LuaDLL.luaL_checkboolean(L, 6);
				// Six values add isPassive; param stays at its default of 1.
				obj.AddSingleBuffInfo(logicId, buffLevel, duration, actor, isPassive, 1);
				return 0;
			}
			else if (count == 7)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				bool isPassive = LuaDLL.luaL_checkboolean(L, 6);
				uint param = (uint)LuaDLL.luaL_checknumber(L, 7);
				// Seven values pass every argument through, including param.
				obj.AddSingleBuffInfo(logicId, buffLevel, duration, actor, isPassive, param);
				return 0;
			}
			// Any other count, such as three or eight values, reaches this line and raises a Lua
			// error naming the method.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.NewBuffManager.AddSingleBuffInfo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddClientBuffInfo(IntPtr L)
	{
		try
		{
			// Counts 3 to 5 are accepted. The commander is always required, while countDownType
			// and buffLevel each default to 1 when omitted. For example, obj:AddClientBuffInfo(7,
			// actor) calls AddClientBuffInfo(7, actor, 1, 1).
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
				NS_Actor.IActor commander = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
				obj.AddClientBuffInfo(buffLogicID, commander, 1, 1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
				NS_Actor.IActor commander = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
				uint countDownType = (uint)LuaDLL.luaL_checknumber(L, 4);
				// Four values supply countDownType; buffLevel stays at 1.
				obj.AddClientBuffInfo(buffLogicID, commander, countDownType, 1);
				return 0;
			}
			else if (count == 5)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
				NS_Actor.IActor commander = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
				uint countDownType = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 5);
				// Five values pass both countDownType and buffLevel explicitly.
				obj.AddClientBuffInfo(buffLogicID, commander, countDownType, buffLevel);
				return 0;
			}
			// Counts outside 3 to 5 raise a Lua error instead of guessing defaults.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.NewBuffManager.AddClientBuffInfo");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveBatchBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// The ids must come in a C# List<uint> object, not as separate numeric arguments.
			System.Collections.Generic.List<uint> removeBuffLIDList = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			obj.RemoveBatchBuff(removeBuffLIDList);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveBuffForClient(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Takes a single numeric id; any fraction is dropped by the uint cast.
			obj.RemoveBuffForClient(buffLogicID);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveChangeBodyBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Takes no arguments beyond the instance and returns nothing to Lua.
			obj.RemoveChangeBodyBuff();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshSrvAllBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// The list argument has the same type as in AddBuffInfo, so a list built for one call
			// can be passed to the other.
			System.Collections.Generic.List<cs.SingleBuffInfo> buffInfoList = (System.Collections.Generic.List<cs.SingleBuffInfo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<cs.SingleBuffInfo>));
			obj.RefreshSrvAllBuff(buffInfoList);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateBuffByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint paramBuffId = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The commander at index 3 is required; there is no overload that omits it.
			NS_Actor.IActor paramCommander = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			obj.UpdateBuffByID(paramBuffId, paramCommander);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshBuffFormServer(IntPtr L)
	{
		try
		{
			// With four values, buffLevel defaults to 1 and the actor to null; five values supply
			// buffLevel, and six add the actor. The order differs from AddSingleBuffInfo: the
			// level follows lifeTime and duration, and the actor comes last.
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint lifeTime = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshBuffFormServer(logicId, lifeTime, duration, 1, null);
				return 0;
			}
			else if (count == 5)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint lifeTime = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 5);
				// Five values supply the level while the actor is still passed as null.
				obj.RefreshBuffFormServer(logicId, lifeTime, duration, buffLevel, null);
				return 0;
			}
			else if (count == 6)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint logicId = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint lifeTime = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint duration = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 5);
				NS_Actor.IActor actor = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 6);
				// Six values pass every argument, including the actor at index 6.
				obj.RefreshBuffFormServer(logicId, lifeTime, duration, buffLevel, actor);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.NewBuffManager.RefreshBuffFormServer");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MofidyBuffLayerForClient(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Only five or six values are accepted. commaner and buffLevel are required, and
			// buffProperty defaults to null when the sixth value is absent.
			if (count == 5)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
				// layerNumSet is read as a signed int, unlike the uint ids, so a value such as -2
				// keeps its sign.
				int layerNumSet = (int)LuaDLL.luaL_checknumber(L, 3);
				NS_Actor.IActor commaner = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 5);
				obj.MofidyBuffLayerForClient(buffLogicID, layerNumSet, commaner, buffLevel, null);
				return 0;
			}
			else if (count == 6)
			{
				NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
				uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
				int layerNumSet = (int)LuaDLL.luaL_checknumber(L, 3);
				NS_Actor.IActor commaner = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				uint buffLevel = (uint)LuaDLL.luaL_checknumber(L, 5);
				// The sixth value must be a BuffSkillProperty object, the same type that
				// GetBuffPropert returns, so Lua can pass one obtained from that query.
				NS_Battle.BuffSkillProperty buffProperty = (NS_Battle.BuffSkillProperty)ToLua.CheckObject<NS_Battle.BuffSkillProperty>(L, 6);
				obj.MofidyBuffLayerForClient(buffLogicID, layerNumSet, commaner, buffLevel, buffProperty);
				return 0;
			}
			// Four values or seven values reach this line and raise a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Battle.NewBuffManager.MofidyBuffLayerForClient");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FindAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// CheckDelegate turns the value at index 2 into a Predicate, so Lua can pass a
			// function that takes a BuffSkillProperty and returns a boolean.
			Predicate<NS_Battle.BuffSkillProperty> match = (Predicate<NS_Battle.BuffSkillProperty>)ToLua.CheckDelegate<Predicate<NS_Battle.BuffSkillProperty>>(L, 2);
			System.Collections.Generic.List<NS_Battle.BuffSkillProperty> o = obj.FindAll(match);
			// The matching properties come back as a C# list object rather than a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAll(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			Predicate<NS_Battle.BuffSkillProperty> match = (Predicate<NS_Battle.BuffSkillProperty>)ToLua.CheckDelegate<Predicate<NS_Battle.BuffSkillProperty>>(L, 2);
			// Uses the same kind of predicate as FindAll but returns nothing to Lua, so callers
			// cannot see how many entries were removed.
			obj.RemoveAll(match);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetBuffInfoList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			NS_Battle.BuffInfoList o = obj.GetBuffInfoList();
			// Pushes the BuffInfoList as a C# object, so Lua works with the manager's result
			// object through its bound members.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeftTimeByBuffLogicID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffLogicID = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The float result is widened to a double for Lua; any rounding already present in the
			// float carries over.
			float d = obj.GetLeftTimeByBuffLogicID(buffLogicID);
			LuaDLL.lua_pushnumber(L, d);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLeftTimeByBuffID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint buffID = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Same flow as the logic-id query above, but keyed by the buff id read at index 2.
			float d = obj.GetLeftTimeByBuffID(buffID);
			LuaDLL.lua_pushnumber(L, d);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Takes no arguments beyond the instance and returns no values.
			obj.RemoveAllBuff();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddBuffReduceCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Index 2 must hold a C# BuffReduceCD object; RemoveBuffReduceCD below takes an
			// argument of the same type.
			NS_Battle.BuffReduceCD buffReduceInfo = (NS_Battle.BuffReduceCD)ToLua.CheckObject<NS_Battle.BuffReduceCD>(L, 2);
			obj.AddBuffReduceCD(buffReduceInfo);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveBuffReduceCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Requires exactly the instance and one BuffReduceCD; any other count raises a Lua
			// error before the manager is touched.
			NS_Battle.BuffReduceCD removeBuffReduceCD = (NS_Battle.BuffReduceCD)ToLua.CheckObject<NS_Battle.BuffReduceCD>(L, 2);
			obj.RemoveBuffReduceCD(removeBuffReduceCD);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetReduceCD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			uint logicID = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The skill ids must arrive as a C# List<uint> object at index 3, between the logic id
			// and the CD time.
			System.Collections.Generic.List<uint> skillConfIDList = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.List<uint>));
			// fCDTime is narrowed from double to float, and the float result is pushed back as a
			// Lua number.
			float fCDTime = (float)LuaDLL.luaL_checknumber(L, 4);
			float d = obj.GetReduceCD(logicID, skillConfIDList, fCDTime);
			LuaDLL.lua_pushnumber(L, d);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNeedCalc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NS_Battle.NewBuffManager obj = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 1);
			// Takes no arguments beyond the instance and returns the manager's boolean as the
			// single Lua result.
			bool o = obj.IsNeedCalc();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
