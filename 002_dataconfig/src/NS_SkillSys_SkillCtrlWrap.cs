/// <summary>
/// Exposes NS_SkillSys.SkillCtrl to Lua through ToLua. Register names a Lua class whose base is
/// BaseComponent and binds each Lua-visible method and property name to a static callback below.
/// Every callback receives the raw Lua state and reads its arguments from the stack, with the
/// instance at index 1. It then calls the matching SkillCtrl member, pushes any result and returns
/// how many values it pushed. Where SkillCtrl has overloads, the callback picks one from the stack
/// size reported by lua_gettop. A C# exception thrown while reading arguments or inside SkillCtrl
/// is caught and turned into a Lua error by toluaL_exception, so it does not cross the native
/// boundary.
/// </summary>
public class NS_SkillSys_SkillCtrlWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table, and every RegFunction and RegVar call that follows attaches to
		// it, so those calls must stay between this line and EndClass. Naming BaseComponent as the
		// base lets Lua fall back to members registered for that type when SkillCtrl has no entry
		// of its own.
		L.BeginClass(typeof(NS_SkillSys.SkillCtrl), typeof(BaseComponent));
		// Each name string is what Lua writes after the colon, as in ctrl:Initialize(actor).
		// Renaming a string breaks existing Lua callers even if the C# method is unchanged.
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("Init", Init);
		L.RegFunction("AddSkillGrp", AddSkillGrp);
		L.RegFunction("CastSkill", CastSkill);
		L.RegFunction("CastSkillForEditor", CastSkillForEditor);
		L.RegFunction("CastActiveSkillNotSendSrv", CastActiveSkillNotSendSrv);
		L.RegFunction("CastHitActiveSkill", CastHitActiveSkill);
		L.RegFunction("CastHitSkill", CastHitSkill);
		L.RegFunction("IsCanCastByInputBreak", IsCanCastByInputBreak);
		L.RegFunction("IsCanCastByPriority", IsCanCastByPriority);
		L.RegFunction("QuitAllSkill", QuitAllSkill);
		L.RegFunction("ChangeCurSkill2Idle", ChangeCurSkill2Idle);
		L.RegFunction("CastIdleSkill", CastIdleSkill);
		L.RegFunction("GetSkillInCtrlByID", GetSkillInCtrlByID);
		L.RegFunction("AddSkillLst", AddSkillLst);
		L.RegFunction("ForbinState", ForbinState);
		L.RegFunction("IsCurMoveSkill", IsCurMoveSkill);
		L.RegFunction("IsCurSkillType", IsCurSkillType);
		L.RegFunction("GetCurCommonSkillID", GetCurCommonSkillID);
		L.RegFunction("GetCurActiveSkill", GetCurActiveSkill);
		L.RegFunction("SendMessage", SendMessage);
		L.RegFunction("IsNeedUpdate", IsNeedUpdate);
		L.RegFunction("Update", Update);
		L.RegFunction("Update_impl", Update_impl);
		L.RegFunction("CheckActorForDir", CheckActorForDir);
		L.RegFunction("CheckActorForTrap", CheckActorForTrap);
		L.RegFunction("GetSkillInfoByBuff", GetSkillInfoByBuff);
		L.RegFunction("DoSpecialSkillEffect", DoSpecialSkillEffect);
		L.RegFunction("GetFirstHurtType", GetFirstHurtType);
		L.RegFunction("SetFirstHurtType", SetFirstHurtType);
		L.RegFunction("AddSkillForTest", AddSkillForTest);
		// Lua constructs an instance with SkillCtrl.New(), which maps to the constructor callback
		// below that accepts no arguments.
		L.RegFunction("New", _CreateNS_SkillSys_SkillCtrl);
		// Binding the __tostring metamethod lets Lua's tostring() and print show the wrapped
		// object through ToLua's default converter.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter callback with a setter callback. hitFrameLimit is static on
		// SkillCtrl, so its two callbacks never read an instance.
		L.RegVar("hitFrameLimit", get_hitFrameLimit, set_hitFrameLimit);
		// A null setter makes CurCommonSkill read-only from Lua, because an assignment from script
		// has no callback to reach.
		L.RegVar("CurCommonSkill", get_CurCommonSkill, null);
		L.RegVar("CurSplitMissileHurtRate", get_CurSplitMissileHurtRate, set_CurSplitMissileHurtRate);
		L.RegVar("CurSplitMissileGeneration", get_CurSplitMissileGeneration, set_CurSplitMissileGeneration);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, so ahead-of-time builds such as IL2CPP
	/// can hand it to the Lua runtime. Every callback here carries it and has the shape int
	/// f(IntPtr).
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_SkillSys_SkillCtrl(System.IntPtr L)
	{
		try
		{
			// New is called as a plain function, so a stack size of zero means SkillCtrl.New() was
			// called with no arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NS_SkillSys.SkillCtrl obj = new NS_SkillSys.SkillCtrl();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the new userdata, was pushed.
				return 1;
			}
			else
			{
				// Any argument at all is rejected, because only the parameterless constructor is
				// exposed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_SkillSys.SkillCtrl.New");
			}
		}
		catch (System.Exception e)
		{
			// Turns the caught C# exception into a Lua error, so a failing constructor surfaces in
			// the calling script instead of unwinding through native code.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Initialize(System.IntPtr L)
	{
		try
		{
			// Exactly two stack values are expected, the instance and the actor, as in
			// ctrl:Initialize(actor). Any other count throws before SkillCtrl is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Index 1 is the instance supplied by Lua's colon syntax. CheckObject raises an error
			// if that value is not a SkillCtrl.
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Initialize(arg0);
			// Returns zero results, because the void method leaves nothing on the stack for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Uninitialize(System.IntPtr L)
	{
		try
		{
			// Only the instance is expected, so any extra argument fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Takes the same instance-and-actor pair as Initialize but forwards to the separate
			// Init method on SkillCtrl.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.Init(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSkillGrp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// CheckNumberArray builds a uint[] from the Lua value at index 2 and raises an error
			// if that value cannot be read as a number array.
			uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<uint>(L, 2);
			System.Collections.Generic.List<NS_SkillSys.SkillInfo> o = obj.AddSkillGrp(arg0);
			// The returned List<SkillInfo> is pushed with PushSealed, and the callback reports one
			// result.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastSkill(System.IntPtr L)
	{
		try
		{
			// The stack size picks the overload. A size of 3 means the instance, a skill id and a
			// flag, and null is then passed for the passthrough info. A size of 4 supplies a
			// SkillPassthroughInfo from Lua.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				// Lua numbers are doubles, and the cast drops any fraction, so an id given as
				// 1001.9 reaches CastSkill as 1001.
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// luaL_checkboolean requires a Lua boolean, so passing 0 or nil in place of false
				// raises an error.
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0, arg1, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				NS_SkillSys.SkillPassthroughInfo arg2 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 4);
				NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count lands here, for example ctrl:CastSkill() with only the instance.
				// A Lua error naming the method is raised.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillCtrl.CastSkill");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastSkillForEditor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// Unlike CastSkill, this entry point takes a whole SkillInfo object rather than a
			// numeric id.
			NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
			NS_SkillSys.CheckSpellResult o = obj.CastSkillForEditor(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastActiveSkillNotSendSrv(System.IntPtr L)
	{
		try
		{
			// Stack sizes 2 to 5 select overloads that take one id plus zero to three booleans.
			// The optional flags are positional, so Lua cannot supply the third without also
			// giving the first two.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				NS_SkillSys.CheckSpellResult o = obj.CastActiveSkillNotSendSrv(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				NS_SkillSys.CheckSpellResult o = obj.CastActiveSkillNotSendSrv(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				NS_SkillSys.CheckSpellResult o = obj.CastActiveSkillNotSendSrv(arg0, arg1, arg2);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				NS_SkillSys.CheckSpellResult o = obj.CastActiveSkillNotSendSrv(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// A call with fewer than two or more than five stack values ends here.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillCtrl.CastActiveSkillNotSendSrv");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastHitActiveSkill(System.IntPtr L)
	{
		try
		{
			// Six values are the minimum: the instance, an int, a uint, an int, an actor and a
			// vector. Sizes 7 and 8 add one or two booleans.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				// Positions 2 and 4 are cast to int while position 3 is cast to uint, so the order
				// of the numbers in the Lua call must match SkillCtrl's parameter types.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor arg3 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				// ToVector3 converts the Lua vector at index 6 into a UnityEngine.Vector3 struct.
				UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
				NS_SkillSys.CheckSpellResult o = obj.CastHitActiveSkill(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor arg3 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				NS_SkillSys.CheckSpellResult o = obj.CastHitActiveSkill(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 8)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				NS_Actor.IActor arg3 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 5);
				UnityEngine.Vector3 arg4 = LuaInterface.ToLua.ToVector3(L, 6);
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				bool arg6 = LuaInterface.LuaDLL.luaL_checkboolean(L, 8);
				NS_SkillSys.CheckSpellResult o = obj.CastHitActiveSkill(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillCtrl.CastHitActiveSkill");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastHitSkill(System.IntPtr L)
	{
		try
		{
			// Five values take the short form, which passes false and null for the last flag and
			// the passthrough info. Six values supply that flag from Lua, and seven also supply a
			// SkillPassthroughInfo.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// This wrapper fixes the false and null here, so a five-value Lua call always
				// receives them, whatever defaults SkillCtrl declares.
				NS_SkillSys.CheckSpellResult o = obj.CastHitSkill(arg0, arg1, arg2, arg3, false, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 6)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				NS_SkillSys.CheckSpellResult o = obj.CastHitSkill(arg0, arg1, arg2, arg3, arg4, null);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 7)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
				UnityEngine.Vector3 arg2 = LuaInterface.ToLua.ToVector3(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				NS_SkillSys.SkillPassthroughInfo arg5 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 7);
				NS_SkillSys.CheckSpellResult o = obj.CastHitSkill(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillCtrl.CastHitSkill");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanCastByInputBreak(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
			bool o = obj.IsCanCastByInputBreak(arg0);
			// The bool result goes back to Lua as a boolean through lua_pushboolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanCastByPriority(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
			// Has the same shape as IsCanCastByInputBreak: a SkillInfo goes in and a Lua boolean
			// comes out.
			bool o = obj.IsCanCastByPriority(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int QuitAllSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			obj.QuitAllSkill();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeCurSkill2Idle(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// The bool result is returned to Lua, whereas CastIdleSkill below returns nothing.
			bool o = obj.ChangeCurSkill2Idle();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CastIdleSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			obj.CastIdleSkill();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSkillInCtrlByID(System.IntPtr L)
	{
		try
		{
			// With only an id, false is passed as the second argument. A third Lua value replaces
			// that default.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				NS_SkillSys.SkillInfo o = obj.GetSkillInCtrlByID(arg0, false);
				// PushObject sends a null SkillInfo to Lua as nil, so callers must test the result
				// before indexing it.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				NS_SkillSys.SkillInfo o = obj.GetSkillInCtrlByID(arg0, arg1);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillCtrl.GetSkillInCtrlByID");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSkillLst(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// The non-generic CheckObject takes the closed generic List type and returns object,
			// which is why an explicit cast follows.
			System.Collections.Generic.List<NS_SkillSys.SkillInfo> arg0 = (System.Collections.Generic.List<NS_SkillSys.SkillInfo>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<NS_SkillSys.SkillInfo>));
			obj.AddSkillLst(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ForbinState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ForbinState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCurMoveSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			bool o = obj.IsCurMoveSkill();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCurSkillType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// CheckObject returns the enum value boxed as object, and the cast unboxes it to
			// eSkillCategory.
			NS_SkillSys.eSkillCategory arg0 = (NS_SkillSys.eSkillCategory)LuaInterface.ToLua.CheckObject(L, 2, typeof(NS_SkillSys.eSkillCategory));
			bool o = obj.IsCurSkillType(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurCommonSkillID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			uint o = obj.GetCurCommonSkillID();
			// The uint is widened to a Lua number, a double, so every value in the uint range is
			// represented exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetCurActiveSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// The SkillInfo is pushed through PushObject, the same way as GetSkillInCtrlByID, so a
			// null result arrives in Lua as nil.
			NS_SkillSys.SkillInfo o = obj.GetCurActiveSkill();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendMessage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Takes a numeric id and a StateVar object, forwards both to SkillCtrl and returns
			// nothing.
			StateVar arg1 = (StateVar)LuaInterface.ToLua.CheckObject<StateVar>(L, 3);
			obj.SendMessage(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsNeedUpdate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// The Lua number is narrowed to float, so precision beyond single precision is lost.
			// For example, 0.1 becomes about 0.100000001.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.IsNeedUpdate(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// Update takes no argument, while Update_impl below receives a float from Lua. Both
			// are exposed, so script can drive either one.
			obj.Update();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update_impl(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update_impl(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckActorForDir(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// CheckActorForDir and CheckActorForTrap both take one uint and return a Lua boolean.
			// They differ only in which SkillCtrl method they call.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckActorForDir(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CheckActorForTrap(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckActorForTrap(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSkillInfoByBuff(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two stack values call the one-parameter overload and return one result.
			if (count == 2)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				NS_SkillSys.SkillInfo o = obj.GetSkillInfoByBuff(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
				uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// With three stack values, the third Lua argument is never read. Its presence
				// alone selects the overload that has an out uint.
				uint arg1;
				NS_SkillSys.SkillInfo o = obj.GetSkillInfoByBuff(arg0, out arg1);
				LuaInterface.ToLua.PushObject(L, o);
				LuaInterface.LuaDLL.lua_pushnumber(L, arg1);
				// Returns two results, the SkillInfo (or nil) and the out value as a number. Lua
				// therefore writes local info, n = ctrl:GetSkillInfoByBuff(id, 0).
				return 2;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_SkillSys.SkillCtrl.GetSkillInfoByBuff");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int DoSpecialSkillEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			// Index 2 must hold a cs.CSSkillEffectNotify object, and any value of another type
			// fails CheckObject.
			cs.CSSkillEffectNotify arg0 = (cs.CSSkillEffectNotify)LuaInterface.ToLua.CheckObject<cs.CSSkillEffectNotify>(L, 2);
			obj.DoSpecialSkillEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetFirstHurtType(System.IntPtr L)
	{
		try
		{
			// Four values are expected: the instance, a uint, a float and an actor. These match
			// the first three parameters of SetFirstHurtType below, which takes an extra
			// List<int>.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
			System.Collections.Generic.List<int> o = obj.GetFirstHurtType(arg0, arg1, arg2);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetFirstHurtType(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
			// The list is fetched with the non-generic CheckObject and a closed generic Type, the
			// same way as in AddSkillLst.
			System.Collections.Generic.List<int> arg3 = (System.Collections.Generic.List<int>)LuaInterface.ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<int>));
			obj.SetFirstHurtType(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddSkillForTest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillCtrl>(L, 1);
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Pushes whatever SkillInfo SkillCtrl returns for the id, and a null result reaches
			// Lua as nil.
			NS_SkillSys.SkillInfo o = obj.AddSkillForTest(arg0);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_hitFrameLimit(System.IntPtr L)
	{
		try
		{
			// hitFrameLimit is static, so no instance is read from the stack, and the int is
			// pushed with lua_pushinteger.
			LuaInterface.LuaDLL.lua_pushinteger(L, NS_SkillSys.SkillCtrl.hitFrameLimit);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurCommonSkill(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. When o is
		// null, that call reports the nil-index message instead of the raw exception text.
		object o = null;

		try
		{
			// ToObject performs no type check. If index 1 is nil, o stays null and the property
			// read on the next line throws, which the catch then reports.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_SkillSys.SkillInfo ret = ((NS_SkillSys.SkillCtrl)o).CurCommonSkill;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// When the instance is null, this message replaces the NullReferenceException text, so
			// the script sees an indexing error on nil.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurCommonSkill on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurSplitMissileHurtRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			float ret = ((NS_SkillSys.SkillCtrl)o).CurSplitMissileHurtRate;
			// The float is widened to a Lua number, so Lua sees the float's exact value. For
			// example, 0.3f shows as about 0.30000001192.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSplitMissileHurtRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurSplitMissileGeneration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			int ret = ((NS_SkillSys.SkillCtrl)o).CurSplitMissileGeneration;
			// The int property is pushed with lua_pushinteger rather than lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSplitMissileGeneration on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_hitFrameLimit(System.IntPtr L)
	{
		try
		{
			// The new value is read from index 2, and index 1 is not read because the field is
			// static. Any fraction is dropped, so assigning 2.7 sets 2.
			NS_SkillSys.SkillCtrl.hitFrameLimit = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurSplitMissileHurtRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			// A Lua assignment ctrl.Prop = v puts the instance at index 1 and the value at index
			// 2. A nil instance leaves obj null, the assignment throws, and the catch reports the
			// nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CurSplitMissileHurtRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSplitMissileHurtRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurSplitMissileGeneration(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_SkillSys.SkillCtrl obj = (NS_SkillSys.SkillCtrl)o;
			// The value is truncated to int, so assigning 3.9 from Lua stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.CurSplitMissileGeneration = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSplitMissileGeneration on a nil value");
		}
	}
}
