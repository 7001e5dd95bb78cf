/// <summary>
/// 怪物
/// </summary>
public class NS_Monster_MonsterWrap
{
	/// <summary>
	/// Builds the Lua-side class table for NS_Monster.Monster on the given LuaState. Scripts can
	/// only reach a Monster member by the names registered here, so this must run before any Lua
	/// code uses them.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class with NS_Actor.IActor as its base, so members registered for IActor can
		// also be reached from a Monster in Lua. Every RegFunction and RegVar after this line
		// attaches to this class until EndClass.
		L.BeginClass(typeof(NS_Monster.Monster), typeof(NS_Actor.IActor));
		// Each RegFunction pairs a Lua-visible name with a static callback below. Scripts call the
		// string, so renaming the string breaks every Lua caller, while renaming only the C#
		// callback does not.
		L.RegFunction("IsActorResDelegate", new LuaInterface.LuaCSFunction(IsActorResDelegate));
		L.RegFunction("SetActorResDelegate", new LuaInterface.LuaCSFunction(SetActorResDelegate));
		L.RegFunction("GetMonsterData", new LuaInterface.LuaCSFunction(GetMonsterData));
		L.RegFunction("GetMonsterName", new LuaInterface.LuaCSFunction(GetMonsterName));
		L.RegFunction("GetActorData", new LuaInterface.LuaCSFunction(GetActorData));
		L.RegFunction("SetObjectToLua", new LuaInterface.LuaCSFunction(SetObjectToLua));
		L.RegFunction("SetObject", new LuaInterface.LuaCSFunction(SetObject));
		L.RegFunction("ClearObject", new LuaInterface.LuaCSFunction(ClearObject));
		L.RegFunction("GetEnemyTarget", new LuaInterface.LuaCSFunction(GetEnemyTarget));
		L.RegFunction("SetEnemyTarget", new LuaInterface.LuaCSFunction(SetEnemyTarget));
		L.RegFunction("IsBoss", new LuaInterface.LuaCSFunction(IsBoss));
		L.RegFunction("IsTrapSpotting", new LuaInterface.LuaCSFunction(IsTrapSpotting));
		L.RegFunction("GetMiniIcon", new LuaInterface.LuaCSFunction(GetMiniIcon));
		L.RegFunction("Born", new LuaInterface.LuaCSFunction(Born));
		L.RegFunction("SetDiedActionState", new LuaInterface.LuaCSFunction(SetDiedActionState));
		L.RegFunction("Stand", new LuaInterface.LuaCSFunction(Stand));
		L.RegFunction("Run", new LuaInterface.LuaCSFunction(Run));
		L.RegFunction("Walk", new LuaInterface.LuaCSFunction(Walk));
		L.RegFunction("GetMoveSkill", new LuaInterface.LuaCSFunction(GetMoveSkill));
		L.RegFunction("GetStopMoveSkill", new LuaInterface.LuaCSFunction(GetStopMoveSkill));
		L.RegFunction("GetDieSkillId", new LuaInterface.LuaCSFunction(GetDieSkillId));
		L.RegFunction("GetDieFlySkillId", new LuaInterface.LuaCSFunction(GetDieFlySkillId));
		L.RegFunction("CastHp", new LuaInterface.LuaCSFunction(CastHp));
		L.RegFunction("Damage", new LuaInterface.LuaCSFunction(Damage));
		L.RegFunction("ForceDeath", new LuaInterface.LuaCSFunction(ForceDeath));
		L.RegFunction("DieAction", new LuaInterface.LuaCSFunction(DieAction));
		L.RegFunction("ResponseSkill", new LuaInterface.LuaCSFunction(ResponseSkill));
		L.RegFunction("GetItemDropIdx", new LuaInterface.LuaCSFunction(GetItemDropIdx));
		L.RegFunction("SetItemDropIdx", new LuaInterface.LuaCSFunction(SetItemDropIdx));
		L.RegFunction("SetMasterID", new LuaInterface.LuaCSFunction(SetMasterID));
		L.RegFunction("GetMasterID", new LuaInterface.LuaCSFunction(GetMasterID));
		L.RegFunction("GetMasterID_Helper", new LuaInterface.LuaCSFunction(GetMasterID_Helper));
		L.RegFunction("GetSummonSkillID", new LuaInterface.LuaCSFunction(GetSummonSkillID));
		L.RegFunction("SetSummonSkillID", new LuaInterface.LuaCSFunction(SetSummonSkillID));
		L.RegFunction("GetSummonSkillLevel", new LuaInterface.LuaCSFunction(GetSummonSkillLevel));
		L.RegFunction("SetSummonSkillLevel", new LuaInterface.LuaCSFunction(SetSummonSkillLevel));
		L.RegFunction("GetSummonIsTrueSkill", new LuaInterface.LuaCSFunction(GetSummonIsTrueSkill));
		L.RegFunction("IsSceneMonster", new LuaInterface.LuaCSFunction(IsSceneMonster));
		L.RegFunction("SetSceneMonster", new LuaInterface.LuaCSFunction(SetSceneMonster));
		L.RegFunction("SetPatrolRadius", new LuaInterface.LuaCSFunction(SetPatrolRadius));
		L.RegFunction("GetPatrolRadius", new LuaInterface.LuaCSFunction(GetPatrolRadius));
		L.RegFunction("SetPatrolPoints", new LuaInterface.LuaCSFunction(SetPatrolPoints));
		L.RegFunction("GetPatrolPoints", new LuaInterface.LuaCSFunction(GetPatrolPoints));
		L.RegFunction("SetSparePoints", new LuaInterface.LuaCSFunction(SetSparePoints));
		L.RegFunction("GetSparePoints", new LuaInterface.LuaCSFunction(GetSparePoints));
		L.RegFunction("SetCusShenshouSkill", new LuaInterface.LuaCSFunction(SetCusShenshouSkill));
		L.RegFunction("GetShenshouSkill", new LuaInterface.LuaCSFunction(GetShenshouSkill));
		// SendMessage here is the Monster method bound below, taking a UInt32, a StateVar and a
		// list of UInt64. It is not matched by name to anything else.
		L.RegFunction("SendMessage", new LuaInterface.LuaCSFunction(SendMessage));
		L.RegFunction("LookAt", new LuaInterface.LuaCSFunction(LookAt));
		L.RegFunction("ResetByBodyChange", new LuaInterface.LuaCSFunction(ResetByBodyChange));
		L.RegFunction("SetNormalLigthActive", new LuaInterface.LuaCSFunction(SetNormalLigthActive));
		L.RegFunction("InitShadowState", new LuaInterface.LuaCSFunction(InitShadowState));
		// "New" is bound to the constructor dispatcher rather than to a Monster method. Lua
		// therefore creates instances with NS_Monster.Monster.New(...), and no self argument is
		// passed.
		L.RegFunction("New", _CreateNS_Monster_Monster);
		// __tostring lets Lua's tostring() and print() render a Monster through ToLua's generic
		// string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// StartAIWhenReady is a property, so it is registered as a variable with a getter and a
		// setter instead of a function. Reading or assigning it from Lua runs get_StartAIWhenReady
		// or set_StartAIWhenReady.
		L.RegVar("StartAIWhenReady", get_StartAIWhenReady, set_StartAIWhenReady);
		// Closes the class table. Registration for another type has to start after this call, not
		// before it.
		L.EndClass();
	}
	
	/// <summary>
	/// Constructor dispatcher that chooses by the number of Lua arguments. With 0 it creates a
	/// default Monster, with 4 it calls the four-parameter constructor, and any other count raises
	/// a Lua error. Like every callback here, it returns how many values it left on the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateNS_Monster_Monster(System.IntPtr L)
	{
		// A C# exception must not unwind through the native Lua call frame. Each callback
		// therefore catches it and hands it to ToLua, which turns it into a Lua error.
		try
		{
			// lua_gettop gives the number of arguments on the stack. New is called without self,
			// so slot 1 holds the first constructor argument.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				NS_Monster.Monster obj = new NS_Monster.Monster();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				// The first argument is read as an unsigned 64-bit integer through ToLua's int64
				// support rather than as a double. A double cannot hold every 64-bit value
				// exactly.
				System.UInt64 arg0 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// luaL_checknumber yields a double, and the cast to UInt32 drops any fraction, so
				// 7.9 becomes 7.
				System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				// The ActorData slot is type-checked, so a Lua value of the wrong type raises an
				// argument error instead of reaching the constructor.
				NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 4);
				NS_Monster.Monster obj = new NS_Monster.Monster(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached for any argument count other than 0 or 4; for example, New(id, go) with 2
			// arguments ends here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Monster.Monster.New");
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error carrying its message,
			// and its return value is what the callback returns.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns IsActorResDelegate as a Lua boolean. The only argument is the Monster itself, as
	/// passed by monster:IsActorResDelegate().
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsActorResDelegate(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects any other argument count. A dot call that omits self
			// therefore fails here instead of misreading slot 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Slot 1 is self. CheckObject<Monster> raises an argument error when that slot holds a
			// value of another type.
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean o = obj.IsActorResDelegate();
			// lua_pushboolean leaves one result on the stack, and returning 1 tells Lua to take
			// that single value.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Forwards one Lua boolean to SetActorResDelegate and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetActorResDelegate(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			// luaL_checkboolean requires slot 2 to hold a Lua boolean; values such as 1 or nil are
			// rejected rather than coerced.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetActorResDelegate(arg0);
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the monster's IMonsterData to Lua as a userdata object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMonsterData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_Monster.IMonsterData o = obj.GetMonsterData();
			// PushObject picks the metatable from the object's runtime type. Lua therefore sees
			// the concrete class behind the IMonsterData interface, not just the interface.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns GetMonsterName's C# string as a Lua string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMonsterName(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.String o = obj.GetMonsterName();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the ActorData held by the monster, pushed as a userdata by its runtime type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetActorData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_Actor.ActorData o = obj.GetActorData();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes four values after self: a signed 64-bit id, a GameObject, a UInt32 and an ActorData.
	/// It passes them to SetObjectToLua and pushes back the GameObject that call returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetObjectToLua(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			// Unlike SetObject, this id is read as a signed int64 and wrapped as LuaInteger64, so
			// the value passed from Lua has to fit the signed range.
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObjectToLua(arg0,arg1,arg2,arg3);
			// GameObject is a sealed Unity type, so PushSealed can use that type's metatable
			// directly without a runtime type lookup.
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Uses the same argument layout as SetObjectToLua, except that the id is an unsigned 64-bit
	/// value, matching the constructor's first parameter. The GameObject it returns is pushed to
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt64 arg0 = (System.UInt64)LuaInterface.LuaDLL.tolua_checkuint64(L, 2);
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			System.UInt32 arg2 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			NS_Actor.ActorData arg3 = (NS_Actor.ActorData)LuaInterface.ToLua.CheckObject<NS_Actor.ActorData>(L, 5);
			UnityEngine.GameObject o = obj.SetObject(arg0,arg1,arg2,arg3);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls ClearObject with nothing beyond self and returns no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearObject(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.ClearObject();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the current enemy target as an IActor. It is pushed by runtime type, so scripts get
	/// the concrete actor class.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetEnemyTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_Actor.IActor o = obj.GetEnemyTarget();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Sets the enemy target from slot 2, which must be an IActor object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetEnemyTarget(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_Actor.IActor arg0 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 2);
			obj.SetEnemyTarget(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns IsBoss as a Lua boolean; only self is accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsBoss(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean o = obj.IsBoss();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns IsTrapSpotting as a Lua boolean; only self is accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsTrapSpotting(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean o = obj.IsTrapSpotting();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the string from GetMiniIcon to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMiniIcon(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.String o = obj.GetMiniIcon();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls Born with only self and returns no values. Stand, Run, Walk, SetDiedActionState and
	/// DieAction below use the same one-argument, no-result shape.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Born(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.Born();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls SetDiedActionState on the monster in slot 1; no arguments besides self are accepted.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDiedActionState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.SetDiedActionState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls Stand on the monster in slot 1 and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Stand(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.Stand();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls Run on the monster in slot 1 and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Run(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.Run();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls Walk on the monster in slot 1 and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Walk(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.Walk();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the SkillInfo from GetMoveSkill as a userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMoveSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_SkillSys.SkillInfo o = obj.GetMoveSkill();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the SkillInfo from GetStopMoveSkill as a userdata.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetStopMoveSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_SkillSys.SkillInfo o = obj.GetStopMoveSkill();
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the UInt32 from GetDieSkillId as a Lua number. Every UInt32 fits exactly in a double,
	/// so no id is rounded.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDieSkillId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32 o = obj.GetDieSkillId();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the UInt32 from GetDieFlySkillId as a Lua number, which is exact for the whole UInt32
	/// range.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetDieFlySkillId(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32 o = obj.GetDieFlySkillId();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Expects six stack slots: self, an Int32, an Int64, an IActor, then two booleans. The boolean
	/// that CastHp returns is passed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CastHp(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 6);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			// The double is cast to Int32, which truncates toward zero, so -2.5 becomes -2 and 2.5
			// becomes 2.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// tolua_checkint64 reads a full 64-bit value, so magnitudes above 2^53 are not rounded
			// the way a double would round them.
			System.Int64 arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
			NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
			System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
			System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
			System.Boolean o = obj.CastHp(arg0,arg1,arg2,arg3,arg4);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Chooses a Damage overload by slot count. Eight slots (self plus seven arguments) call the
	/// seven-parameter overload. Nine slots add a trailing boolean and call the eight-parameter
	/// overload. Any other count raises a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Damage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 8)
			{
				NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
				// Truncated to Int32, as elsewhere in this wrapper.
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int64 arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				// The fifth slot is narrowed from double to UInt32, so any fraction is dropped.
				System.UInt32 arg3 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				System.Boolean arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				// Slot 8 has to hold a SkillPassthroughInfo object, which is type-checked like the
				// other object slots.
				NS_SkillSys.SkillPassthroughInfo arg6 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 8);
				System.Boolean o = obj.Damage(arg0,arg1,arg2,arg3,arg4,arg5,arg6);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
				System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.Int64 arg1 = LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				NS_Actor.IActor arg2 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 4);
				System.UInt32 arg3 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				System.Boolean arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				NS_SkillSys.SkillPassthroughInfo arg6 = (NS_SkillSys.SkillPassthroughInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillPassthroughInfo>(L, 8);
				// This ninth boolean is the only difference from the eight-slot branch; all
				// earlier slots are read identically.
				System.Boolean arg7 = LuaInterface.LuaDLL.luaL_checkboolean(L, 9);
				System.Boolean o = obj.Damage(arg0,arg1,arg2,arg3,arg4,arg5,arg6,arg7);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Reached for slot counts other than 8 or 9; for example, a Damage call with seven
			// slots lands here.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Monster.Monster.Damage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Accepts 3 to 6 slots. The boolean and the signed 64-bit value are always required, and each
	/// extra Int32 selects the overload with that many parameters. For example, m:ForceDeath(true,
	/// id, 5) has 4 slots and calls ForceDeath(bool, LuaInteger64, int).
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ForceDeath(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 3)
			{
				NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				// The 64-bit value is read as signed and wrapped in LuaInteger64, which is the
				// type every ForceDeath overload takes.
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				obj.ForceDeath(arg0,arg1);
				return 0;
			}
			else if (count == 4)
			{
				NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.ForceDeath(arg0,arg1,arg2);
				return 0;
			}
			else if (count == 5)
			{
				NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				// The fifth slot adds a second Int32; fractions are truncated.
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				obj.ForceDeath(arg0,arg1,arg2,arg3);
				return 0;
			}
			else if (count == 6)
			{
				NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				LuaInterface.LuaInteger64 arg1 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 3);
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				// Six slots add a third Int32, which is the largest overload reachable from Lua.
				System.Int32 arg4 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 6);
				obj.ForceDeath(arg0,arg1,arg2,arg3,arg4);
				return 0;
			}
			// Reached when fewer than 3 or more than 6 slots are passed.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Monster.Monster.ForceDeath");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls DieAction with only self and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DieAction(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.DieAction();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads a SkillInfo, an IActor and an Int32 after self and forwards them to ResponseSkill.
	/// Nothing is returned to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResponseSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_SkillSys.SkillInfo arg0 = (NS_SkillSys.SkillInfo)LuaInterface.ToLua.CheckObject<NS_SkillSys.SkillInfo>(L, 2);
			NS_Actor.IActor arg1 = (NS_Actor.IActor)LuaInterface.ToLua.CheckObject<NS_Actor.IActor>(L, 3);
			// The Int32 argument is truncated from the Lua double, so 3.9 becomes 3.
			System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			obj.ResponseSkill(arg0,arg1,arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the Int32 from GetItemDropIdx with lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetItemDropIdx(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Int32 o = obj.GetItemDropIdx();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Passes an Int32 to SetItemDropIdx; any fraction in the Lua number is dropped.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetItemDropIdx(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetItemDropIdx(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads the new value as a signed 64-bit integer wrapped as LuaInteger64 and passes it to
	/// SetMasterID.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetMasterID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			LuaInterface.LuaInteger64 arg0 = (LuaInterface.LuaInteger64)LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			obj.SetMasterID(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// GetMasterID returns a UInt64, which is pushed with tolua_pushuint64 so Lua receives ToLua's
	/// unsigned 64-bit value rather than a double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMasterID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt64 o = obj.GetMasterID();
			LuaInterface.LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// GetMasterID_Helper returns a LuaInteger64, which gives Lua a signed 64-bit value, whereas
	/// GetMasterID above pushes an unsigned one.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetMasterID_Helper(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			LuaInterface.LuaInteger64 o = obj.GetMasterID_Helper();
			// The explicit Int64 conversion is what lets the LuaInteger64 result go through
			// tolua_pushint64.
			LuaInterface.LuaDLL.tolua_pushint64(L, (System.Int64)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the UInt32 from GetSummonSkillID as an exact Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSummonSkillID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32 o = obj.GetSummonSkillID();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a UInt32 and a boolean after self and passes both to SetSummonSkillID in that order.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSummonSkillID(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			obj.SetSummonSkillID(arg0,arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns GetSummonSkillLevel's Int32 with lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSummonSkillLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Int32 o = obj.GetSummonSkillLevel();
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Passes an Int32, truncated from the Lua number, to SetSummonSkillLevel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSummonSkillLevel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetSummonSkillLevel(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns GetSummonIsTrueSkill as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSummonIsTrueSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean o = obj.GetSummonIsTrueSkill();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns IsSceneMonster as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IsSceneMonster(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean o = obj.IsSceneMonster();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Passes a required boolean to SetSceneMonster.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSceneMonster(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetSceneMonster(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The Lua double is narrowed to Single before SetPatrolRadius, so values beyond float
	/// precision are rounded; for example, 0.1 is stored as the nearest float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPatrolRadius(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Single arg0 = (System.Single)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetPatrolRadius(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// The Single from GetPatrolRadius widens to a double exactly, so Lua sees the float value
	/// unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPatrolRadius(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Single o = obj.GetPatrolRadius();
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// CheckStructArray&lt;Vector3&gt; converts the Lua value in slot 2 into a C# Vector3 array
	/// before SetPatrolPoints receives it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetPatrolPoints(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			UnityEngine.Vector3[] arg0 = LuaInterface.ToLua.CheckStructArray<UnityEngine.Vector3>(L, 2);
			obj.SetPatrolPoints(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the Vector3 array from GetPatrolPoints through ToLua's array Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetPatrolPoints(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			UnityEngine.Vector3[] o = obj.GetPatrolPoints();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Slot 2 is converted to a NormalAttr array with CheckStructArray and handed to
	/// SetSparePoints.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSparePoints(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_Level.NormalAttr[] arg0 = LuaInterface.ToLua.CheckStructArray<NS_Level.NormalAttr>(L, 2);
			obj.SetSparePoints(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Returns the NormalAttr array from GetSparePoints to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetSparePoints(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			NS_Level.NormalAttr[] o = obj.GetSparePoints();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// CheckNumberArray&lt;UInt32&gt; turns slot 2 into a UInt32 array for SetCusShenshouSkill.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetCusShenshouSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32[] arg0 = LuaInterface.ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj.SetCusShenshouSkill(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Pushes the UInt32 array returned by GetShenshouSkill.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetShenshouSkill(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32[] o = obj.GetShenshouSkill();
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Takes a UInt32, a StateVar and a List of UInt64 after self, and returns SendMessage's
	/// boolean result to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendMessage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			StateVar arg1 = (StateVar)LuaInterface.ToLua.CheckObject<StateVar>(L, 3);
			// The generic List type is checked with the non-generic CheckObject and an explicit
			// Type, and the result is then cast back to the list.
			System.Collections.Generic.List<System.UInt64> arg2 = (System.Collections.Generic.List<System.UInt64>)LuaInterface.ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<System.UInt64>));
			System.Boolean o = obj.SendMessage(arg0,arg1,arg2);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Reads a Vector3 from slot 2 and makes the monster LookAt it; nothing is returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LookAt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			// Vector3 is a struct, so LookAt receives a copy, and later edits to the Lua-side
			// value do not reach it.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.LookAt(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls ResetByBodyChange with only self.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ResetByBodyChange(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.ResetByBodyChange();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Passes a required boolean to SetNormalLigthActive.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetNormalLigthActive(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetNormalLigthActive(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Calls InitShadowState with only self and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int InitShadowState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)LuaInterface.ToLua.CheckObject<NS_Monster.Monster>(L, 1);
			obj.InitShadowState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	
	/// <summary>
	/// Getter for the StartAIWhenReady property, run when Lua reads monster.StartAIWhenReady; slot
	/// 1 is the indexed object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_StartAIWhenReady(System.IntPtr L)
	{
		// o is declared outside the try block so that the catch can pass whatever was read from
		// slot 1 to the error report.
		object o = null;
		
		try
		{
			// ToObject reads slot 1 without the type check that CheckObject performs in the method
			// callbacks.
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)o;
			// If slot 1 held nil, obj is null and this line throws, which sends control to the
			// catch below.
			System.Boolean ret = obj.StartAIWhenReady;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			// Passes o and the nil-index message along with the exception, so a read on a nil
			// object reports that message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StartAIWhenReady on a nil value");
		}
	}
	
	/// <summary>
	/// Setter for StartAIWhenReady, run on monster.StartAIWhenReady = value; the object is in slot
	/// 1 and the new value in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_StartAIWhenReady(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			NS_Monster.Monster obj = (NS_Monster.Monster)o;
			// The assigned value must be a Lua boolean; any other type raises an error before the
			// property changes.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.StartAIWhenReady = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			// Reports failures the same way as the getter, passing o so the nil-object case gets
			// the indexing message.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index StartAIWhenReady on a nil value");
		}
	}
}
