/*
 * Exposes ProtocolCountTool to Lua scripts through the ToLua binding layer. Register declares a
 * Lua class and maps each Lua-visible name to one static callback below. Every callback has the
 * same shape: it reads and type-checks its arguments from the Lua stack, calls or reads/writes a
 * ProtocolCountTool member, pushes any result, and returns how many values it pushed. Instance
 * members expect the tool object in stack slot 1, as a Lua colon call or field access supplies it.
 * Static methods take their arguments from slot 1, and static setters read their value from slot
 * 2. Each callback wraps its body in try/catch and hands any C# exception to toluaL_exception,
 * which raises it as a Lua error instead of letting it unwind into native Lua code.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every value it exposes lives on a ProtocolCountTool instance or in
/// that class's static fields.
/// </summary>
public class ProtocolCountToolWrap
{
	/// <summary>
	/// Builds the Lua-side class in one pass. BeginClass opens it, and every RegFunction and RegVar
	/// call up to EndClass attaches to it, so new bindings must be added between those two calls.
	/// Must run on the LuaState before any Lua script refers to ProtocolCountTool.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class with object as its base, so everything registered until EndClass belongs
		// to ProtocolCountTool's Lua table.
		L.BeginClass(typeof(ProtocolCountTool), typeof(object), null);
		// The string is the name Lua scripts use; apart from New and __tostring, each name matches
		// the C# callback it is bound to.
		L.RegFunction("GetTimeStamp", GetTimeStamp);
		L.RegFunction("OnRestCondition", OnRestCondition);
		L.RegFunction("OnRestProtocolData", OnRestProtocolData);
		L.RegFunction("Init", Init);
		L.RegFunction("Unit", Unit);
		L.RegFunction("InitListPool", InitListPool);
		// GetList and the other pool calls below come in two parallel families: one for the plain
		// list pool and one for the RecThread pool. Each family has init, get, recycle-one and
		// recycle-from-dictionary entries.
		L.RegFunction("GetList", GetList);
		L.RegFunction("RecycleListPool", RecycleListPool);
		L.RegFunction("RecycleListFromDic", RecycleListFromDic);
		// BitOperation and WriteDataToExcel are static on the C# side, so their callbacks read
		// arguments from slot 1 instead of expecting a receiver there.
		L.RegFunction("BitOperation", BitOperation);
		L.RegFunction("TryGetValueFromSMDDic", TryGetValueFromSMDDic);
		L.RegFunction("InitRecThreadListPool", InitRecThreadListPool);
		L.RegFunction("GetRecThreadList", GetRecThreadList);
		L.RegFunction("RecycleRecThreadListPool", RecycleRecThreadListPool);
		L.RegFunction("RecycleRecThreadListFromDic", RecycleRecThreadListFromDic);
		L.RegFunction("WriteDataToExcel", WriteDataToExcel);
		// The PushCStat entries feed the statistics fields registered further down; each callback
		// forwards only the numbers Lua supplies.
		L.RegFunction("PushCStatUpdate_CostList", PushCStatUpdate_CostList);
		L.RegFunction("PushCStatRecvCache_Count", PushCStatRecvCache_Count);
		L.RegFunction("PushCStatSend_Count", PushCStatSend_Count);
		L.RegFunction("PushCStatSend_Bytes", PushCStatSend_Bytes);
		L.RegFunction("PushCStatHandleCmd", PushCStatHandleCmd);
		L.RegFunction("PushCStatCmdTimeOut", PushCStatCmdTimeOut);
		L.RegFunction("PushCStatRecvCmdDetail", PushCStatRecvCmdDetail);
		L.RegFunction("PushCStatSendCmdDetail", PushCStatSendCmdDetail);
		L.RegFunction("GetLockCStatThreadRecv", GetLockCStatThreadRecv);
		L.RegFunction("PushCStatThreadRecv", PushCStatThreadRecv);
		L.RegFunction("GetCStatThreadSend", GetCStatThreadSend);
		L.RegFunction("PushCStatThreadSend", PushCStatThreadSend);
		L.RegFunction("PushCStatTcpClose_ErrorCode", PushCStatTcpClose_ErrorCode);
		// "New" is what Lua calls to construct an object, for example ProtocolCountTool.New(); it
		// is routed to _CreateProtocolCountTool.
		L.RegFunction("New", _CreateProtocolCountTool);
		// __tostring is a Lua metamethod, so tostring(tool) in a script goes through ToLua's
		// shared op_ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar binds one getter and one setter per field. Static and instance fields register
		// the same way; they differ only in whether their callbacks read a receiver from slot 1.
		L.RegVar("isStart", get_isStart, set_isStart);
		L.RegVar("lockobj", get_lockobj, set_lockobj);
		// The CS_Collect_ENM_SMT_* entries are boolean instance flags, each with its own getter
		// and setter pair below.
		L.RegVar("CS_Collect_ENM_SMT_UPDATE", get_CS_Collect_ENM_SMT_UPDATE, set_CS_Collect_ENM_SMT_UPDATE);
		L.RegVar("CS_Collect_ENM_SMT_PING", get_CS_Collect_ENM_SMT_PING, set_CS_Collect_ENM_SMT_PING);
		L.RegVar("CS_Collect_ENM_SMT_RECV_CACHE", get_CS_Collect_ENM_SMT_RECV_CACHE, set_CS_Collect_ENM_SMT_RECV_CACHE);
		L.RegVar("CS_Collect_ENM_SMT_HANDLE_PROFILE", get_CS_Collect_ENM_SMT_HANDLE_PROFILE, set_CS_Collect_ENM_SMT_HANDLE_PROFILE);
		L.RegVar("CS_Collect_ENM_SMT_SEND_FREQ", get_CS_Collect_ENM_SMT_SEND_FREQ, set_CS_Collect_ENM_SMT_SEND_FREQ);
		L.RegVar("CS_Collect_ENM_SMT_HANDLE_CMD", get_CS_Collect_ENM_SMT_HANDLE_CMD, set_CS_Collect_ENM_SMT_HANDLE_CMD);
		L.RegVar("CS_Collect_ENM_SMT_CMD_TIMEOUT", get_CS_Collect_ENM_SMT_CMD_TIMEOUT, set_CS_Collect_ENM_SMT_CMD_TIMEOUT);
		L.RegVar("CS_Collect_ENM_SMT_RECV_CMD_DETAIL", get_CS_Collect_ENM_SMT_RECV_CMD_DETAIL, set_CS_Collect_ENM_SMT_RECV_CMD_DETAIL);
		L.RegVar("CS_Collect_ENM_SMT_SEND_CMD_DETAIL", get_CS_Collect_ENM_SMT_SEND_CMD_DETAIL, set_CS_Collect_ENM_SMT_SEND_CMD_DETAIL);
		L.RegVar("CS_Collect_ENM_SMT_ERROR", get_CS_Collect_ENM_SMT_ERROR, set_CS_Collect_ENM_SMT_ERROR);
		L.RegVar("CS_Collect_ENM_SMT_THREAD_RECV", get_CS_Collect_ENM_SMT_THREAD_RECV, set_CS_Collect_ENM_SMT_THREAD_RECV);
		L.RegVar("CS_Collect_ENM_SMT_THREAD_SEND", get_CS_Collect_ENM_SMT_THREAD_SEND, set_CS_Collect_ENM_SMT_THREAD_SEND);
		L.RegVar("CS_Collect_ENM_SMT_TCP_CLOSE", get_CS_Collect_ENM_SMT_TCP_CLOSE, set_CS_Collect_ENM_SMT_TCP_CLOSE);
		L.RegVar("CS_Collect_ENM_SMT_SEND_CACHE", get_CS_Collect_ENM_SMT_SEND_CACHE, set_CS_Collect_ENM_SMT_SEND_CACHE);
		L.RegVar("Multiplemillisecond", get_Multiplemillisecond, set_Multiplemillisecond);
		L.RegVar("CostThresholdMS_Conditon", get_CostThresholdMS_Conditon, set_CostThresholdMS_Conditon);
		L.RegVar("FilterCmdList", get_FilterCmdList, set_FilterCmdList);
		// ListIntPool and RecThreadListIntPool are static, so every Lua reference to them reaches
		// the same pool regardless of which object it goes through.
		L.RegVar("ListIntPool", get_ListIntPool, set_ListIntPool);
		L.RegVar("RecThreadListIntPool", get_RecThreadListIntPool, set_RecThreadListIntPool);
		L.RegVar("TempListInt", get_TempListInt, set_TempListInt);
		L.RegVar("TempThreadListInt", get_TempThreadListInt, set_TempThreadListInt);
		L.RegVar("TempListInt2", get_TempListInt2, set_TempListInt2);
		L.RegVar("TempThreadListInt2", get_TempThreadListInt2, set_TempThreadListInt2);
		L.RegVar("TempDic", get_TempDic, set_TempDic);
		L.RegVar("isClearReceiverThread", get_isClearReceiverThread, set_isClearReceiverThread);
		L.RegVar("isClearSendThread", get_isClearSendThread, set_isClearSendThread);
		L.RegVar("CStatUpdate_CostList", get_CStatUpdate_CostList, set_CStatUpdate_CostList);
		L.RegVar("CStatRecvCache_Count", get_CStatRecvCache_Count, set_CStatRecvCache_Count);
		L.RegVar("CStatSend_Count", get_CStatSend_Count, set_CStatSend_Count);
		L.RegVar("CStatSend_Bytes", get_CStatSend_Bytes, set_CStatSend_Bytes);
		L.RegVar("CStatHandleCmd_Count", get_CStatHandleCmd_Count, set_CStatHandleCmd_Count);
		L.RegVar("CStatHandleCmd_Bytes", get_CStatHandleCmd_Bytes, set_CStatHandleCmd_Bytes);
		L.RegVar("CStatHandleCmd_TotalTime", get_CStatHandleCmd_TotalTime, set_CStatHandleCmd_TotalTime);
		L.RegVar("CStatCmdTimeOut_Count", get_CStatCmdTimeOut_Count, set_CStatCmdTimeOut_Count);
		L.RegVar("CStatCmdTimeOut_CmdId", get_CStatCmdTimeOut_CmdId, set_CStatCmdTimeOut_CmdId);
		L.RegVar("CStatRecvCmdDetail_CostsDic", get_CStatRecvCmdDetail_CostsDic, set_CStatRecvCmdDetail_CostsDic);
		L.RegVar("CStatRecvCmdDetail_BytesDic", get_CStatRecvCmdDetail_BytesDic, set_CStatRecvCmdDetail_BytesDic);
		L.RegVar("CStatSendCmdDetail_CostsDic", get_CStatSendCmdDetail_CostsDic, set_CStatSendCmdDetail_CostsDic);
		L.RegVar("CStatSendCmdDetail_BytesDic", get_CStatSendCmdDetail_BytesDic, set_CStatSendCmdDetail_BytesDic);
		L.RegVar("CStatThreadRecv_BytesDic", get_CStatThreadRecv_BytesDic, set_CStatThreadRecv_BytesDic);
		L.RegVar("CStatThreadSend_CmdId", get_CStatThreadSend_CmdId, set_CStatThreadSend_CmdId);
		L.RegVar("CStatTcpClose_ErrorCode", get_CStatTcpClose_ErrorCode, set_CStatTcpClose_ErrorCode);
		L.RegVar("CStatSendCache_Count", get_CStatSendCache_Count, set_CStatSendCache_Count);
		// Instance passes null as its setter, so Lua gets a getter and no setter callback for it.
		L.RegVar("Instance", get_Instance, null);
		// Closes the class opened by BeginClass; registration after this point no longer targets
		// ProtocolCountTool.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks each static method as a native callback, which ahead-of-time
	/// compiled platforms need before a managed method can be handed to Lua as a C function.
	/// Accepts only an empty argument list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateProtocolCountTool(IntPtr L)
	{
		try
		{
			// On entry to a C function, lua_gettop equals the number of arguments Lua passed, so
			// New() gives 0 and New(5) gives 1.
			int count = LuaDLL.lua_gettop(L);
			if (count == 0)
			{
				// The new object is not stored anywhere here; Lua holds it from the push onward.
				ProtocolCountTool obj = new ProtocolCountTool();
				ToLua.PushObject(L, obj);
				// One value, the new object, was pushed, so the callback returns 1.
				return 1;
			}
			else
			{
				// Any call with arguments, such as ProtocolCountTool.New(1), raises a Lua error
				// naming the constructor instead of ignoring the extras.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: ProtocolCountTool.New");
			}
		}
		catch (Exception e)
		{
			// Turns the caught exception into a Lua error; the returned int is passed straight
			// back to Lua as this callback's result.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects exactly one argument, the tool itself, so Lua must call tool:GetTimeStamp(). A dot
	/// call with nothing in it fails CheckArgsCount before the method runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTimeStamp(IntPtr L)
	{
		try
		{
			// CheckArgsCount counts the receiver too, so 1 here means "object only, no
			// parameters".
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> verifies that slot 1 holds a ProtocolCountTool and raises a Lua error
			// otherwise, so the cast that follows cannot fail on a wrong type.
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			uint o = obj.GetTimeStamp();
			// The uint result reaches Lua as a number. Every uint up to 4294967295 fits exactly in
			// a double, so no precision is lost.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a colon call to the instance method. It returns 0 because nothing is pushed, so the
	/// Lua caller receives no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRestCondition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			// Runs on the object from slot 1; any exception it throws is caught below and becomes
			// a Lua error.
			obj.OnRestCondition();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as OnRestCondition: only the receiver is accepted and no result is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnRestProtocolData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			obj.OnRestProtocolData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no parameters beyond the receiver; an extra Lua argument makes CheckArgsCount fail.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Like Init, this forwards a bare colon call and pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Unit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			obj.Unit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to the instance method that sets up the plain list pool; it takes only the
	/// receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitListPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			obj.InitListPool();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Hands Lua a List&lt;int&gt; from the instance. The list reaches Lua as a wrapped C# object,
	/// not a Lua table, so scripts use its C# members rather than table syntax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			List<int> o = obj.GetList();
			// PushSealed pushes the object for the exact declared type List<int>.
			ToLua.PushSealed(L, o);
			// Returns 1 because exactly one value, the list, was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes two values: the receiver and the list to return. CheckObject with
	/// typeof(List&lt;int&gt;) raises an error for a value of any other type, including a list with
	/// a different element type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleListPool(IntPtr L)
	{
		try
		{
			// 2 means the receiver plus the list; tool:RecycleListPool() with no list fails here.
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.RecycleListPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a Dictionary&lt;uint, List&lt;int&gt;&gt; as its one parameter; slot 2 must hold
	/// exactly that dictionary type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleListFromDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			Dictionary<uint, List<int>> arg0 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.RecycleListFromDic(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static, so no receiver is checked. Lua calls ProtocolCountTool.BitOperation(a, b) with a
	/// dot, and the two operands sit in slots 1 and 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int BitOperation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// luaL_checknumber yields a double, and the cast to uint drops any fraction, so 5.9
			// becomes 5.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 1);
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = ProtocolCountTool.BitOperation(arg0, arg1);
			// The uint result goes back as a Lua number without loss, as in GetTimeStamp.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes three values: the receiver, the dictionary to search and a numeric key. The dictionary
	/// is keyed by uint, but the key argument is read as an int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TryGetValueFromSMDDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			Dictionary<uint, List<int>> arg0 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			// The double from Lua is truncated to int, so 12.7 becomes 12 before it reaches the
			// lookup.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			List<int> o = obj.TryGetValueFromSMDDic(arg0, arg1);
			// The list returned by the instance method is pushed as one value.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parallels InitListPool for the RecThread pool; only the receiver is accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int InitRecThreadListPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			obj.InitRecThreadListPool();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parallels GetList but draws from the RecThread pool; the list is pushed the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRecThreadList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			List<int> o = obj.GetRecThreadList();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parallels RecycleListPool for the RecThread pool: the receiver plus one List&lt;int&gt; in
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleRecThreadListPool(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			List<int> arg0 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.RecycleRecThreadListPool(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Parallels RecycleListFromDic for the RecThread pool and checks slot 2 against the same
	/// dictionary type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecycleRecThreadListFromDic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			Dictionary<uint, List<int>> arg0 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.RecycleRecThreadListFromDic(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static, with one string argument in slot 1 and no receiver, so Lua calls it with a dot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int WriteDataToExcel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// CheckString raises a Lua error for a value it cannot read as a string, so the static
			// method is never reached in that case.
			string arg0 = ToLua.CheckString(L, 1);
			ProtocolCountTool.WriteDataToExcel(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number after the receiver. The Lua double is narrowed to float, so a value such as
	/// 0.1 is kept only to float precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatUpdate_CostList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			// A float cast, not an int cast, so fractions survive here, unlike the count and byte
			// pushes below.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatUpdate_CostList(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one integer after the receiver; the double from Lua is truncated toward zero, so 3.9
	/// becomes 3 and -3.9 becomes -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatRecvCache_Count(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatRecvCache_Count(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same argument handling as PushCStatRecvCache_Count: receiver plus one truncated int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatSend_Count(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatSend_Count(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one int; a fractional byte count from Lua loses its fraction in the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatSend_Bytes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatSend_Bytes(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckArgsCount(L, 4) includes the receiver, so Lua passes three numbers after the colon:
	/// tool:PushCStatHandleCmd(a, b, c).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatHandleCmd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			// Slots 2, 3 and 4 map in order to the method's three int parameters, each truncated
			// from a Lua double.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.PushCStatHandleCmd(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one value read as uint; the fraction is dropped, so 1001.5 arrives as 1001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatCmdTimeOut(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatCmdTimeOut(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint followed by two ints, read from slots 2 to 4 in that order.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatRecvCmdDetail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.PushCStatRecvCmdDetail(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same layout as PushCStatRecvCmdDetail except the last parameter, which is read as float here
	/// and keeps its fraction.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatSendCmdDetail(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// Only this value is narrowed to float; the two before it are truncated to integers.
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.PushCStatSendCmdDetail(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a Dictionary&lt;uint, List&lt;int&gt;&gt; from the instance as one pushed value; it
	/// takes only the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetLockCStatThreadRecv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			Dictionary<uint, List<int>> o = obj.GetLockCStatThreadRecv();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus a uint in slot 2 and an int in slot 3, both truncated from Lua numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatThreadRecv(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.PushCStatThreadRecv(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a List&lt;int&gt; from the instance; like GetList, it takes only the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCStatThreadSend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			List<int> o = obj.GetCStatThreadSend();
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one int argument, truncated from the Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatThreadSend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatThreadSend(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver plus one int in slot 2; a fractional value from Lua is truncated before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PushCStatTcpClose_ErrorCode(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			ProtocolCountTool obj = (ProtocolCountTool)ToLua.CheckObject<ProtocolCountTool>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PushCStatTcpClose_ErrorCode(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for a static field, so it ignores the stack contents and pushes the current flag as a
	/// Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isStart(IntPtr L)
	{
		try
		{
			// Reads ProtocolCountTool.isStart directly; no object is involved, so no nil-receiver
			// message is needed in the catch.
			LuaDLL.lua_pushboolean(L, ProtocolCountTool.isStart);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter. ToLua.Push with an object argument picks the Lua representation from the
	/// value's runtime type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockobj(IntPtr L)
	{
		try
		{
			ToLua.Push(L, ProtocolCountTool.lockobj);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter reached when a script reads tool.CS_Collect_ENM_SMT_UPDATE; the object
	/// arrives in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_UPDATE(IntPtr L)
	{
		// Declared outside the try so the catch can pass the receiver, or null, on to
		// toluaL_exception.
		object arg0 = null;

		try
		{
			// ToObject does no type check and returns whatever object slot 1 holds. A nil receiver
			// leaves obj null, so the field read on the next line throws NullReferenceException.
			arg0 = ToLua.ToObject(L, 1);
			// A receiver of some other C# type makes this cast throw InvalidCastException, which
			// the catch also turns into a Lua error.
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_UPDATE;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The extra arguments let the error name the field being read when the receiver is
			// nil.
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_UPDATE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter with the same receiver handling and nil message as
	/// CS_Collect_ENM_SMT_UPDATE.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_PING(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_PING;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_PING on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; a nil or foreign receiver fails at the cast or field read and is
	/// reported through the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_RECV_CACHE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_RECV_CACHE;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_RECV_CACHE on a nil value");
		}
	}

	/// <summary>
	/// Pushes this instance's flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_HANDLE_PROFILE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_HANDLE_PROFILE;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_HANDLE_PROFILE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; the catch message names this field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_SEND_FREQ(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_SEND_FREQ;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_SEND_FREQ on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter following the same pattern as the other flag getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_HANDLE_CMD(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_HANDLE_CMD;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_HANDLE_CMD on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; the receiver comes from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_CMD_TIMEOUT(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_CMD_TIMEOUT;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_CMD_TIMEOUT on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter for the receive-detail flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_RECV_CMD_DETAIL(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_RECV_CMD_DETAIL;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_RECV_CMD_DETAIL on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter for the send-detail flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_SEND_CMD_DETAIL(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_SEND_CMD_DETAIL;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_SEND_CMD_DETAIL on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; errors name CS_Collect_ENM_SMT_ERROR.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_ERROR(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_ERROR;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_ERROR on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; errors name CS_Collect_ENM_SMT_THREAD_RECV.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_THREAD_RECV(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_THREAD_RECV;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_THREAD_RECV on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; errors name CS_Collect_ENM_SMT_THREAD_SEND.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_THREAD_SEND(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_THREAD_SEND;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_THREAD_SEND on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter; errors name CS_Collect_ENM_SMT_TCP_CLOSE.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_TCP_CLOSE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_TCP_CLOSE;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_TCP_CLOSE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance getter, the last of the CS_Collect_ENM_SMT flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CS_Collect_ENM_SMT_SEND_CACHE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool ret = obj.CS_Collect_ENM_SMT_SEND_CACHE;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_SEND_CACHE on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter. Unlike the number-returning methods above, it uses lua_pushinteger, so
	/// Lua receives an integer value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Multiplemillisecond(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.Multiplemillisecond;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Multiplemillisecond on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter, pushed with lua_pushinteger like Multiplemillisecond.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CostThresholdMS_Conditon(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CostThresholdMS_Conditon;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CostThresholdMS_Conditon on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;uint&gt;; the list is pushed as a wrapped C# object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FilterCmdList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> ret = obj.FilterCmdList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index FilterCmdList on a nil value");
		}
	}

	/// <summary>
	/// Static getter, so no receiver is read. It pushes the List&lt;List&lt;int&gt;&gt; pool shared
	/// across the class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ListIntPool(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, ProtocolCountTool.ListIntPool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter for the RecThread pool, mirroring get_ListIntPool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RecThreadListIntPool(IntPtr L)
	{
		try
		{
			ToLua.PushSealed(L, ProtocolCountTool.RecThreadListIntPool);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter; the field's element type is uint, while TempListInt2 below holds int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TempListInt(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> ret = obj.TempListInt;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempListInt on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;uint&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TempThreadListInt(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> ret = obj.TempThreadListInt;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempThreadListInt on a nil value");
		}
	}

	/// <summary>
	/// Instance getter; this is the only Temp list with int elements.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TempListInt2(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> ret = obj.TempListInt2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempListInt2 on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;uint&gt;, matching TempThreadListInt rather than TempListInt2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TempThreadListInt2(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> ret = obj.TempThreadListInt2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempThreadListInt2 on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a Dictionary&lt;uint, List&lt;int&gt;&gt;, the same type that the
	/// RecycleListFromDic callbacks accept.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TempDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> ret = obj.TempDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempDic on a nil value");
		}
	}

	/// <summary>
	/// Static boolean getter; it reads no stack slots.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isClearReceiverThread(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, ProtocolCountTool.isClearReceiverThread);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static boolean getter paired with isClearReceiverThread.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isClearSendThread(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, ProtocolCountTool.isClearSendThread);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;int&gt;. The push method for this statistic takes a float, but
	/// the stored list holds ints.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatUpdate_CostList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> ret = obj.CStatUpdate_CostList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatUpdate_CostList on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter; the value is pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatRecvCache_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatRecvCache_Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatRecvCache_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter for the send count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatSend_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatSend_Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSend_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter for the sent-bytes total.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatSend_Bytes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatSend_Bytes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSend_Bytes on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter; one of three handle-command fields next to each other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatHandleCmd_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatHandleCmd_Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatHandleCmd_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter for the handled-command bytes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatHandleCmd_Bytes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatHandleCmd_Bytes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatHandleCmd_Bytes on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter for the handled-command total time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatHandleCmd_TotalTime(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatHandleCmd_TotalTime;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatHandleCmd_TotalTime on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter for the timeout count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatCmdTimeOut_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatCmdTimeOut_Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatCmdTimeOut_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;uint&gt;, the same element type that PushCStatCmdTimeOut
	/// takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatCmdTimeOut_CmdId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> ret = obj.CStatCmdTimeOut_CmdId;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatCmdTimeOut_CmdId on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a Dictionary&lt;uint, List&lt;int&gt;&gt; of receive costs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatRecvCmdDetail_CostsDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> ret = obj.CStatRecvCmdDetail_CostsDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatRecvCmdDetail_CostsDic on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a dictionary of the same type, holding receive byte values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatRecvCmdDetail_BytesDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> ret = obj.CStatRecvCmdDetail_BytesDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatRecvCmdDetail_BytesDic on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for the send-costs dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatSendCmdDetail_CostsDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> ret = obj.CStatSendCmdDetail_CostsDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSendCmdDetail_CostsDic on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for the send-bytes dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatSendCmdDetail_BytesDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> ret = obj.CStatSendCmdDetail_BytesDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSendCmdDetail_BytesDic on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a Dictionary&lt;uint, List&lt;int&gt;&gt;, the same type that
	/// GetLockCStatThreadRecv returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatThreadRecv_BytesDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> ret = obj.CStatThreadRecv_BytesDic;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatThreadRecv_BytesDic on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;int&gt;, the same type that GetCStatThreadSend returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatThreadSend_CmdId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> ret = obj.CStatThreadSend_CmdId;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatThreadSend_CmdId on a nil value");
		}
	}

	/// <summary>
	/// Instance getter for a List&lt;int&gt; of int values, the type PushCStatTcpClose_ErrorCode
	/// takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatTcpClose_ErrorCode(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> ret = obj.CStatTcpClose_ErrorCode;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatTcpClose_ErrorCode on a nil value");
		}
	}

	/// <summary>
	/// Instance int getter; CStatSendCache_Count has no matching PushCStat callback here and is
	/// reached only through this getter and its setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CStatSendCache_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int ret = obj.CStatSendCache_Count;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSendCache_Count on a nil value");
		}
	}

	/// <summary>
	/// Static getter for Instance; PushObject pushes whatever ProtocolCountTool.Instance holds when
	/// the getter runs.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, ProtocolCountTool.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter. The new value is read from slot 2 and slot 1 is not inspected.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isStart(IntPtr L)
	{
		try
		{
			// luaL_checkboolean requires an actual boolean, so assigning 1 or nil raises an error
			// instead of following Lua truthiness.
			ProtocolCountTool.isStart = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter for lockobj. ToVarObject converts whatever Lua value is in slot 2 into an
	/// object, with no type check, unlike the list setters that use CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lockobj(IntPtr L)
	{
		try
		{
			ProtocolCountTool.lockobj = ToLua.ToVarObject(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setter: the object comes from slot 1 and the new value from slot 2, as for the
	/// script assignment tool.CS_Collect_ENM_SMT_UPDATE = true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_UPDATE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			// The receiver is captured before the value is checked, so the catch can still pass it
			// to toluaL_exception when slot 2 is not a boolean.
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			// A nil receiver makes this assignment throw NullReferenceException, which the catch
			// reports under the field-specific message.
			obj.CS_Collect_ENM_SMT_UPDATE = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_UPDATE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter; slot 2 must be a real boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_PING(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_PING = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_PING on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter with the same receiver and value slots as the other flag setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_RECV_CACHE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_RECV_CACHE = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_RECV_CACHE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter; a nil receiver is reported with this field's name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_HANDLE_PROFILE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_HANDLE_PROFILE = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_HANDLE_PROFILE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the send-frequency flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_SEND_FREQ(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_SEND_FREQ = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_SEND_FREQ on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the handle-command flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_HANDLE_CMD(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_HANDLE_CMD = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_HANDLE_CMD on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the command-timeout flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_CMD_TIMEOUT(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_CMD_TIMEOUT = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_CMD_TIMEOUT on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the receive-detail flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_RECV_CMD_DETAIL(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_RECV_CMD_DETAIL = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_RECV_CMD_DETAIL on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the send-detail flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_SEND_CMD_DETAIL(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_SEND_CMD_DETAIL = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_SEND_CMD_DETAIL on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the error flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_ERROR(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_ERROR = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_ERROR on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the thread-receive flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_THREAD_RECV(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_THREAD_RECV = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_THREAD_RECV on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the thread-send flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_THREAD_SEND(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_THREAD_SEND = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_THREAD_SEND on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter for the TCP-close flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_TCP_CLOSE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_TCP_CLOSE = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_TCP_CLOSE on a nil value");
		}
	}

	/// <summary>
	/// Boolean instance setter, the last of the CS_Collect_ENM_SMT flags.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CS_Collect_ENM_SMT_SEND_CACHE(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			obj.CS_Collect_ENM_SMT_SEND_CACHE = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CS_Collect_ENM_SMT_SEND_CACHE on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter. The Lua number is truncated, so assigning 2.5 stores 2 and assigning
	/// -2.5 stores -2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Multiplemillisecond(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Multiplemillisecond = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Multiplemillisecond on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter with the same truncation as Multiplemillisecond.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CostThresholdMS_Conditon(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CostThresholdMS_Conditon = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CostThresholdMS_Conditon on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the whole List&lt;uint&gt; reference with the list from slot
	/// 2, which must be exactly that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FilterCmdList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> arg1 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.FilterCmdList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index FilterCmdList on a nil value");
		}
	}

	/// <summary>
	/// Static setter that replaces the pool with the List&lt;List&lt;int&gt;&gt; in slot 2; no
	/// receiver is read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ListIntPool(IntPtr L)
	{
		try
		{
			ProtocolCountTool.ListIntPool = (List<List<int>>)ToLua.CheckObject(L, 2, typeof(List<List<int>>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter for the RecThread pool, mirroring set_ListIntPool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RecThreadListIntPool(IntPtr L)
	{
		try
		{
			ProtocolCountTool.RecThreadListIntPool = (List<List<int>>)ToLua.CheckObject(L, 2, typeof(List<List<int>>));
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;uint&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempListInt(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> arg1 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.TempListInt = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempListInt on a nil value");
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;uint&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempThreadListInt(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> arg1 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.TempThreadListInt = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempThreadListInt on a nil value");
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;int&gt;, unlike the other Temp lists.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempListInt2(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> arg1 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.TempListInt2 = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempListInt2 on a nil value");
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;uint&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempThreadListInt2(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> arg1 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.TempThreadListInt2 = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempThreadListInt2 on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the dictionary with the Dictionary&lt;uint,
	/// List&lt;int&gt;&gt; from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TempDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> arg1 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.TempDic = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index TempDic on a nil value");
		}
	}

	/// <summary>
	/// Static boolean setter; the value must be a Lua boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isClearReceiverThread(IntPtr L)
	{
		try
		{
			ProtocolCountTool.isClearReceiverThread = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static boolean setter paired with set_isClearReceiverThread.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_isClearSendThread(IntPtr L)
	{
		try
		{
			ProtocolCountTool.isClearSendThread = LuaDLL.luaL_checkboolean(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance setter that replaces the cost list with the List&lt;int&gt; from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatUpdate_CostList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> arg1 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.CStatUpdate_CostList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatUpdate_CostList on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter; fractional input is truncated toward zero.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatRecvCache_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatRecvCache_Count = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatRecvCache_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter for the send count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatSend_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatSend_Count = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSend_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter for the sent-bytes total.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatSend_Bytes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatSend_Bytes = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSend_Bytes on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter for the handled-command count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatHandleCmd_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatHandleCmd_Count = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatHandleCmd_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter for the handled-command bytes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatHandleCmd_Bytes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatHandleCmd_Bytes = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatHandleCmd_Bytes on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter for the handled-command total time.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatHandleCmd_TotalTime(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatHandleCmd_TotalTime = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatHandleCmd_TotalTime on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter for the timeout count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatCmdTimeOut_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatCmdTimeOut_Count = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatCmdTimeOut_Count on a nil value");
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;uint&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatCmdTimeOut_CmdId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<uint> arg1 = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.CStatCmdTimeOut_CmdId = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatCmdTimeOut_CmdId on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the receive-costs dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatRecvCmdDetail_CostsDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> arg1 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.CStatRecvCmdDetail_CostsDic = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatRecvCmdDetail_CostsDic on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the receive-bytes dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatRecvCmdDetail_BytesDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> arg1 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.CStatRecvCmdDetail_BytesDic = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatRecvCmdDetail_BytesDic on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the send-costs dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatSendCmdDetail_CostsDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> arg1 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.CStatSendCmdDetail_CostsDic = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSendCmdDetail_CostsDic on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the send-bytes dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatSendCmdDetail_BytesDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> arg1 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.CStatSendCmdDetail_BytesDic = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSendCmdDetail_BytesDic on a nil value");
		}
	}

	/// <summary>
	/// Instance setter that replaces the thread-receive dictionary.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatThreadRecv_BytesDic(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			Dictionary<uint, List<int>> arg1 = (Dictionary<uint, List<int>>)ToLua.CheckObject(L, 2, typeof(Dictionary<uint, List<int>>));
			obj.CStatThreadRecv_BytesDic = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatThreadRecv_BytesDic on a nil value");
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatThreadSend_CmdId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> arg1 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.CStatThreadSend_CmdId = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatThreadSend_CmdId on a nil value");
		}
	}

	/// <summary>
	/// Instance setter; slot 2 must hold a List&lt;int&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatTcpClose_ErrorCode(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			List<int> arg1 = (List<int>)ToLua.CheckObject(L, 2, typeof(List<int>));
			obj.CStatTcpClose_ErrorCode = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatTcpClose_ErrorCode on a nil value");
		}
	}

	/// <summary>
	/// Instance int setter, the last binding in the class; a value such as 7.9 is stored as 7.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CStatSendCache_Count(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			ProtocolCountTool obj = (ProtocolCountTool)arg0;
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.CStatSendCache_Count = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CStatSendCache_Count on a nil value");
		}
	}
}
