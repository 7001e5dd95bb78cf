/// <summary>
/// Exposes three C# classes to Lua: NS_SkillSys.SkillSys, NS_SkillSys.StepHelper and
/// NS_Test.TestScript. Each wrapper's Register opens a class on the LuaState, binds Lua names to
/// private static callbacks and closes it, so Register must run before Lua code can reach these
/// names. Every callback works the same way: it reads arguments from the Lua stack by slot, checks
/// and converts them, calls the C# member, pushes any result and returns how many values it pushed.
/// An exception thrown inside a callback is caught and passed to toluaL_exception instead of
/// leaving the callback.
/// </summary>
public class NS_SkillSys_SkillSysWrap
{
	/// <summary>
	/// Registers SkillSys under its type with System.Object as base; every entry between BeginClass
	/// and EndClass belongs to that class, so the order of the three phases must be kept.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// The null third argument passes no extra metatable or parent information beyond the base
		// type.
		L.BeginClass(typeof(NS_SkillSys.SkillSys), typeof(System.Object), null);
		// The first four functions bind static C# methods, so their callbacks read arguments from
		// slot 1; the instance methods after them expect the SkillSys object in slot 1 and
		// arguments from slot 2.
		L.RegFunction("SkillDebugCheck", new LuaInterface.LuaCSFunction(SkillDebugCheck));
		L.RegFunction("IsCritHurtType", new LuaInterface.LuaCSFunction(IsCritHurtType));
		L.RegFunction("IsCritHurtTypeIncludeBlock", new LuaInterface.LuaCSFunction(IsCritHurtTypeIncludeBlock));
		L.RegFunction("IsPvp", new LuaInterface.LuaCSFunction(IsPvp));
		L.RegFunction("Initialize", new LuaInterface.LuaCSFunction(Initialize));
		L.RegFunction("UnInitialize", new LuaInterface.LuaCSFunction(UnInitialize));
		L.RegFunction("LoadDodge", new LuaInterface.LuaCSFunction(LoadDodge));
		L.RegFunction("LoadDogeBySceneID", new LuaInterface.LuaCSFunction(LoadDogeBySceneID));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("SendSkillMsg2Srv", new LuaInterface.LuaCSFunction(SendSkillMsg2Srv));
		L.RegFunction("SynchronouseSkillPos", new LuaInterface.LuaCSFunction(SynchronouseSkillPos));
		L.RegFunction("SendNodeMsg2Srv", new LuaInterface.LuaCSFunction(SendNodeMsg2Srv));
		L.RegFunction("InputSkillFromUI", new LuaInterface.LuaCSFunction(InputSkillFromUI));
		// "New" is the Lua-side constructor and only succeeds with zero arguments.
		L.RegFunction("New", _CreateNS_SkillSys_SkillSys);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each variable gets a getter and a setter; the ones registered with a null setter can be
		// read but not assigned from Lua.
		L.RegVar("DebugUid", get_DebugUid, set_DebugUid);
		L.RegVar("DebugFalg", get_DebugFalg, set_DebugFalg);
		L.RegVar("Sync2Srv", get_Sync2Srv, set_Sync2Srv);
		L.RegVar("EffectLevel", get_EffectLevel, set_EffectLevel);
		// Send2Srv, DodgeCtrl and BattleStatistics are read-only from Lua because no setter is
		// registered.
		L.RegVar("Send2Srv", get_Send2Srv, null);
		L.RegVar("DodgeCtrl", get_DodgeCtrl, null);
		L.RegVar("BattleStatistics", get_BattleStatistics, null);
		// Closes the class; registrations after this point would not be attached to SkillSys.
		L.EndClass();
	}

	/// <summary>
	/// Lua constructor for SkillSys; the attribute marks the method as a native callback so it can
	/// be handed to the Lua runtime as a LuaCSFunction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNS_SkillSys_SkillSys(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here equals the number of
			// arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the argument-free constructor exists, so any call with one or more arguments
			// falls through to the error below.
			if (count == 0)
			{
				NS_SkillSys.SkillSys obj = new NS_SkillSys.SkillSys();
				// Pushes the new instance as a Lua userdata and returns 1, meaning one result is
				// left for the caller.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Raises a Lua error with this message; its return value is the callback's return.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_SkillSys.SkillSys.New");
		}
		catch (System.Exception e)
		{
			// Any C# exception from the constructor is reported to Lua here rather than
			// propagating out of the callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static call: exactly one number is required and the boolean result is pushed back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SkillDebugCheck(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects calls with anything other than one argument before any
			// conversion happens.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// luaL_checknumber yields a double; the cast to Int32 drops any fractional part toward
			// zero, so 3.9 becomes 3 and -3.9 becomes -3.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = NS_SkillSys.SkillSys.SkillDebugCheck(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as SkillDebugCheck: one integer in, one boolean out, result decided by the static
	/// C# method.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsCritHurtType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = NS_SkillSys.SkillSys.IsCritHurtType(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as IsCritHurtType, forwarding to the variant whose name includes block.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsCritHurtTypeIncludeBlock(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			bool o = NS_SkillSys.SkillSys.IsCritHurtTypeIncludeBlock(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static call taking two IActor values in slots 1 and 2; both must pass CheckObject or the
	/// call fails before IsPvp runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int IsPvp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			bool o = NS_SkillSys.SkillSys.IsPvp(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance call: slot 1 must hold a SkillSys, and nothing is pushed, hence the return of 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Initialize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies the slot holds a SkillSys before the cast, so a wrong type
			// fails here instead of at the call.
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors Initialize; it only forwards to UnInitialize, and the required order between the two
	/// is up to the Lua caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int UnInitialize(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			obj.UnInitialize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadDodge(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			obj.LoadDodge();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two slots: the SkillSys object and an integer scene id, truncated from the Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int LoadDogeBySceneID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.LoadDogeBySceneID(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Update with no arguments and no results; it does no work of its own, so the call
	/// frequency is decided by the Lua caller.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Four slots are required: the SkillSys, an IActor, a SkillInfo and a boolean, in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendSkillMsg2Srv(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			NS_SkillSys.SkillInfo arg1 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 3);
			// luaL_checkboolean reads slot 4 as a Lua boolean; the C# method receives it as arg2.
			bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
			obj.SendSkillMsg2Srv(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Overloaded by argument count: with two slots MoveState defaults, with three it is read from
	/// Lua, and any other count raises an error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SynchronouseSkillPos(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
				NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				// With no MoveState given, MoveState.eSkillFinish is passed, so
				// SynchronouseSkillPos(actor) from Lua behaves like passing that value explicitly.
				obj.SynchronouseSkillPos(arg0, MoveState.eSkillFinish);
				return 0;
			}
			else if (count == 3)
			{
				NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
				NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
				// The MoveState is read through the non-generic CheckObject with typeof(MoveState)
				// and then cast.
				MoveState arg1 = (MoveState)LuaInterface.ToLua.CheckObject(L, 3, typeof(MoveState));
				obj.SynchronouseSkillPos(arg0, arg1);
				return 0;
			}
			// Reached for any count other than 2 or 3, including a call without the object slot.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillSys.SynchronouseSkillPos");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Seven slots: SkillSys, source IActor, a uint, an int, then three lists that are passed
	/// through to SendNodeMsg2Srv.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int SendNodeMsg2Srv(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 7);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			// A Lua number in slot 3 is converted to uint through a double cast; the fraction is
			// dropped.
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			// The three lists in slots 5 to 7 must be objects that CheckObject accepts as these
			// List types, each checked against its own generic type.
			System.Collections.Generic.List<NS_Actor.IActor> arg3 = (System.Collections.Generic.List<NS_Actor.IActor>)LuaInterface.ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<NS_Actor.IActor>));
			System.Collections.Generic.List<uint> arg4 = (System.Collections.Generic.List<uint>)LuaInterface.ToLua.CheckObject(L, 6, typeof(System.Collections.Generic.List<uint>));
			System.Collections.Generic.List<UnityEngine.Vector3> arg5 = (System.Collections.Generic.List<UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 7, typeof(System.Collections.Generic.List<UnityEngine.Vector3>));
			obj.SendNodeMsg2Srv(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Three slots: SkillSys, an IActor and a uint; returns one value, the CheckSpellResult.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InputSkillFromUI(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillSys obj = (NS_SkillSys.SkillSys)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillSys>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			NS_SkillSys.CheckSpellResult o = obj.InputSkillFromUI(arg0, arg1);
			// ToLua.Push chooses how to represent the CheckSpellResult by its runtime type before
			// returning 1 result.
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static getter; pushes the current DebugUid string so each read sees the latest value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DebugUid(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, NS_SkillSys.SkillSys.DebugUid);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DebugFalg(System.IntPtr L)
	{
		try
		{
			// DebugFalg and EffectLevel are Int32 fields pushed with lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, NS_SkillSys.SkillSys.DebugFalg);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Sync2Srv(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, NS_SkillSys.SkillSys.Sync2Srv);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_EffectLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, NS_SkillSys.SkillSys.EffectLevel);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Send2Srv(System.IntPtr L)
	{
		try
		{
			// Send2Srv can be read here but has no setter registered, so Lua cannot change it.
			LuaInterface.LuaDLL.lua_pushboolean(L, NS_SkillSys.SkillSys.Send2Srv);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Instance getter: slot 1 holds the object being indexed, read with ToObject instead of
	/// CheckObject, so a nil there is not rejected up front.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_DodgeCtrl(System.IntPtr L)
	{
		// Declared outside try so the catch can pass the object it read to toluaL_exception.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            // If slot 1 was nil, o is null and reading DodgeCtrl throws, which the catch turns
            // into the nil-index message.
            PreCreateDodgePoint ret = ((NS_SkillSys.SkillSys)o).DodgeCtrl;
            LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// This overload receives the object and a message, so indexing a nil value reports
			// "attempt to index DodgeCtrl on a nil value".
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DodgeCtrl on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as get_DodgeCtrl, returning the BattleStatistics object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_BattleStatistics(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
            SkillSysStatisticsLog ret = ((NS_SkillSys.SkillSys)o).BattleStatistics;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index BattleStatistics on a nil value");
		}
	}

	/// <summary>
	/// Setters read the new value from slot 2; slot 1 holds the object or class that is being
	/// assigned into.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DebugUid(System.IntPtr L)
	{
		try
		{
			// CheckString requires a string in slot 2; any other type fails before DebugUid
			// changes.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			NS_SkillSys.SkillSys.DebugUid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_DebugFalg(System.IntPtr L)
	{
		try
		{
			// Assigning 2.7 from Lua stores 2, because the double is truncated by the cast.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			NS_SkillSys.SkillSys.DebugFalg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_Sync2Srv(System.IntPtr L)
	{
		try
		{
			// Only a Lua boolean is accepted for Sync2Srv.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			NS_SkillSys.SkillSys.Sync2Srv = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_EffectLevel(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			NS_SkillSys.SkillSys.EffectLevel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
/// <summary>
/// Binds StepHelper to Lua with one instance method and a read-only Instance variable for reaching
/// the shared object.
/// </summary>
public class NS_SkillSys_StepHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(NS_SkillSys.StepHelper), typeof(System.Object), null);
		L.RegFunction("GetStepVal", new LuaInterface.LuaCSFunction(GetStepVal));
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Instance has no setter, so Lua reads the static StepHelper.Instance but cannot replace
		// it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Three slots: the StepHelper, a uint and an Int32; one Int32 is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetStepVal(System.IntPtr L)
	{
		try
		{
			// The StepHelper object itself counts as one of the three arguments, so Lua calls it
			// with method syntax on the instance.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.StepHelper obj = (NS_SkillSys.StepHelper)LuaInterface.ToLua.CheckObject<NS_SkillSys.StepHelper>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			// The Int32 result is pushed with lua_pushinteger and counted as one return value.
			System.Int32 o = obj.GetStepVal(arg0, arg1);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Pushes whatever StepHelper.Instance currently holds; the value is read anew on every
			// access.
			LuaInterface.ToLua.PushObject(L, NS_SkillSys.StepHelper.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
/// <summary>
/// Binds TestScript to Lua: a zero-argument constructor, nine instance methods and a read-only
/// Instance variable.
/// </summary>
public class NS_Test_TestScriptWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// As with SkillSys, the class derives from System.Object on the Lua side.
		L.BeginClass(typeof(NS_Test.TestScript), typeof(System.Object), null);
		L.RegFunction("HideBloom", new LuaInterface.LuaCSFunction(HideBloom));
		L.RegFunction("VisibleLight", new LuaInterface.LuaCSFunction(VisibleLight));
		L.RegFunction("Tree", new LuaInterface.LuaCSFunction(Tree));
		L.RegFunction("waterSet", new LuaInterface.LuaCSFunction(waterSet));
		L.RegFunction("testAtlas", new LuaInterface.LuaCSFunction(testAtlas));
		L.RegFunction("testSetCamerStreamingController", new LuaInterface.LuaCSFunction(testSetCamerStreamingController));
		L.RegFunction("testRemoveCamerPostComponents", new LuaInterface.LuaCSFunction(testRemoveCamerPostComponents));
		L.RegFunction("testCheckBsdiffFilesWithThread", new LuaInterface.LuaCSFunction(testCheckBsdiffFilesWithThread));
		L.RegFunction("testCheckBsdiffFiles", new LuaInterface.LuaCSFunction(testCheckBsdiffFiles));
		// "New" creates a fresh TestScript; the Instance variable below reads the static instance
		// instead.
		L.RegFunction("New", _CreateNS_Test_TestScript);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateNS_Test_TestScript(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the argument-free form is accepted; any argument leads to the error below.
			if (count == 0)
			{
				NS_Test.TestScript obj = new NS_Test.TestScript();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Raises a Lua error when New receives arguments.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Test.TestScript.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int HideBloom(System.IntPtr L)
	{
		try
		{
			// Two slots: the TestScript object and a boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			// The boolean must be a Lua boolean; a number or nil in slot 2 is rejected.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.HideBloom(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int VisibleLight(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.VisibleLight(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int Tree(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Tree(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int waterSet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.waterSet(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int testAtlas(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.testAtlas(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int testSetCamerStreamingController(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			// The Lua number is narrowed from double to float before the call.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.testSetCamerStreamingController(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int testRemoveCamerPostComponents(System.IntPtr L)
	{
		try
		{
			// Methods that take no parameters still require exactly one slot, the TestScript
			// object.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			obj.testRemoveCamerPostComponents();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int testCheckBsdiffFilesWithThread(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			obj.testCheckBsdiffFilesWithThread();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int testCheckBsdiffFiles(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Test.TestScript obj = (NS_Test.TestScript)LuaInterface.ToLua.CheckObject<NS_Test.TestScript>(L, 1);
			obj.testCheckBsdiffFiles();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Pushes the static TestScript.Instance; reading it does not create an object here.
			LuaInterface.ToLua.PushObject(L, NS_Test.TestScript.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
