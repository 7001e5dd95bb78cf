/*
 * Exposes NS_Actor.IActor to Lua scripts through the ToLua binding layer. Register builds one Lua
 * class table for the type: it binds each Lua-visible method name to a static C# callback and each
 * property name to a getter/setter pair. At run time Lua invokes a callback with a raw state
 * pointer. The callback reads its arguments off the Lua stack, checks their count and type, calls
 * the matching IActor member, and returns how many values it pushed. The callbacks shown here
 * catch every exception and hand it back to Lua as a Lua error.
 */
using System;
using LuaInterface;

public partial class NS_Actor_IActorWrap
{
	/// <summary>
	/// Builds the IActor class table inside one BeginClass/EndClass bracket. Every RegFunction and
	/// RegVar call between them attaches to that open table, so none of them can be moved outside
	/// the bracket.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing System.Object as the base type links this table to the base binding, so member
		// lookups that miss here fall through to it.
		L.BeginClass(typeof(NS_Actor.IActor), typeof(System.Object), null);
		// Each RegFunction maps the name Lua scripts use to a static callback below. A colon call
		// such as actor:Born() passes the actor as stack argument 1, which is what the callbacks
		// expect.
		L.RegFunction("Born", Born);
		L.RegFunction("Stand", Stand);
		L.RegFunction("Run", Run);
		L.RegFunction("Walk", Walk);
		L.RegFunction("Jump", Jump);
		L.RegFunction("Sit", Sit);
		L.RegFunction("HaveARest", HaveARest);
		L.RegFunction("RestEnd", RestEnd);
		L.RegFunction("TrainStart", TrainStart);
		L.RegFunction("Training", Training);
		L.RegFunction("AcceptTrain", AcceptTrain);
		L.RegFunction("Death", Death);
		L.RegFunction("ForceDeath", ForceDeath);
		L.RegFunction("SetDiedActionState", SetDiedActionState);
		L.RegFunction("PlayAction", PlayAction);
		L.RegFunction("ScenarioPlayAction", ScenarioPlayAction);
		L.RegFunction("AddBodyModuleAnimator", AddBodyModuleAnimator);
		L.RegFunction("RemoveBodyModuleAnimator", RemoveBodyModuleAnimator);
		L.RegFunction("CastSkill", CastSkill);
		L.RegFunction("ResponseSkill", ResponseSkill);
		L.RegFunction("CastSkillAfterCheck", CastSkillAfterCheck);
		L.RegFunction("CastHp", CastHp);
		L.RegFunction("CastMp", CastMp);
		L.RegFunction("Damage", Damage);
		L.RegFunction("CastSkillHurt", CastSkillHurt);
		L.RegFunction("IsCanMove", IsCanMove);
		L.RegFunction("IsInMove", IsInMove);
		L.RegFunction("GetMoveSkill", GetMoveSkill);
		L.RegFunction("GetStopMoveSkill", GetStopMoveSkill);
		L.RegFunction("GetDieSkillId", GetDieSkillId);
		L.RegFunction("GetDieFlySkillId", GetDieFlySkillId);
		L.RegFunction("LookAt", LookAt);
		L.RegFunction("SendMessage", SendMessage);
		L.RegFunction("IsEnemy", IsEnemy);
		L.RegFunction("IsFriend", IsFriend);
		L.RegFunction("IsNeutral", IsNeutral);
		L.RegFunction("RefreshTagFromActor", RefreshTagFromActor);
		L.RegFunction("GetActorData", GetActorData);
		L.RegFunction("SetID", SetID);
		L.RegFunction("GetID", GetID);
		L.RegFunction("GetID_Helper", GetID_Helper);
		L.RegFunction("SetID_Helper", SetID_Helper);
		L.RegFunction("GetConfigID", GetConfigID);
		L.RegFunction("IsReadyFight", IsReadyFight);
		L.RegFunction("GetObject", GetObject);
		L.RegFunction("SetObject", SetObject);
		L.RegFunction("RefreshModelByLod", RefreshModelByLod);
		L.RegFunction("ClearObject", ClearObject);
		L.RegFunction("SetPosition", SetPosition);
		L.RegFunction("SetRotation", SetRotation);
		L.RegFunction("GetPosition", GetPosition);
		L.RegFunction("GetRotation", GetRotation);
		L.RegFunction("GetHeadPos", GetHeadPos);
		L.RegFunction("GetHurtPos", GetHurtPos);
		L.RegFunction("SetScale", SetScale);
		L.RegFunction("SetModelScale", SetModelScale);
		L.RegFunction("RecoveryModelScale", RecoveryModelScale);
		L.RegFunction("RefreshSelf", RefreshSelf);
		L.RegFunction("GetSkillInSkilCtrl", GetSkillInSkilCtrl);
		L.RegFunction("GetSkillPropertyByID", GetSkillPropertyByID);
		L.RegFunction("ReceiveActiveHitSkill", ReceiveActiveHitSkill);
		L.RegFunction("ReceiveHitSkill", ReceiveHitSkill);
		L.RegFunction("AddBuff", AddBuff);
		L.RegFunction("AddBuffWithBuffInfoList", AddBuffWithBuffInfoList);
		L.RegFunction("AddSingleBuff", AddSingleBuff);
		L.RegFunction("AddBuffOrPerf", AddBuffOrPerf);
		L.RegFunction("RemoveBuffOrPerf", RemoveBuffOrPerf);
		L.RegFunction("RemoveChangeBodyBuff", RemoveChangeBodyBuff);
		L.RegFunction("RemoveBatchBuff", RemoveBatchBuff);
		L.RegFunction("RefreshAllBuf", RefreshAllBuf);
		L.RegFunction("RefreshBuffWithBuffInfoList", RefreshBuffWithBuffInfoList);
		L.RegFunction("RefreshSingleBuff", RefreshSingleBuff);
		L.RegFunction("GetOnRide", GetOnRide);
		L.RegFunction("GetOffRide", GetOffRide);
		L.RegFunction("StartDance", StartDance);
		L.RegFunction("EndDance", EndDance);
		L.RegFunction("Alive", Alive);
		L.RegFunction("Died", Died);
		L.RegFunction("IsAlive", IsAlive);
		L.RegFunction("IsDied", IsDied);
		L.RegFunction("DieAction", DieAction);
		L.RegFunction("AddDetlaPostion", AddDetlaPostion);
		L.RegFunction("ClearDetlaPos", ClearDetlaPos);
		L.RegFunction("SetDir", SetDir);
		L.RegFunction("SetDirLockYZ", SetDirLockYZ);
		L.RegFunction("GetDir", GetDir);
		L.RegFunction("DestroyModelObj", DestroyModelObj);
		L.RegFunction("ClearData", ClearData);
		L.RegFunction("SetFightState", SetFightState);
		L.RegFunction("Initialize", Initialize);
		L.RegFunction("Uninitialize", Uninitialize);
		L.RegFunction("UninitAnimator", UninitAnimator);
		L.RegFunction("AddComponent", AddComponent);
		L.RegFunction("RemoveComponent", RemoveComponent);
		L.RegFunction("UpdateComponents", UpdateComponents);
		L.RegFunction("GetComponent", GetComponent);
		L.RegFunction("RemoveAllComponents", RemoveAllComponents);
		L.RegFunction("ReplaceAnimatorClip", ReplaceAnimatorClip);
		L.RegFunction("ReplaceAnimatorClipUnLoad", ReplaceAnimatorClipUnLoad);
		L.RegFunction("Reset", Reset);
		L.RegFunction("EnableAllComponents", EnableAllComponents);
		L.RegFunction("DisableAllComponents", DisableAllComponents);
		L.RegFunction("ResetByBodyChange", ResetByBodyChange);
		L.RegFunction("RefreshAfterAnimatorChange", RefreshAfterAnimatorChange);
		L.RegFunction("IsNeedDoSrvSkill", IsNeedDoSrvSkill);
		L.RegFunction("IsNeedDoSrvHitSkill", IsNeedDoSrvHitSkill);
		L.RegFunction("IsModelHide", IsModelHide);
		L.RegFunction("IsNeedShowEffect", IsNeedShowEffect);
		L.RegFunction("GetPositionXYZ", GetPositionXYZ);
		L.RegFunction("GetDistanceXZ", GetDistanceXZ);
		L.RegFunction("SetPositionXYZ", SetPositionXYZ);
		L.RegFunction("SetAdjustPosition", SetAdjustPosition);
		L.RegFunction("GetRotationXYZ", GetRotationXYZ);
		L.RegFunction("GetHeadPosXYZ", GetHeadPosXYZ);
		L.RegFunction("GetHurtPosXYZ", GetHurtPosXYZ);
		L.RegFunction("SetModelScaleXYZ", SetModelScaleXYZ);
		L.RegFunction("SetDirXYZ", SetDirXYZ);
		// New is the Lua-side constructor, called as NS_Actor.IActor.New(). Its callback accepts
		// only the zero-argument form.
		L.RegFunction("New", _CreateNS_Actor_IActor);
		// __tostring is the metamethod used by Lua's tostring(actor), routed to ToLua's shared
		// conversion rather than a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a name to a getter and a setter, so Lua reads and writes it as a plain
		// field, for example actor.ForceUpdate = true.
		L.RegVar("ForceUpdate", get_ForceUpdate, set_ForceUpdate);
		L.RegVar("SqrDist2HeroNoY", get_SqrDist2HeroNoY, set_SqrDist2HeroNoY);
		L.RegVar("LogicResPath", get_LogicResPath, set_LogicResPath);
		L.RegVar("EFFECT_SHOW_RANGE", get_EFFECT_SHOW_RANGE, set_EFFECT_SHOW_RANGE);
		L.RegVar("followPos", get_followPos, set_followPos);
		L.RegVar("modelType", get_modelType, set_modelType);
		L.RegVar("m_IsHero", get_m_IsHero, set_m_IsHero);
		L.RegVar("m_IsMonster", get_m_IsMonster, set_m_IsMonster);
		L.RegVar("m_IsIgnore", get_m_IsIgnore, set_m_IsIgnore);
		L.RegVar("actorStateCtrl", get_actorStateCtrl, set_actorStateCtrl);
		L.RegVar("playerConllsionCtrl", get_playerConllsionCtrl, set_playerConllsionCtrl);
		L.RegVar("heroCollisionMgrCtrl", get_heroCollisionMgrCtrl, set_heroCollisionMgrCtrl);
		L.RegVar("showEffectByGrass", get_showEffectByGrass, set_showEffectByGrass);
		L.RegVar("gameObject", get_gameObject, set_gameObject);
		// A null setter leaves the name readable but not assignable from Lua. transForm and every
		// other entry registered with null are read-only on the Lua side.
		L.RegVar("transForm", get_transForm, null);
		L.RegVar("ModelObj", get_ModelObj, set_ModelObj);
		L.RegVar("CurSpeed", get_CurSpeed, set_CurSpeed);
		L.RegVar("WalkSpeed", get_WalkSpeed, set_WalkSpeed);
		// GetBlackBoard is registered as a variable, not a function. Despite its name, Lua reads
		// it as actor.GetBlackBoard without parentheses.
		L.RegVar("GetBlackBoard", get_GetBlackBoard, null);
		L.RegVar("IsHero", get_IsHero, null);
		L.RegVar("IsPlayer", get_IsPlayer, null);
		L.RegVar("IsMonster", get_IsMonster, null);
		L.RegVar("IsRider", get_IsRider, set_IsRider);
		L.RegVar("IsBeast", get_IsBeast, set_IsBeast);
		L.RegVar("RiderPlayerActor", get_RiderPlayerActor, set_RiderPlayerActor);
		L.RegVar("IsFollower", get_IsFollower, set_IsFollower);
		L.RegVar("IsFenShen", get_IsFenShen, set_IsFenShen);
		L.RegVar("BeastID", get_BeastID, set_BeastID);
		L.RegVar("IsPet", get_IsPet, null);
		L.RegVar("IsIgnore", get_IsIgnore, set_IsIgnore);
		L.RegVar("IsHeroWatch", get_IsHeroWatch, set_IsHeroWatch);
		L.RegVar("IsResReady", get_IsResReady, set_IsResReady);
		L.RegVar("IsInActorPool", get_IsInActorPool, set_IsInActorPool);
		L.RegVar("LastAffectDamgeType", get_LastAffectDamgeType, set_LastAffectDamgeType);
		L.RegVar("LastAffectSkillId", get_LastAffectSkillId, set_LastAffectSkillId);
		L.RegVar("LastAffectActor", get_LastAffectActor, set_LastAffectActor);
		L.RegVar("rideActor", get_rideActor, set_rideActor);
		L.RegVar("riderData", get_riderData, set_riderData);
		L.RegVar("skillCtrl", get_skillCtrl, set_skillCtrl);
		L.RegVar("RuntimeAnimator", get_RuntimeAnimator, null);
		L.RegVar("actorObjectData", get_actorObjectData, null);
		L.RegVar("IsMissChangeCloth", get_IsMissChangeCloth, set_IsMissChangeCloth);
		L.RegVar("HeroTranbuffID", get_HeroTranbuffID, set_HeroTranbuffID);
		// GetAnimator, GetAmoralCore and GetCharacterCtrl are also variables with null setters, so
		// Lua reads them as fields and cannot assign them.
		L.RegVar("GetAnimator", get_GetAnimator, null);
		L.RegVar("GetAmoralCore", get_GetAmoralCore, null);
		L.RegVar("mocTrigger", get_mocTrigger, null);
		L.RegVar("GetCharacterCtrl", get_GetCharacterCtrl, null);
		L.RegVar("particleSystemEffectComp", get_particleSystemEffectComp, set_particleSystemEffectComp);
		L.RegVar("actorEffectCtrl", get_actorEffectCtrl, set_actorEffectCtrl);
		L.RegVar("AvatarDataCtrl", get_AvatarDataCtrl, set_AvatarDataCtrl);
		L.RegVar("footEffectCtrl", get_footEffectCtrl, set_footEffectCtrl);
		L.RegVar("ActorTailCtrl", get_ActorTailCtrl, set_ActorTailCtrl);
		L.RegVar("ShadowQuadCtrl", get_ShadowQuadCtrl, set_ShadowQuadCtrl);
		L.RegVar("AttributeCalcCtrl", get_AttributeCalcCtrl, set_AttributeCalcCtrl);
		L.RegVar("HurtAbsorbCalllBackCtrl", get_HurtAbsorbCalllBackCtrl, set_HurtAbsorbCalllBackCtrl);
		L.RegVar("BuffReviveCtrl", get_BuffReviveCtrl, set_BuffReviveCtrl);
		L.RegVar("DamageCorrectCtrl", get_DamageCorrectCtrl, set_DamageCorrectCtrl);
		L.RegVar("CollisionCtrl", get_CollisionCtrl, set_CollisionCtrl);
		L.RegVar("BuffCtrl", get_BuffCtrl, set_BuffCtrl);
		L.RegVar("ScenarioCtrl", get_ScenarioCtrl, set_ScenarioCtrl);
		L.RegVar("BatiCtrl", get_BatiCtrl, set_BatiCtrl);
		L.RegVar("Equip2PerfCtrl", get_Equip2PerfCtrl, set_Equip2PerfCtrl);
		L.RegVar("monsterConllisionCtrl", get_monsterConllisionCtrl, set_monsterConllisionCtrl);
		L.RegVar("speedCtrl", get_speedCtrl, set_speedCtrl);
		L.RegVar("passiveRelationActiveSkillCtrl", get_passiveRelationActiveSkillCtrl, set_passiveRelationActiveSkillCtrl);
		L.RegVar("matOperationCtrl", get_matOperationCtrl, set_matOperationCtrl);
		L.RegVar("ImmuneCtrl", get_ImmuneCtrl, set_ImmuneCtrl);
		L.RegVar("behaviourCtrl", get_behaviourCtrl, set_behaviourCtrl);
		L.RegVar("derateCtrl", get_derateCtrl, set_derateCtrl);
		L.RegVar("skillDesicionMoveCtrl", get_skillDesicionMoveCtrl, set_skillDesicionMoveCtrl);
		L.RegVar("collectCtrl", get_collectCtrl, set_collectCtrl);
		L.RegVar("targetCtrl", get_targetCtrl, set_targetCtrl);
		L.RegVar("weaponCtrl", get_weaponCtrl, set_weaponCtrl);
		L.RegVar("scaleCtrl", get_scaleCtrl, set_scaleCtrl);
		L.RegVar("modelEffectCfgCtrl", get_modelEffectCfgCtrl, set_modelEffectCfgCtrl);
		L.RegVar("actorAnimCtrl", get_actorAnimCtrl, set_actorAnimCtrl);
		L.RegVar("monsterSpecialTypeCfgCtrl", get_monsterSpecialTypeCfgCtrl, set_monsterSpecialTypeCfgCtrl);
		L.RegVar("switchModelLod", get_switchModelLod, set_switchModelLod);
		L.RegVar("Walklocker", get_Walklocker, set_Walklocker);
		L.RegVar("UnSelect", get_UnSelect, set_UnSelect);
		L.RegVar("playerTransSyncComp", get_playerTransSyncComp, set_playerTransSyncComp);
		L.RegVar("heroTransSyncComp", get_heroTransSyncComp, set_heroTransSyncComp);
		L.RegVar("moveByNavmeshComp", get_moveByNavmeshComp, set_moveByNavmeshComp);
		L.RegVar("monsterNavMoveComp", get_monsterNavMoveComp, set_monsterNavMoveComp);
		L.RegVar("playerAndBeastTransSyncComp", get_playerAndBeastTransSyncComp, set_playerAndBeastTransSyncComp);
		L.RegVar("multiBeastTransReqComp", get_multiBeastTransReqComp, set_multiBeastTransReqComp);
		// Closes the class table. A registration placed after this call would not attach to
		// IActor.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method so it can be handed to native Lua as a LuaCSFunction pointer, which
	/// ahead-of-time compiled builds require for static callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Actor_IActor(IntPtr L)
	{
		try
		{
			// For a called function, lua_gettop gives the number of values on its stack, which is
			// its argument count.
			int count = LuaDLL.lua_gettop(L);

			// Only the empty call creates an actor; New(1) or any call with arguments takes the
			// error branch.
			if (count == 0)
			{
				NS_Actor.IActor obj = new NS_Actor.IActor();
				// The new actor is pushed as userdata, and returning 1 tells Lua the call produced
				// exactly one result.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, so the script sees a failed
				// call instead of receiving nil.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Actor.IActor.New");
			}
		}
		catch(Exception e)
		{
			// An exception thrown by the IActor constructor is turned into a Lua error here
			// instead of propagating into the native Lua runtime.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Born(IntPtr L)
	{
		try
		{
			// Exactly one argument, the actor itself, is allowed. actor:Born() passes one and
			// succeeds; actor:Born(x) passes two and throws before Born runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject throws when stack slot 1 is not an IActor. For example, IActor.Born("x")
			// passes the count check but fails here.
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			obj.Born();
			// Returning 0 pushes nothing, so the Lua call yields no values.
			return 0;
		}
		catch(Exception e)
		{
			// Exceptions from IActor.Born itself are converted the same way as in the constructor,
			// so a failing Born surfaces as a Lua error.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stand(IntPtr L)
	{
		try
		{
			// The dot form actor.Stand() passes zero arguments and fails this count check. Only
			// the colon form supplies the required self.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The wrapper adds no state check of its own and forwards straight to IActor.Stand, so
			// any rule about when standing is allowed lives in IActor.
			obj.Stand();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			// The same one-argument rule applies. Run takes no speed or target from Lua, so
			// actor:Run(5) is rejected rather than ignoring the extra value.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// The call goes to the actor instance checked above; the wrapper keeps no reference to
			// it after returning.
			obj.Run();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Walk(IntPtr L)
	{
		try
		{
			// A Walk call with a wrong count raises the error before any IActor code runs, so the
			// actor's state is left untouched.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// Walk is invoked with no arguments. Any speed it uses must come from the actor
			// itself, such as the WalkSpeed property registered above.
			obj.Walk();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Jump(IntPtr L)
	{
		try
		{
			// Jump follows the same check order: argument count first, then type. A wrong count is
			// reported even if the argument would also fail the type check.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// Nothing from the jump is returned to Lua. A script that needs the outcome must read
			// it back through a registered property.
			obj.Jump();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sit(IntPtr L)
	{
		try
		{
			// One self argument is required here too. Passing nil as self, as in IActor.Sit(nil),
			// fails in CheckObject.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// Forwarded with no arguments; the wrapper returns once IActor.Sit returns.
			obj.Sit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HaveARest(IntPtr L)
	{
		try
		{
			// HaveARest is checked the same way. The wrapper does not track whether a rest is in
			// progress.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// A repeated call from Lua reaches IActor.HaveARest every time, because nothing here
			// filters duplicates.
			obj.HaveARest();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestEnd(IntPtr L)
	{
		try
		{
			// RestEnd is checked exactly like HaveARest, and the wrapper does not require
			// HaveARest to have been called first.
			ToLua.CheckArgsCount(L, 1);
			NS_Actor.IActor obj = (NS_Actor.IActor)ToLua.CheckObject<NS_Actor.IActor>(L, 1);
			// Any pairing between HaveARest and RestEnd must be enforced inside IActor, because
			// this callback forwards unconditionally.
			obj.RestEnd();
			return 0;
		}
		catch(Exception e)
		{
			// The last callback converts exceptions the same way, so every method registered from
			// Born through RestEnd reports failures to Lua as Lua errors.
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
