/*
 * Bridges Lua scripts to NS_Follower.Follower. Register fills a Lua class table in which every
 * method name, the constructor and every field point at one of the static callbacks below. Each
 * callback reads its arguments off the Lua stack with the tolua readers, calls the matching
 * Follower member, pushes any result and returns how many values it pushed. Callbacks that serve
 * several C# overloads pick one by counting stack slots with lua_gettop; for colon calls such as
 * f:Run(), slot 1 holds the Follower. Fields go through get_ and set_ pairs, and fields registered
 * with a null setter are read-only from Lua. Each callback catches C# exceptions and raises them
 * again as Lua errors.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes NS_Follower.Follower to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class NS_Follower_FollowerWrap
{
	/// <summary>
	/// Runs once per LuaState while the bindings are installed, before any script names the class.
	/// Each RegFunction and RegVar call adds one Lua name to the class table that BeginClass opens
	/// and EndClass closes, so every one of them must stay between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass takes the C# type, its base type and an optional Lua name. With IFollower as
		// the base, a name missing from this table is looked up through the IFollower
		// registration. The null name lets the Lua-side name follow the type.
		L.BeginClass(typeof(global::NS_Follower.Follower), typeof(global::NS_Follower.IFollower), null);
		// Each RegFunction maps a Lua name to the callback of the same name. Scripts call them
		// with a colon, as in f:SetMasterID(id), so f arrives in slot 1 and the first real
		// argument in slot 2. A dot call, f.SetMasterID(id), moves every argument down one slot
		// and then fails the count check or the type checks.
		L.RegFunction("SetMasterID", SetMasterID);
		L.RegFunction("GetMasterID", GetMasterID);
		L.RegFunction("GetFollowerData", GetFollowerData);
		L.RegFunction("SetObjectToLua", SetObjectToLua);
		L.RegFunction("SetObject", SetObject);
		L.RegFunction("NoTransitionStand", NoTransitionStand);
		L.RegFunction("LookAt", LookAt);
		L.RegFunction("ClearData", ClearData);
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
		L.RegFunction("Award", Award);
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
		// New is the Lua constructor. Follower.New(id, go, n) passes no self, so
		// _CreateNS_Follower_Follower reads its first argument from slot 1, where the instance
		// callbacks start at slot 2.
		L.RegFunction("New", _CreateNS_Follower_Follower);
		// __tostring makes tostring(f) and print(f) in Lua produce text through ToLua.op_ToString
		// instead of a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar binds a name to a getter and a setter. Reading f.ForceUpdate runs get_ForceUpdate
		// with f in slot 1, and f.ForceUpdate = v runs set_ForceUpdate with f in slot 1 and v in
		// slot 2.
		L.RegVar("ForceUpdate", get_ForceUpdate, set_ForceUpdate);
		L.RegVar("LogicResPath", get_LogicResPath, set_LogicResPath);
		L.RegVar("modelType", get_modelType, set_modelType);
		// m_IsHero, m_IsMonster and m_IsIgnore are writable here. Further down, IsHero and
		// IsMonster have no setter and IsIgnore has a setter of its own. Nothing in this binding
		// links the prefixed names to the unprefixed ones, so a script reads or writes only the
		// exact name it uses.
		L.RegVar("m_IsHero", get_m_IsHero, set_m_IsHero);
		L.RegVar("m_IsMonster", get_m_IsMonster, set_m_IsMonster);
		L.RegVar("m_IsIgnore", get_m_IsIgnore, set_m_IsIgnore);
		// SqrDist2HeroNoY goes out through lua_pushnumber and comes in through a (float) cast, so
		// a Lua double is narrowed on assignment. For example, 0.1 is stored as the nearest float,
		// about 0.100000001.
		L.RegVar("SqrDist2HeroNoY", get_SqrDist2HeroNoY, set_SqrDist2HeroNoY);
		L.RegVar("actorStateCtrl", get_actorStateCtrl, set_actorStateCtrl);
		L.RegVar("playerConllsionCtrl", get_playerConllsionCtrl, set_playerConllsionCtrl);
		L.RegVar("heroCollisionMgrCtrl", get_heroCollisionMgrCtrl, set_heroCollisionMgrCtrl);
		L.RegVar("showEffectByGrass", get_showEffectByGrass, set_showEffectByGrass);
		// followPos is exchanged as a whole int array. The getter pushes the array and the setter
		// converts the Lua value in slot 2 with CheckNumberArray<int> before storing it.
		L.RegVar("followPos", get_followPos, set_followPos);
		// EFFECT_SHOW_RANGE is a static member of Follower but is registered like the instance
		// fields. Its getter and setter therefore never look at slot 1, and the same value is
		// reached through the class table or through any instance.
		L.RegVar("EFFECT_SHOW_RANGE", get_EFFECT_SHOW_RANGE, set_EFFECT_SHOW_RANGE);
		L.RegVar("gameObject", get_gameObject, set_gameObject);
		// A null setter makes transForm read-only from Lua, so an assignment cannot reach the
		// Follower. The same holds for the eleven other names registered with null: IsHero,
		// IsPlayer, IsMonster, IsPet, RuntimeAnimator, GetBlackBoard, actorObjectData,
		// GetAnimator, GetAmoralCore, mocTrigger and GetCharacterCtrl.
		L.RegVar("transForm", get_transForm, null);
		L.RegVar("ModelObj", get_ModelObj, set_ModelObj);
		L.RegVar("CurSpeed", get_CurSpeed, set_CurSpeed);
		L.RegVar("WalkSpeed", get_WalkSpeed, set_WalkSpeed);
		L.RegVar("IsHero", get_IsHero, null);
		L.RegVar("IsPlayer", get_IsPlayer, null);
		L.RegVar("IsMonster", get_IsMonster, null);
		L.RegVar("IsRider", get_IsRider, set_IsRider);
		L.RegVar("IsBeast", get_IsBeast, set_IsBeast);
		// RiderPlayerActor, LastAffectActor and rideActor are typed as NS_Actor.IActor. Their
		// setters accept any wrapped object whose type passes the IActor check, not only
		// Followers.
		L.RegVar("RiderPlayerActor", get_RiderPlayerActor, set_RiderPlayerActor);
		L.RegVar("IsFollower", get_IsFollower, set_IsFollower);
		L.RegVar("IsFenShen", get_IsFenShen, set_IsFenShen);
		L.RegVar("BeastID", get_BeastID, set_BeastID);
		L.RegVar("IsPet", get_IsPet, null);
		L.RegVar("IsIgnore", get_IsIgnore, set_IsIgnore);
		L.RegVar("IsHeroWatch", get_IsHeroWatch, set_IsHeroWatch);
		L.RegVar("IsResReady", get_IsResReady, set_IsResReady);
		L.RegVar("IsInActorPool", get_IsInActorPool, set_IsInActorPool);
		// LastAffectDamgeType, LastAffectSkillId and LastAffectActor are three separate bindings.
		// Assigning one from Lua leaves the other two as they were, so a script that wants them to
		// agree must set all three.
		L.RegVar("LastAffectDamgeType", get_LastAffectDamgeType, set_LastAffectDamgeType);
		L.RegVar("LastAffectSkillId", get_LastAffectSkillId, set_LastAffectSkillId);
		L.RegVar("LastAffectActor", get_LastAffectActor, set_LastAffectActor);
		L.RegVar("rideActor", get_rideActor, set_rideActor);
		L.RegVar("riderData", get_riderData, set_riderData);
		// From skillCtrl on, most names refer to objects. Each setter replaces the reference held
		// by the Follower with the object in slot 2, and this binding runs no further code on
		// either the old or the new object.
		L.RegVar("skillCtrl", get_skillCtrl, set_skillCtrl);
		L.RegVar("RuntimeAnimator", get_RuntimeAnimator, null);
		L.RegVar("GetBlackBoard", get_GetBlackBoard, null);
		L.RegVar("actorObjectData", get_actorObjectData, null);
		L.RegVar("IsMissChangeCloth", get_IsMissChangeCloth, set_IsMissChangeCloth);
		L.RegVar("HeroTranbuffID", get_HeroTranbuffID, set_HeroTranbuffID);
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
		// Walklocker and UnSelect are plain bools among the object references. Their setters
		// require a Lua boolean through luaL_checkboolean.
		L.RegVar("Walklocker", get_Walklocker, set_Walklocker);
		L.RegVar("UnSelect", get_UnSelect, set_UnSelect);
		L.RegVar("switchModelLod", get_switchModelLod, set_switchModelLod);
		L.RegVar("playerTransSyncComp", get_playerTransSyncComp, set_playerTransSyncComp);
		L.RegVar("heroTransSyncComp", get_heroTransSyncComp, set_heroTransSyncComp);
		L.RegVar("moveByNavmeshComp", get_moveByNavmeshComp, set_moveByNavmeshComp);
		L.RegVar("monsterNavMoveComp", get_monsterNavMoveComp, set_monsterNavMoveComp);
		L.RegVar("playerAndBeastTransSyncComp", get_playerAndBeastTransSyncComp, set_playerAndBeastTransSyncComp);
		L.RegVar("multiBeastTransReqComp", get_multiBeastTransReqComp, set_multiBeastTransReqComp);
		// EndClass closes the table that BeginClass opened, which completes the registration of
		// this class.
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets the static method be handed to native Lua as a
	/// function pointer under ahead-of-time compilation such as IL2CPP, and every callback here
	/// carries it. SetMasterID takes f and one 64-bit id and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMasterID(IntPtr L)
	{
		// The try covers every argument read and the Follower call, so an exception from any of
		// them ends in the catch below instead of escaping into native Lua code.
		try
		{
			// CheckArgsCount(L, 2) rejects any call whose stack does not hold exactly the Follower
			// plus one argument. Both f:SetMasterID() and the dot form f.SetMasterID(id) give a
			// count of 1 and fail here.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<Follower> checks slot 1 against the Follower type and raises a Lua
			// argument error for a wrapped object of some other type.
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			// tolua_checkint64 reads slot 2 as a signed 64-bit value and the cast wraps it in
			// LuaInteger64 for SetMasterID. GetMasterID below returns the id as ulong instead.
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetMasterID(arg0);
			// Returning 0 tells Lua that no results were pushed, so in local r = f:SetMasterID(id)
			// the variable r is nil.
			return 0;
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught C# exception into a Lua error raised in the
			// calling script. The int it returns only satisfies the callback signature.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetMasterID takes only f and returns the id as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMasterID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			ulong o = obj.GetMasterID();
			// tolua_pushuint64 keeps all 64 bits. Pushed as a plain Lua double, an id above 2^53,
			// for example 9007199254740993, would come out rounded.
			LuaDLL.tolua_pushuint64(L, o);
			// Returning 1 tells Lua that one value is on top of the stack for the caller.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetFollowerData returns the Follower's IFollowerData to Lua as one wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetFollowerData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_Follower.IFollowerData o = obj.GetFollowerData();
			// PushObject is the tolua push for plain C# references. The GameObject results
			// elsewhere in this class go through ToLua.Push instead.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// One Lua name serves two overloads. With 4 stack slots (f plus three arguments) the
	/// three-parameter SetObjectToLua runs; with 5, the ActorData in slot 5 is added. Any other
	/// count raises the invalid-arguments error at the bottom.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObjectToLua(IntPtr L)
	{
		try
		{
			// lua_gettop counts every value passed, including f, so f:SetObjectToLua(id, go, n)
			// gives 4.
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				// This CheckObject overload takes the expected Type as a parameter and is the one
				// used for UnityEngine classes such as GameObject; the result comes back as object
				// and is cast.
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				// luaL_checknumber returns a double, and the (uint) cast drops the fraction toward
				// zero, so 12.9 becomes 12. Only values from 0 to uint.MaxValue convert to a
				// defined uint.
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::UnityEngine.GameObject o = obj.SetObjectToLua(arg0, arg1, arg2);
				// ToLua.Push sends the returned GameObject back to Lua as one value, and the
				// method then returns 1.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::NS_Actor.ActorData arg3 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 5);
				global::UnityEngine.GameObject o = obj.SetObjectToLua(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this text. Because a Lua error does not
				// return normally, its int result only satisfies the signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.SetObjectToLua");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same shape as SetObjectToLua, with 4 or 5 slots, except that the id in slot 2 is read with
	/// tolua_checkuint64 and passed as ulong rather than LuaInteger64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				// tolua_checkuint64 yields an unsigned 64-bit value, so every id from 0 to
				// 18446744073709551615 fits without a sign.
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2);
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				// The ActorData exists only in the five-slot branch; the four-slot call reaches
				// the three-parameter overload and passes none.
				global::NS_Actor.ActorData arg3 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 5);
				global::UnityEngine.GameObject o = obj.SetObject(arg0, arg1, arg2, arg3);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.SetObject");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// NoTransitionStand takes f alone and returns nothing. f:NoTransitionStand(x) has a count of 2
	/// and fails CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int NoTransitionStand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.NoTransitionStand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// LookAt takes one Vector3 in slot 2 and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LookAt(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			// ToVector3 builds a UnityEngine.Vector3 struct from the Lua value in slot 2. Because
			// Vector3 is a value type, the Follower gets its own copy, and later changes to the
			// Lua vector do not reach it.
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.LookAt(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ClearData and the one-slot callbacks after it, Born through AcceptTrain, accept f alone. An
	/// extra argument, as in f:Born(1), raises the count to 2 and fails CheckArgsCount.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.ClearData();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Born forwards with no arguments and returns 0, so a script learns of a failure only through
	/// the Lua error raised by the catch.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Born(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Born();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stand pushes nothing. Any state it changes is visible to Lua only through later calls or
	/// field reads such as IsInMove or CurSpeed.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Stand(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Stand();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Run takes no speed argument. The CurSpeed and WalkSpeed fields are separate bindings that
	/// scripts read or assign on their own.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Run(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Run();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Walk has the same one-slot contract as Run and Stand.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Walk(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Walk();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Jump takes f alone and returns no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Jump(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Jump();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sit takes f alone and returns no value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Sit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Sit();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// HaveARest and RestEnd below are separate calls, and this binding does not tie them together.
	/// A script that starts one calls the other itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HaveARest(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.HaveARest();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RestEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.RestEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TrainStart, Training and AcceptTrain are three separate no-argument calls; none of them
	/// returns a value to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int TrainStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.TrainStart();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Training(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Training();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AcceptTrain(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.AcceptTrain();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Death has two overloads: with 2 slots it calls Death(actor), and with 3 it adds a
	/// SkillPassthroughInfo. f:Death(a) pushes f and a, so lua_gettop gives 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Death(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				// CheckObject<IActor> checks slot 2 against the IActor interface, so any wrapped
				// object whose class implements it passes.
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				obj.Death(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				// The SkillPassthroughInfo can be supplied only together with the actor, because
				// the overloads are chosen purely by slot count.
				global::NS_SkillSys.SkillPassthroughInfo arg1 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 3);
				obj.Death(arg0, arg1);
				return 0;
			}
			else
			{
				// A call with 1 slot or with more than 3 slots ends here with a Lua error that
				// names Death.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.Death");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ForceDeath takes 3 to 6 slots: a bool, a LuaInteger64, then up to three ints.
	/// f:ForceDeath(true, id) has a count of 3, and f:ForceDeath(true, id, a, b, c) has a count of
	/// 6. Each extra int fills the next parameter in order, so none can be skipped.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ForceDeath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				// luaL_checkboolean requires a Lua boolean in slot 2, so a number such as 0 cannot
				// stand in for false.
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				obj.ForceDeath(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				// The (int) cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.ForceDeath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				obj.ForceDeath(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				global::LuaInterface.LuaInteger64 arg1 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.ForceDeath(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts below 3 or above 6 end here with a Lua error that names ForceDeath.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.ForceDeath");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetDiedActionState takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDiedActionState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.SetDiedActionState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Award takes f alone and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Award(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Award();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PlayAction returns one Lua boolean and takes 2 to 5 slots: a name, then an optional float,
	/// int and float, in that order. f:PlayAction(name, 0.2) has a count of 3 and calls
	/// PlayAction(name, 0.2f).
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				// ToLua.CheckString reads slot 2 as a C# string for the action name.
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.PlayAction(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// The double from Lua is narrowed to float here, so 0.2 becomes the nearest float,
				// about 0.200000003.
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.PlayAction(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// In the four-slot branch the int comes from slot 4, so a fractional Lua number
				// such as 1.5 is truncated to 1.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.PlayAction(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.PlayAction(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				// Each branch pushes the bool result and returns 1, so every valid call gives the
				// script exactly one boolean.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.PlayAction");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same overload layout as PlayAction (a string, then an optional float, int and float) but it
	/// calls ScenarioPlayAction. The result comes back as one Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ScenarioPlayAction(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				bool o = obj.ScenarioPlayAction(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool o = obj.ScenarioPlayAction(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool o = obj.ScenarioPlayAction(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.ScenarioPlayAction(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Only counts 2 to 5 are accepted; a call with f alone ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.ScenarioPlayAction");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddBodyModuleAnimator takes a uint key in slot 2 and an Animator in slot 3 and returns
	/// nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBodyModuleAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The Animator is read with the Type overload of CheckObject, as with the other
			// UnityEngine classes in this class.
			global::UnityEngine.Animator arg1 = (global::UnityEngine.Animator)ToLua.CheckObject(L, 3, typeof(global::UnityEngine.Animator));
			obj.AddBodyModuleAnimator(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveBodyModuleAnimator takes only a uint, the same type as AddBodyModuleAnimator's first
	/// argument, and no Animator.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveBodyModuleAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveBodyModuleAnimator(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CastSkill returns a CheckSpellResult. With 2 slots it passes only the uint skill value; with
	/// 3 it adds a SkillPassthroughInfo.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0);
				// ToLua.Push is used here rather than PushObject, so the push overload is chosen
				// from CheckSpellResult's declared type. Lua receives one value either way.
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_SkillSys.SkillPassthroughInfo arg1 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 3);
				global::NS_SkillSys.CheckSpellResult o = obj.CastSkill(arg0, arg1);
				ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// A bare f:CastSkill() has a count of 1 and ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.CastSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ResponseSkill needs exactly 4 slots: a SkillInfo, an IActor and an int. It returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResponseSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_SkillSys.SkillInfo arg0 = (global::NS_SkillSys.SkillInfo)ToLua.CheckObject<global::NS_SkillSys.SkillInfo>(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			// The int in slot 4 is truncated from the Lua number, so 3.9 arrives as 3.
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.ResponseSkill(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CastSkillAfterCheck takes one SkillInfo that Lua already holds, for example one returned by
	/// GetSkillInSkilCtrl or GetMoveSkill, and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastSkillAfterCheck(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_SkillSys.SkillInfo arg0 = (global::NS_SkillSys.SkillInfo)ToLua.CheckObject<global::NS_SkillSys.SkillInfo>(L, 2);
			obj.CastSkillAfterCheck(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CastHp returns a bool and takes 3 to 6 slots: an int, a long, then an optional IActor and
	/// two bools, in that order. f:CastHp(t, v, src, true) has a count of 5 and reaches the
	/// four-parameter overload.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastHp(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Here tolua_checkint64 feeds a long parameter directly, with no LuaInteger64
				// wrapper, so the full signed 64-bit range passes through.
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				bool o = obj.CastHp(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				bool o = obj.CastHp(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				// The first bool is in slot 5 and the second in slot 6. Setting the second needs
				// the first, because only the count selects the overload.
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool o = obj.CastHp(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool o = obj.CastHp(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Counts below 3 or above 6 end here with a Lua error that names CastHp.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.CastHp");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CastMp has a single form of exactly 3 slots, an int and a long, and returns one boolean. It
	/// has none of CastHp's optional arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastMp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			long arg1 = LuaDLL.tolua_checkint64(L, 3);
			bool o = obj.CastMp(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Damage returns a bool and takes 3 to 9 slots with its parameters in fixed order: int, long,
	/// IActor, uint, bool, bool, SkillPassthroughInfo, bool. Each added slot fills the next
	/// parameter, so the passthrough info in slot 8 can be given only after all five values before
	/// it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Damage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// For example, f:Damage(t, v, src, id, true) pushes six values, so count is 6 and the
			// branch with five parameters runs.
			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				bool o = obj.Damage(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				bool o = obj.Damage(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				// Slot 5 is read as uint: a negative Lua number or one beyond uint.MaxValue does
				// not convert to a defined value, and a fraction such as 7.5 becomes 7.
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.Damage(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				// The SkillPassthroughInfo sits in slot 8, between the two bools before it and the
				// last bool in slot 9.
				global::NS_SkillSys.SkillPassthroughInfo arg6 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 8);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				long arg1 = LuaDLL.tolua_checkint64(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				global::NS_SkillSys.SkillPassthroughInfo arg6 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 8);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool o = obj.Damage(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// Counts 1, 2 and anything above 9 end here with a Lua error that names Damage.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.Damage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CastSkillHurt returns a bool and takes 5 to 9 slots: int, List&lt;cs.CSHurt&gt;, IActor and
	/// uint are always required, followed by up to three bools and then a SkillPassthroughInfo.
	/// f:CastSkillHurt(t, list, src, id) has a count of 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CastSkillHurt(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// Slot 3 must hold a wrapped List<cs.CSHurt>, and CheckObject checks it against
				// that exact generic list type.
				global::System.Collections.Generic.List<global::cs.CSHurt> arg1 = (global::System.Collections.Generic.List<global::cs.CSHurt>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.CSHurt>>(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Collections.Generic.List<global::cs.CSHurt> arg1 = (global::System.Collections.Generic.List<global::cs.CSHurt>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.CSHurt>>(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 7)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Collections.Generic.List<global::cs.CSHurt> arg1 = (global::System.Collections.Generic.List<global::cs.CSHurt>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.CSHurt>>(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 8)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Collections.Generic.List<global::cs.CSHurt> arg1 = (global::System.Collections.Generic.List<global::cs.CSHurt>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.CSHurt>>(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 9)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				global::System.Collections.Generic.List<global::cs.CSHurt> arg1 = (global::System.Collections.Generic.List<global::cs.CSHurt>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.CSHurt>>(L, 3);
				global::NS_Actor.IActor arg2 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				bool arg5 = LuaDLL.luaL_checkboolean(L, 7);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				// The passthrough info is reachable only in the nine-slot form, after all three
				// bools.
				global::NS_SkillSys.SkillPassthroughInfo arg7 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 9);
				bool o = obj.CastSkillHurt(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.CastSkillHurt");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsCanMove takes f alone and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsCanMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsCanMove();
			// lua_pushboolean converts the C# bool into a Lua true or false.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsInMove takes f alone and pushes one boolean. It is a separate query from IsCanMove.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsInMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsInMove();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetMoveSkill returns a SkillInfo as one wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMoveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_SkillSys.SkillInfo o = obj.GetMoveSkill();
			// The SkillInfo goes to Lua through PushObject, so the script holds a reference to the
			// Follower's object rather than a Lua table of its values.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetStopMoveSkill has the same shape as GetMoveSkill: f alone in, one SkillInfo out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetStopMoveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_SkillSys.SkillInfo o = obj.GetStopMoveSkill();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetDieSkillId returns a uint id as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDieSkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint o = obj.GetDieSkillId();
			// lua_pushinteger pushes the uint as an integer, so an id such as 4000000000 keeps its
			// exact value.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetDieFlySkillId has the same one-slot, one-integer shape as GetDieSkillId.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDieFlySkillId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint o = obj.GetDieFlySkillId();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SendMessage returns a bool and takes 2 to 4 slots: a uint, then an optional StateVar, then
	/// an optional List&lt;ulong&gt;. The list can be passed only together with a StateVar.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SendMessage(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.SendMessage(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				// StateVar is a global type read with the generic CheckObject, so slot 3 must hold
				// a wrapped StateVar.
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				bool o = obj.SendMessage(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::StateVar arg1 = (global::StateVar)ToLua.CheckObject<global::StateVar>(L, 3);
				// The List<ulong> must be a wrapped C# list of that exact type.
				global::System.Collections.Generic.List<ulong> arg2 = (global::System.Collections.Generic.List<ulong>)ToLua.CheckObject<global::System.Collections.Generic.List<ulong>>(L, 4);
				bool o = obj.SendMessage(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				// A call with f alone, or with more than three arguments, ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.SendMessage");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsEnemy takes exactly one IActor and returns one boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsEnemy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			bool o = obj.IsEnemy(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsFriend has the same one-actor, one-boolean contract as IsEnemy. Nothing in this binding
	/// makes the two answers exclusive.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsFriend(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			bool o = obj.IsFriend(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsNeutral is the third relation query, with the same contract as IsEnemy and IsFriend.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeutral(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			bool o = obj.IsNeutral(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshTagFromActor takes one IActor and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshTagFromActor(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.RefreshTagFromActor(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetActorData returns the Follower's ActorData as one wrapped object, which is the same type
	/// the five-slot SetObject and SetObjectToLua accept.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetActorData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::NS_Actor.ActorData o = obj.GetActorData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetID takes exactly one unsigned 64-bit id and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			// tolua_checkuint64 matches the ulong parameter, so SetID and GetID move the id as an
			// unsigned value in both directions.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.SetID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetID returns the id through tolua_pushuint64, keeping all 64 bits.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			ulong o = obj.GetID();
			LuaDLL.tolua_pushuint64(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetID_Helper is the signed counterpart of GetID: its LuaInteger64 result is pushed with
	/// tolua_pushint64.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetID_Helper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::LuaInterface.LuaInteger64 o = obj.GetID_Helper();
			// The (long) conversion unwraps the LuaInteger64 so tolua_pushint64 can push it as a
			// signed 64-bit value.
			LuaDLL.tolua_pushint64(L, (long)o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetID_Helper reads slot 2 with tolua_checkint64 and wraps it in LuaInteger64, the signed
	/// counterpart of SetID.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetID_Helper(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::LuaInterface.LuaInteger64 arg0 = (LuaInteger64)LuaDLL.tolua_checkint64(L, 2);
			obj.SetID_Helper(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetConfigID returns a uint pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetConfigID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint o = obj.GetConfigID();
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsReadyFight takes f alone and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsReadyFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsReadyFight();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetObject returns a GameObject through ToLua.Push, like the GameObject results of SetObject
	/// and SetObjectToLua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.GameObject o = obj.GetObject();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshModelByLod takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshModelByLod(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.RefreshModelByLod();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ClearObject takes f alone and returns nothing; Lua gets no value back to confirm it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearObject(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.ClearObject();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetPosition takes one Vector3 and returns nothing. SetPositionXYZ further down takes the
	/// same data as three separate numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetPosition(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetRotation takes a Vector3, so Lua passes three components rather than a quaternion.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetRotation(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetPosition returns one Vector3. GetPositionXYZ returns the same data as three numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 o = obj.GetPosition();
			// ToLua.Push for a Vector3 gives Lua a vector value built from the struct's
			// components, so later changes to it in Lua do not move the Follower.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetRotation returns a Vector3, matching the Vector3 that SetRotation takes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRotation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 o = obj.GetRotation();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetHeadPos returns a Vector3; GetHeadPosXYZ returns the same data as three numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeadPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 o = obj.GetHeadPos();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetHurtPos returns a Vector3; GetHurtPosXYZ returns the same data as three numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 o = obj.GetHurtPos();
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetScale and SetModelScale below are separate methods that each take one Vector3. This
	/// binding does not show how their effects differ.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetScale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetModelScale takes one Vector3. SetModelScaleXYZ takes the same data as three floats.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetModelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetModelScale(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RecoveryModelScale takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RecoveryModelScale(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.RecoveryModelScale();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshSelf takes either f alone (count 1) or f plus one bool (count 2). f:RefreshSelf() and
	/// f:RefreshSelf(true) therefore reach different overloads.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSelf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				obj.RefreshSelf();
				return 0;
			}
			else if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.RefreshSelf(arg0);
				return 0;
			}
			else
			{
				// Any count other than 1 or 2 ends here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.RefreshSelf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetSkillInSkilCtrl takes one uint and returns a SkillInfo as one wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillInSkilCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			// The skill value is truncated to uint, so a Lua number of 1001.0 becomes 1001.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			global::NS_SkillSys.SkillInfo o = obj.GetSkillInSkilCtrl(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetSkillPropertyByID takes a uint and an int, exactly 3 slots, and returns a SkillProperty.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillPropertyByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			global::NS_SkillSys.SkillProperty o = obj.GetSkillPropertyByID(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ReceiveActiveHitSkill takes 7 to 9 slots: IActor, int, uint, int, bool and Vector3 are
	/// always required, followed by up to two bools. It returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReceiveActiveHitSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 7)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				// The Vector3 sits in slot 7, after the five required scalar arguments, so a count
				// of 7 means no optional bools were passed.
				global::UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 7);
				obj.ReceiveActiveHitSkill(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else if (count == 8)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				global::UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 7);
				// The first optional bool is in slot 8 and the second in slot 9; the second can be
				// given only together with the first.
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				obj.ReceiveActiveHitSkill(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				return 0;
			}
			else if (count == 9)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				global::UnityEngine.Vector3 arg5 = ToLua.ToVector3(L, 7);
				bool arg6 = LuaDLL.luaL_checkboolean(L, 8);
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				obj.ReceiveActiveHitSkill(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}
			else
			{
				// Counts below 7 or above 9 end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.ReceiveActiveHitSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ReceiveHitSkill takes an IActor and a uint, with an optional SkillPassthroughInfo as a
	/// fourth slot. It returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReceiveHitSkill(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.ReceiveHitSkill(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				global::NS_SkillSys.SkillPassthroughInfo arg2 = (global::NS_SkillSys.SkillPassthroughInfo)ToLua.CheckObject<global::NS_SkillSys.SkillPassthroughInfo>(L, 4);
				obj.ReceiveHitSkill(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.ReceiveHitSkill");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddBuff takes exactly 4 slots: a wrapped List&lt;cs.SingleBuffInfo&gt;, an IActor and a
	/// bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			// The list must already be a wrapped List<cs.SingleBuffInfo> object of exactly that
			// generic type.
			global::System.Collections.Generic.List<global::cs.SingleBuffInfo> arg0 = (global::System.Collections.Generic.List<global::cs.SingleBuffInfo>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.SingleBuffInfo>>(L, 2);
			global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
			bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
			obj.AddBuff(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddBuffWithBuffInfoList takes exactly 7 slots. Three List&lt;uint&gt;, then a
	/// List&lt;LuaInteger64&gt;, then a bool, then a fourth List&lt;uint&gt;. Each list is handed
	/// over as the object Lua holds.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBuffWithBuffInfoList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::System.Collections.Generic.List<uint> arg0 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 2);
			global::System.Collections.Generic.List<uint> arg1 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 3);
			global::System.Collections.Generic.List<uint> arg2 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 4);
			// The fourth list, in slot 5, holds LuaInteger64 values; the other lists hold uint.
			global::System.Collections.Generic.List<global::LuaInterface.LuaInteger64> arg3 = (global::System.Collections.Generic.List<global::LuaInterface.LuaInteger64>)ToLua.CheckObject<global::System.Collections.Generic.List<global::LuaInterface.LuaInteger64>>(L, 5);
			// The bool in slot 6 sits between the lists, so the last List<uint> is in slot 7.
			bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
			global::System.Collections.Generic.List<uint> arg5 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 7);
			obj.AddBuffWithBuffInfoList(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddSingleBuff takes 3 to 7 slots with its parameters in fixed order: uint, uint, optional
	/// uint, IActor, bool, uint. f:AddSingleBuff(a, b) has a count of 3, and f:AddSingleBuff(a, b,
	/// c, src) has a count of 5.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSingleBuff(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.AddSingleBuff(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				obj.AddSingleBuff(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				// The IActor appears only from the five-slot branch on, after the third uint.
				global::NS_Actor.IActor arg3 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 5);
				obj.AddSingleBuff(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::NS_Actor.IActor arg3 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				obj.AddSingleBuff(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else if (count == 7)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				global::NS_Actor.IActor arg3 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 5);
				bool arg4 = LuaDLL.luaL_checkboolean(L, 6);
				uint arg5 = (uint)LuaDLL.luaL_checknumber(L, 7);
				obj.AddSingleBuff(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				// Counts below 3 or above 7 end here with a Lua error that names AddSingleBuff.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.AddSingleBuff");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddBuffOrPerf takes 3 to 6 slots: a uint and an IActor are required, followed by an optional
	/// uint, bool and uint in that order. Unlike AddSingleBuff, the IActor is the second argument.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddBuffOrPerf(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				obj.AddBuffOrPerf(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				obj.AddBuffOrPerf(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.AddBuffOrPerf(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::NS_Actor.IActor arg1 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				uint arg4 = (uint)LuaDLL.luaL_checknumber(L, 6);
				obj.AddBuffOrPerf(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Counts below 3 or above 6 end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.AddBuffOrPerf");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveBuffOrPerf takes one uint and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveBuffOrPerf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveBuffOrPerf(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveChangeBodyBuff takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveChangeBodyBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.RemoveChangeBodyBuff();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveBatchBuff takes one wrapped List&lt;uint&gt;; an empty list is passed through
	/// unchanged.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveBatchBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::System.Collections.Generic.List<uint> arg0 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 2);
			obj.RemoveBatchBuff(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshAllBuf takes one wrapped List&lt;cs.SingleBuffInfo&gt;, the same list type that
	/// AddBuff accepts.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAllBuf(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::System.Collections.Generic.List<global::cs.SingleBuffInfo> arg0 = (global::System.Collections.Generic.List<global::cs.SingleBuffInfo>)ToLua.CheckObject<global::System.Collections.Generic.List<global::cs.SingleBuffInfo>>(L, 2);
			obj.RefreshAllBuf(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshBuffWithBuffInfoList takes exactly 6 slots: four List&lt;uint&gt; followed by one
	/// List&lt;LuaInteger64&gt;. Unlike AddBuffWithBuffInfoList, it has no bool and no trailing
	/// list.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshBuffWithBuffInfoList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::System.Collections.Generic.List<uint> arg0 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 2);
			global::System.Collections.Generic.List<uint> arg1 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 3);
			global::System.Collections.Generic.List<uint> arg2 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 4);
			global::System.Collections.Generic.List<uint> arg3 = (global::System.Collections.Generic.List<uint>)ToLua.CheckObject<global::System.Collections.Generic.List<uint>>(L, 5);
			global::System.Collections.Generic.List<global::LuaInterface.LuaInteger64> arg4 = (global::System.Collections.Generic.List<global::LuaInterface.LuaInteger64>)ToLua.CheckObject<global::System.Collections.Generic.List<global::LuaInterface.LuaInteger64>>(L, 6);
			obj.RefreshBuffWithBuffInfoList(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshSingleBuff takes 3 to 6 slots: two required uints, two optional uints, then an
	/// optional IActor, in fixed order.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshSingleBuff(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				obj.RefreshSingleBuff(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				obj.RefreshSingleBuff(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				obj.RefreshSingleBuff(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint arg3 = (uint)LuaDLL.luaL_checknumber(L, 5);
				global::NS_Actor.IActor arg4 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 6);
				obj.RefreshSingleBuff(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.RefreshSingleBuff");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetOnRide returns a bool and takes 2 to 4 slots: a uint, then up to two bools.
	/// f:GetOnRide(id, true) has a count of 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOnRide(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.GetOnRide(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.GetOnRide(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool o = obj.GetOnRide(arg0, arg1, arg2);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.GetOnRide");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetOffRide returns a bool and takes f alone or f plus one bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetOffRide(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool o = obj.GetOffRide();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.GetOffRide(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.GetOffRide");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// StartDance returns a bool and takes a uint with an optional bool, so its count is 2 or 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartDance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool o = obj.StartDance(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.StartDance(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.StartDance");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EndDance returns a bool and takes f alone or f plus one bool, the same layout as GetOffRide.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EndDance(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool o = obj.EndDance();
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool o = obj.EndDance(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.EndDance");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Alive and Died below are commands that return nothing. IsAlive and IsDied are the queries
	/// that return booleans.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Alive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Alive();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Died(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Died();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsAlive pushes one boolean. This binding does not tie its value to IsDied.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsAlive();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsDied(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsDied();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DieAction takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DieAction(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.DieAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddDetlaPostion takes a Vector3 and an optional bool, so its count is 2 or 3. ClearDetlaPos
	/// below takes no arguments.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddDetlaPostion(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.AddDetlaPostion(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.AddDetlaPostion(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.AddDetlaPostion");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDetlaPos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.ClearDetlaPos();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetDir takes a Vector3 with an optional bool, so its count is 2 or 3. SetDirXYZ requires the
	/// bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDir(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				obj.SetDir(arg0);
				return 0;
			}
			else if (count == 3)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.SetDir(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.SetDir");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetDirLockYZ takes exactly one Vector3 and has no bool form.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDirLockYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.SetDirLockYZ(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetDir has two forms: with f alone it returns one Vector3, and with 4 slots it returns three
	/// numbers. Counts 2 and 3 match neither, so f:GetDir(0) raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDir(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				global::UnityEngine.Vector3 o = obj.GetDir();
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				// The three floats are passed by ref. Lua has no out parameters, so the caller
				// supplies placeholders, as in local x, y, z = f:GetDir(0, 0, 0), and the method
				// overwrites them.
				obj.GetDir(ref arg0, ref arg1, ref arg2);
				LuaDLL.lua_pushnumber(L, arg0);
				LuaDLL.lua_pushnumber(L, arg1);
				LuaDLL.lua_pushnumber(L, arg2);
				// Returning 3 hands Lua the three values pushed just above, in x, y, z order.
				return 3;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.GetDir");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DestroyModelObj takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DestroyModelObj(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.DestroyModelObj();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetFightState takes exactly one Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFightState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetFightState(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Initialize, Uninitialize and UninitAnimator are three separate no-argument calls. This
	/// binding does not enforce any order between them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Initialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Initialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Uninitialize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Uninitialize();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UninitAnimator(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.UninitAnimator();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddComponent takes a BaseComponent and returns a BaseComponent. The result is pushed as its
	/// own value, so Lua can keep whatever object the method hands back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::BaseComponent arg0 = (global::BaseComponent)ToLua.CheckObject<global::BaseComponent>(L, 2);
			// The result goes back through PushObject, like the other plain C# objects in this
			// class.
			global::BaseComponent o = obj.AddComponent(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveComponent takes a ComponentType, not the component object that AddComponent takes.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			// ComponentType is read with the Type overload of CheckObject and then cast from
			// object.
			global::ComponentType arg0 = (global::ComponentType)ToLua.CheckObject(L, 2, typeof(global::ComponentType));
			obj.RemoveComponent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UpdateComponents takes one float; the Lua double is narrowed, so 0.016 arrives as the
	/// nearest float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateComponents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateComponents(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetComponent takes a ComponentType, like RemoveComponent, and returns a BaseComponent as one
	/// wrapped object.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetComponent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			global::ComponentType arg0 = (global::ComponentType)ToLua.CheckObject(L, 2, typeof(global::ComponentType));
			global::BaseComponent o = obj.GetComponent(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RemoveAllComponents takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllComponents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.RemoveAllComponents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ReplaceAnimatorClip takes exactly two strings, in slots 2 and 3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReplaceAnimatorClip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.ReplaceAnimatorClip(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ReplaceAnimatorClipUnLoad has the same two-string signature as ReplaceAnimatorClip but calls
	/// a different method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ReplaceAnimatorClipUnLoad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.ReplaceAnimatorClipUnLoad(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Reset takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EnableAllComponents and DisableAllComponents below are separate no-argument calls.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int EnableAllComponents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.EnableAllComponents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DisableAllComponents(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.DisableAllComponents();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ResetByBodyChange takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetByBodyChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.ResetByBodyChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RefreshAfterAnimatorChange takes f alone and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RefreshAfterAnimatorChange(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			obj.RefreshAfterAnimatorChange();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsNeedDoSrvSkill and IsNeedDoSrvHitSkill are separate one-slot queries that each push one
	/// boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeedDoSrvSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsNeedDoSrvSkill();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeedDoSrvHitSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsNeedDoSrvHitSkill();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsModelHide takes f alone and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsModelHide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsModelHide();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// IsNeedShowEffect takes f alone and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsNeedShowEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			bool o = obj.IsNeedShowEffect();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetPositionXYZ needs exactly 4 slots, f and three numbers, and returns three numbers. It
	/// gives the same data as GetPosition without building a Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetPositionXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			// The three inputs are read only because ref parameters need initial values;
			// GetPositionXYZ overwrites them before they are pushed.
			obj.GetPositionXYZ(ref arg0, ref arg1, ref arg2);
			LuaDLL.lua_pushnumber(L, arg0);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			// Returning 3 gives the caller x, y and z as separate Lua numbers.
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetDistanceXZ takes two floats and returns one float. Both inputs are narrowed from Lua
	/// doubles.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDistanceXZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float o = obj.GetDistanceXZ(arg0, arg1);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetPositionXYZ takes exactly three numbers, narrowed to float, and returns nothing.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetPositionXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetPositionXYZ(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetAdjustPosition takes 3 or 4 floats, so its count is 4 or 5. Any other count ends in the
	/// invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAdjustPosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 4)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.SetAdjustPosition(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
				obj.SetAdjustPosition(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: NS_Follower.Follower.SetAdjustPosition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetRotationXYZ has the same ref pattern as GetPositionXYZ: it needs exactly 4 slots and
	/// returns three numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRotationXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.GetRotationXYZ(ref arg0, ref arg1, ref arg2);
			LuaDLL.lua_pushnumber(L, arg0);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetHeadPosXYZ uses the same ref pattern and returns three numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHeadPosXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.GetHeadPosXYZ(ref arg0, ref arg1, ref arg2);
			LuaDLL.lua_pushnumber(L, arg0);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GetHurtPosXYZ uses the same ref pattern and returns three numbers.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHurtPosXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.GetHurtPosXYZ(ref arg0, ref arg1, ref arg2);
			LuaDLL.lua_pushnumber(L, arg0);
			LuaDLL.lua_pushnumber(L, arg1);
			LuaDLL.lua_pushnumber(L, arg2);
			return 3;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetModelScaleXYZ takes exactly three floats, the same data as SetModelScale's Vector3.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetModelScaleXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.SetModelScaleXYZ(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SetDirXYZ needs exactly 5 slots: three floats and a bool. Unlike SetDir, the bool cannot be
	/// left out.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDirXYZ(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)ToLua.CheckObject<global::NS_Follower.Follower>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
			obj.SetDirXYZ(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Constructor callback for Follower.New. Slot 1 holds the first constructor argument because
	/// no instance exists yet.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateNS_Follower_Follower(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 3 selects the three-argument constructor (ulong, GameObject, uint); count 4
			// adds an ActorData.
			if (count == 3)
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				// The new Follower is created here and pushed as a wrapped object, so the caller
				// receives it as the single return value.
				global::NS_Follower.Follower obj = new global::NS_Follower.Follower(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				ulong arg0 = LuaDLL.tolua_checkuint64(L, 1);
				global::UnityEngine.GameObject arg1 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
				uint arg2 = (uint)LuaDLL.luaL_checknumber(L, 3);
				global::NS_Actor.ActorData arg3 = (global::NS_Actor.ActorData)ToLua.CheckObject<global::NS_Actor.ActorData>(L, 4);
				global::NS_Follower.Follower obj = new global::NS_Follower.Follower(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other count ends here with an error whose text names the ctor method.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NS_Follower.Follower.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Field getter for ForceUpdate. Unlike the method callbacks, field accessors read slot 1 with
	/// ToObject and do no argument-count check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ForceUpdate(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass it to toluaL_exception along
		// with the nil-index message.
		object o = null;

		try
		{
			// ToObject fetches slot 1 without a type check. If the field was read through nil, o
			// is null and the member access below throws, which the catch reports.
			o = ToLua.ToObject(L, 1);
			// A slot-1 value of another type fails at this cast with an InvalidCastException,
			// which the same catch reports.
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.ForceUpdate;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The extra object and message let the raised error say which field was indexed when
			// the target was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceUpdate on a nil value");
		}
	}

	/// <summary>
	/// Setter for ForceUpdate: f is in slot 1 and the new value in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ForceUpdate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			// The new value must be a Lua boolean; any other type raises an error before the field
			// changes.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ForceUpdate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceUpdate on a nil value");
		}
	}

	/// <summary>
	/// Getter for LogicResPath, pushed to Lua as a string.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LogicResPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			string ret = obj.LogicResPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicResPath on a nil value");
		}
	}

	/// <summary>
	/// Setter for LogicResPath; the string in slot 2 replaces the stored path.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LogicResPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.LogicResPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LogicResPath on a nil value");
		}
	}

	/// <summary>
	/// Getter for modelType, a NS_Actor.ModelType pushed through ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_modelType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ModelType ret = obj.modelType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelType on a nil value");
		}
	}

	/// <summary>
	/// Setter for modelType, read with the Type overload of CheckObject and cast back to ModelType.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_modelType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ModelType arg0 = (global::NS_Actor.ModelType)ToLua.CheckObject(L, 2, typeof(global::NS_Actor.ModelType));
			obj.modelType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelType on a nil value");
		}
	}

	/// <summary>
	/// Getter for m_IsHero. This is a separate binding from IsHero, which has no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_IsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.m_IsHero;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsHero on a nil value");
		}
	}

	/// <summary>
	/// Setter for m_IsHero; it requires a Lua boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_IsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_IsHero = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsHero on a nil value");
		}
	}

	/// <summary>
	/// m_IsMonster uses the same bool getter and setter pattern as m_IsHero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_IsMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.m_IsMonster;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMonster on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_IsMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_IsMonster = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsMonster on a nil value");
		}
	}

	/// <summary>
	/// m_IsIgnore uses the same bool pattern; IsIgnore further down is a separate binding with its
	/// own setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_m_IsIgnore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.m_IsIgnore;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsIgnore on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_m_IsIgnore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.m_IsIgnore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index m_IsIgnore on a nil value");
		}
	}

	/// <summary>
	/// Getter for SqrDist2HeroNoY, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SqrDist2HeroNoY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			float ret = obj.SqrDist2HeroNoY;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SqrDist2HeroNoY on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SqrDist2HeroNoY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			// The Lua double is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SqrDist2HeroNoY = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SqrDist2HeroNoY on a nil value");
		}
	}

	/// <summary>
	/// Getter for actorStateCtrl, an ActorStateComp pushed through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorStateCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ActorStateComp ret = obj.actorStateCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorStateCtrl on a nil value");
		}
	}

	/// <summary>
	/// Setter for actorStateCtrl; the wrapped ActorStateComp in slot 2 replaces the stored
	/// reference.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorStateCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ActorStateComp arg0 = (global::NS_Actor.ActorStateComp)ToLua.CheckObject<global::NS_Actor.ActorStateComp>(L, 2);
			obj.actorStateCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorStateCtrl on a nil value");
		}
	}

	/// <summary>
	/// playerConllsionCtrl holds a PlayerCollisionWithHeroComp; the getter and setter follow the
	/// same object pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerConllsionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.PlayerCollisionWithHeroComp ret = obj.playerConllsionCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerConllsionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerConllsionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.PlayerCollisionWithHeroComp arg0 = (global::NS_Actor.PlayerCollisionWithHeroComp)ToLua.CheckObject<global::NS_Actor.PlayerCollisionWithHeroComp>(L, 2);
			obj.playerConllsionCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerConllsionCtrl on a nil value");
		}
	}

	/// <summary>
	/// heroCollisionMgrCtrl holds a HeroPvpCollisionMgrComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroCollisionMgrCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.HeroPvpCollisionMgrComp ret = obj.heroCollisionMgrCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroCollisionMgrCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroCollisionMgrCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.HeroPvpCollisionMgrComp arg0 = (global::NS_Actor.HeroPvpCollisionMgrComp)ToLua.CheckObject<global::NS_Actor.HeroPvpCollisionMgrComp>(L, 2);
			obj.heroCollisionMgrCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroCollisionMgrCtrl on a nil value");
		}
	}

	/// <summary>
	/// showEffectByGrass is a plain bool field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_showEffectByGrass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.showEffectByGrass;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showEffectByGrass on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_showEffectByGrass(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.showEffectByGrass = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index showEffectByGrass on a nil value");
		}
	}

	/// <summary>
	/// Getter for followPos; the int array is pushed as one Lua value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_followPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			int[] ret = obj.followPos;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followPos on a nil value");
		}
	}

	/// <summary>
	/// Setter for followPos; it replaces the whole array, so a script that wants to change one
	/// element reads the array, edits it and assigns it back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_followPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			// CheckNumberArray<int> converts slot 2 into an int[], checking that the value is a
			// number array.
			int[] arg0 = ToLua.CheckNumberArray<int>(L, 2);
			obj.followPos = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index followPos on a nil value");
		}
	}

	/// <summary>
	/// Static getter for EFFECT_SHOW_RANGE. It reads no object, so its catch has no nil-index
	/// message.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_EFFECT_SHOW_RANGE(IntPtr L)
	{
		try
		{
			// The value comes straight from the static member on Follower, whatever table or
			// instance it was accessed through.
			LuaDLL.lua_pushinteger(L, global::NS_Follower.Follower.EFFECT_SHOW_RANGE);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Static setter for EFFECT_SHOW_RANGE; the change is seen through every instance and the class
	/// table alike.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_EFFECT_SHOW_RANGE(IntPtr L)
	{
		try
		{
			// The value is read from slot 2, with slot 1 ignored, and truncated to int, so 7.9 is
			// stored as 7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			global::NS_Follower.Follower.EFFECT_SHOW_RANGE = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for gameObject, pushed through ToLua.Push like the other GameObject values.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.GameObject ret = obj.gameObject;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
	}

	/// <summary>
	/// Setter for gameObject; it only stores the GameObject from slot 2, and this binding runs no
	/// other code on it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gameObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.gameObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
	}

	/// <summary>
	/// Getter-only binding for transForm; Register gave it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_transForm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.Transform ret = obj.transForm;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transForm on a nil value");
		}
	}

	/// <summary>
	/// ModelObj is a second GameObject field, separate from gameObject, with its own getter and
	/// setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ModelObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.GameObject ret = obj.ModelObj;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelObj on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ModelObj(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.GameObject arg0 = (global::UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(global::UnityEngine.GameObject));
			obj.ModelObj = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ModelObj on a nil value");
		}
	}

	/// <summary>
	/// CurSpeed is a float field; its setter narrows the Lua double.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CurSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			float ret = obj.CurSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CurSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CurSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurSpeed on a nil value");
		}
	}

	/// <summary>
	/// WalkSpeed is a separate float field from CurSpeed, with the same narrowing on assignment.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_WalkSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			float ret = obj.WalkSpeed;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WalkSpeed on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_WalkSpeed(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.WalkSpeed = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WalkSpeed on a nil value");
		}
	}

	/// <summary>
	/// Getter-only IsHero.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHero(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsHero;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHero on a nil value");
		}
	}

	/// <summary>
	/// Getter-only IsPlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPlayer(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsPlayer;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPlayer on a nil value");
		}
	}

	/// <summary>
	/// Getter-only IsMonster, separate from the writable m_IsMonster.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsMonster;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMonster on a nil value");
		}
	}

	/// <summary>
	/// Getter for IsRider, a writable bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsRider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsRider;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsRider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsRider = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsRider on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsBeast(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsBeast;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBeast on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsBeast(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsBeast = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsBeast on a nil value");
		}
	}

	/// <summary>
	/// Getter for RiderPlayerActor, an IActor pushed through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RiderPlayerActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.IActor ret = obj.RiderPlayerActor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RiderPlayerActor on a nil value");
		}
	}

	/// <summary>
	/// Setter for RiderPlayerActor; slot 2 must hold an object that passes the IActor check.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RiderPlayerActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.RiderPlayerActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RiderPlayerActor on a nil value");
		}
	}

	/// <summary>
	/// IsFollower is a writable bool here, with a setter, unlike getter-only IsHero and IsPet.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFollower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsFollower;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollower on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsFollower(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFollower = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFollower on a nil value");
		}
	}

	/// <summary>
	/// IsFenShen is a writable bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsFenShen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsFenShen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFenShen on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsFenShen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFenShen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFenShen on a nil value");
		}
	}

	/// <summary>
	/// Getter for BeastID, a uint pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BeastID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			uint ret = obj.BeastID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastID on a nil value");
		}
	}

	/// <summary>
	/// Setter for BeastID; the cast truncates fractions and is defined only for values from 0 to
	/// uint.MaxValue.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BeastID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.BeastID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BeastID on a nil value");
		}
	}

	/// <summary>
	/// Getter-only IsPet; Register gave it no setter.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsPet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPet on a nil value");
		}
	}

	/// <summary>
	/// IsIgnore is a writable bool, separate from m_IsIgnore.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsIgnore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsIgnore;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsIgnore on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsIgnore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsIgnore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsIgnore on a nil value");
		}
	}

	/// <summary>
	/// IsHeroWatch is a writable bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsHeroWatch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsHeroWatch;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHeroWatch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsHeroWatch(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsHeroWatch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsHeroWatch on a nil value");
		}
	}

	/// <summary>
	/// IsResReady is a writable bool, so scripts can both read and set it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsResReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsResReady;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResReady on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsResReady(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsResReady = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsResReady on a nil value");
		}
	}

	/// <summary>
	/// IsInActorPool is a writable bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsInActorPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsInActorPool;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInActorPool on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsInActorPool(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsInActorPool = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInActorPool on a nil value");
		}
	}

	/// <summary>
	/// Getter for LastAffectDamgeType, an int pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastAffectDamgeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			int ret = obj.LastAffectDamgeType;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectDamgeType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastAffectDamgeType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LastAffectDamgeType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectDamgeType on a nil value");
		}
	}

	/// <summary>
	/// Getter for LastAffectSkillId, a uint pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastAffectSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			uint ret = obj.LastAffectSkillId;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectSkillId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastAffectSkillId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.LastAffectSkillId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectSkillId on a nil value");
		}
	}

	/// <summary>
	/// Getter for LastAffectActor, an IActor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_LastAffectActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.IActor ret = obj.LastAffectActor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_LastAffectActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.LastAffectActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastAffectActor on a nil value");
		}
	}

	/// <summary>
	/// Getter for rideActor, an IActor, which is a different binding from RiderPlayerActor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rideActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.IActor ret = obj.rideActor;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rideActor on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rideActor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 2);
			obj.rideActor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rideActor on a nil value");
		}
	}

	/// <summary>
	/// Getter for riderData, a NS_Player.RiderData pushed through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_riderData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Player.RiderData ret = obj.riderData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_riderData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Player.RiderData arg0 = (global::NS_Player.RiderData)ToLua.CheckObject<global::NS_Player.RiderData>(L, 2);
			obj.riderData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index riderData on a nil value");
		}
	}

	/// <summary>
	/// Getter for skillCtrl, the NS_SkillSys.SkillCtrl object held by the Follower.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_SkillSys.SkillCtrl ret = obj.skillCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCtrl on a nil value");
		}
	}

	/// <summary>
	/// Setter for skillCtrl; it replaces the stored reference with the wrapped SkillCtrl in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_SkillSys.SkillCtrl arg0 = (global::NS_SkillSys.SkillCtrl)ToLua.CheckObject<global::NS_SkillSys.SkillCtrl>(L, 2);
			obj.skillCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCtrl on a nil value");
		}
	}

	/// <summary>
	/// Getter-only RuntimeAnimator, an NS_Battle.AnimatorRuntimeController.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RuntimeAnimator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Battle.AnimatorRuntimeController ret = obj.RuntimeAnimator;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RuntimeAnimator on a nil value");
		}
	}

	/// <summary>
	/// Getter-only GetBlackBoard, which is a field read despite the Get in its name: scripts write
	/// f.GetBlackBoard without parentheses.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetBlackBoard(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::BlackBoard ret = obj.GetBlackBoard;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetBlackBoard on a nil value");
		}
	}

	/// <summary>
	/// Getter-only actorObjectData, an NS_Actor.ActorObjectData.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorObjectData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ActorObjectData ret = obj.actorObjectData;
			// This getter uses ToLua.Push rather than PushObject, so the push overload follows
			// ActorObjectData's declared type.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorObjectData on a nil value");
		}
	}

	/// <summary>
	/// IsMissChangeCloth is a writable bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsMissChangeCloth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.IsMissChangeCloth;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMissChangeCloth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsMissChangeCloth(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsMissChangeCloth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsMissChangeCloth on a nil value");
		}
	}

	/// <summary>
	/// Getter for HeroTranbuffID, a uint pushed as a Lua integer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HeroTranbuffID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			uint ret = obj.HeroTranbuffID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroTranbuffID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HeroTranbuffID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.HeroTranbuffID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HeroTranbuffID on a nil value");
		}
	}

	/// <summary>
	/// Getter-only GetAnimator, a UnityEngine.Animator read as a field with no parentheses.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetAnimator(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.Animator ret = obj.GetAnimator;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetAnimator on a nil value");
		}
	}

	/// <summary>
	/// Getter-only GetAmoralCore, pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetAmoralCore(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.AmoralCore ret = obj.GetAmoralCore;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetAmoralCore on a nil value");
		}
	}

	/// <summary>
	/// Getter-only mocTrigger, a MOCTrigger pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mocTrigger(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MOCTrigger ret = obj.mocTrigger;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mocTrigger on a nil value");
		}
	}

	/// <summary>
	/// Getter-only GetCharacterCtrl, a UnityEngine.CharacterController.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GetCharacterCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::UnityEngine.CharacterController ret = obj.GetCharacterCtrl;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetCharacterCtrl on a nil value");
		}
	}

	/// <summary>
	/// particleSystemEffectComp holds a ParticleSystemEffectComp and follows the object getter and
	/// setter pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_particleSystemEffectComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ParticleSystemEffectComp ret = obj.particleSystemEffectComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index particleSystemEffectComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_particleSystemEffectComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ParticleSystemEffectComp arg0 = (global::ParticleSystemEffectComp)ToLua.CheckObject<global::ParticleSystemEffectComp>(L, 2);
			obj.particleSystemEffectComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index particleSystemEffectComp on a nil value");
		}
	}

	/// <summary>
	/// actorEffectCtrl holds an ActorEffectCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorEffectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ActorEffectCtrl ret = obj.actorEffectCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorEffectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorEffectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ActorEffectCtrl arg0 = (global::ActorEffectCtrl)ToLua.CheckObject<global::ActorEffectCtrl>(L, 2);
			obj.actorEffectCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorEffectCtrl on a nil value");
		}
	}

	/// <summary>
	/// AvatarDataCtrl holds an NS_Actor.AvatarData, whatever its name suggests.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AvatarDataCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.AvatarData ret = obj.AvatarDataCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AvatarDataCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AvatarDataCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.AvatarData arg0 = (global::NS_Actor.AvatarData)ToLua.CheckObject<global::NS_Actor.AvatarData>(L, 2);
			obj.AvatarDataCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AvatarDataCtrl on a nil value");
		}
	}

	/// <summary>
	/// footEffectCtrl holds a FootEffectCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_footEffectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::FootEffectCtrl ret = obj.footEffectCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index footEffectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_footEffectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::FootEffectCtrl arg0 = (global::FootEffectCtrl)ToLua.CheckObject<global::FootEffectCtrl>(L, 2);
			obj.footEffectCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index footEffectCtrl on a nil value");
		}
	}

	/// <summary>
	/// ActorTailCtrl holds an NS_Actor.ActorTailComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ActorTailCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ActorTailComp ret = obj.ActorTailCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorTailCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ActorTailCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ActorTailComp arg0 = (global::NS_Actor.ActorTailComp)ToLua.CheckObject<global::NS_Actor.ActorTailComp>(L, 2);
			obj.ActorTailCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ActorTailCtrl on a nil value");
		}
	}

	/// <summary>
	/// ShadowQuadCtrl holds a ShadowQuad.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ShadowQuadCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ShadowQuad ret = obj.ShadowQuadCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowQuadCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ShadowQuadCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ShadowQuad arg0 = (global::ShadowQuad)ToLua.CheckObject<global::ShadowQuad>(L, 2);
			obj.ShadowQuadCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShadowQuadCtrl on a nil value");
		}
	}

	/// <summary>
	/// AttributeCalcCtrl holds an AttributeCalcSys.AttrCalcCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AttributeCalcCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::AttributeCalcSys.AttrCalcCtrl ret = obj.AttributeCalcCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttributeCalcCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AttributeCalcCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::AttributeCalcSys.AttrCalcCtrl arg0 = (global::AttributeCalcSys.AttrCalcCtrl)ToLua.CheckObject<global::AttributeCalcSys.AttrCalcCtrl>(L, 2);
			obj.AttributeCalcCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttributeCalcCtrl on a nil value");
		}
	}

	/// <summary>
	/// HurtAbsorbCalllBackCtrl holds an NS_Actor.HpAbsorbCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_HurtAbsorbCalllBackCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.HpAbsorbCtrl ret = obj.HurtAbsorbCalllBackCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorbCalllBackCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_HurtAbsorbCalllBackCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.HpAbsorbCtrl arg0 = (global::NS_Actor.HpAbsorbCtrl)ToLua.CheckObject<global::NS_Actor.HpAbsorbCtrl>(L, 2);
			obj.HurtAbsorbCalllBackCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HurtAbsorbCalllBackCtrl on a nil value");
		}
	}

	/// <summary>
	/// BuffReviveCtrl holds an NS_Battle.ReviveCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffReviveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Battle.ReviveCtrl ret = obj.BuffReviveCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffReviveCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuffReviveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Battle.ReviveCtrl arg0 = (global::NS_Battle.ReviveCtrl)ToLua.CheckObject<global::NS_Battle.ReviveCtrl>(L, 2);
			obj.BuffReviveCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffReviveCtrl on a nil value");
		}
	}

	/// <summary>
	/// DamageCorrectCtrl holds a DamageCorrectCtrl of the same name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DamageCorrectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::DamageCorrectCtrl ret = obj.DamageCorrectCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DamageCorrectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DamageCorrectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::DamageCorrectCtrl arg0 = (global::DamageCorrectCtrl)ToLua.CheckObject<global::DamageCorrectCtrl>(L, 2);
			obj.DamageCorrectCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DamageCorrectCtrl on a nil value");
		}
	}

	/// <summary>
	/// CollisionCtrl holds a CollisionTriggerComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_CollisionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::CollisionTriggerComp ret = obj.CollisionCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollisionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_CollisionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::CollisionTriggerComp arg0 = (global::CollisionTriggerComp)ToLua.CheckObject<global::CollisionTriggerComp>(L, 2);
			obj.CollisionCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollisionCtrl on a nil value");
		}
	}

	/// <summary>
	/// BuffCtrl holds an NS_Battle.NewBuffManager.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BuffCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Battle.NewBuffManager ret = obj.BuffCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BuffCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Battle.NewBuffManager arg0 = (global::NS_Battle.NewBuffManager)ToLua.CheckObject<global::NS_Battle.NewBuffManager>(L, 2);
			obj.BuffCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffCtrl on a nil value");
		}
	}

	/// <summary>
	/// ScenarioCtrl holds a ScenarioActionComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ScenarioCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ScenarioActionComp ret = obj.ScenarioCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScenarioCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ScenarioCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ScenarioActionComp arg0 = (global::ScenarioActionComp)ToLua.CheckObject<global::ScenarioActionComp>(L, 2);
			obj.ScenarioCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScenarioCtrl on a nil value");
		}
	}

	/// <summary>
	/// BatiCtrl holds an NS_Actor.MonsterBatiCtrl.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BatiCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.MonsterBatiCtrl ret = obj.BatiCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BatiCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BatiCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.MonsterBatiCtrl arg0 = (global::NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<global::NS_Actor.MonsterBatiCtrl>(L, 2);
			obj.BatiCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BatiCtrl on a nil value");
		}
	}

	/// <summary>
	/// Equip2PerfCtrl holds an Equip2SkillPerfComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Equip2PerfCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::Equip2SkillPerfComp ret = obj.Equip2PerfCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Equip2PerfCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Equip2PerfCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::Equip2SkillPerfComp arg0 = (global::Equip2SkillPerfComp)ToLua.CheckObject<global::Equip2SkillPerfComp>(L, 2);
			obj.Equip2PerfCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Equip2PerfCtrl on a nil value");
		}
	}

	/// <summary>
	/// monsterConllisionCtrl holds an NS_Actor.MonsterConllisionWithPlayer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monsterConllisionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.MonsterConllisionWithPlayer ret = obj.monsterConllisionCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterConllisionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monsterConllisionCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.MonsterConllisionWithPlayer arg0 = (global::NS_Actor.MonsterConllisionWithPlayer)ToLua.CheckObject<global::NS_Actor.MonsterConllisionWithPlayer>(L, 2);
			obj.monsterConllisionCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterConllisionCtrl on a nil value");
		}
	}

	/// <summary>
	/// speedCtrl holds an NS_Actor.SpeedComp. It is a separate object from the CurSpeed and
	/// WalkSpeed float fields.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_speedCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.SpeedComp ret = obj.speedCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_speedCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.SpeedComp arg0 = (global::NS_Actor.SpeedComp)ToLua.CheckObject<global::NS_Actor.SpeedComp>(L, 2);
			obj.speedCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedCtrl on a nil value");
		}
	}

	/// <summary>
	/// passiveRelationActiveSkillCtrl holds an NS_Actor.PassMapActiveSkillComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_passiveRelationActiveSkillCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.PassMapActiveSkillComp ret = obj.passiveRelationActiveSkillCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index passiveRelationActiveSkillCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_passiveRelationActiveSkillCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.PassMapActiveSkillComp arg0 = (global::NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<global::NS_Actor.PassMapActiveSkillComp>(L, 2);
			obj.passiveRelationActiveSkillCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index passiveRelationActiveSkillCtrl on a nil value");
		}
	}

	/// <summary>
	/// matOperationCtrl holds a MaterialsOperationComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_matOperationCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MaterialsOperationComp ret = obj.matOperationCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matOperationCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_matOperationCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MaterialsOperationComp arg0 = (global::MaterialsOperationComp)ToLua.CheckObject<global::MaterialsOperationComp>(L, 2);
			obj.matOperationCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matOperationCtrl on a nil value");
		}
	}

	/// <summary>
	/// ImmuneCtrl holds an ImmuneCtrl of the same name.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ImmuneCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ImmuneCtrl ret = obj.ImmuneCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImmuneCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ImmuneCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ImmuneCtrl arg0 = (global::ImmuneCtrl)ToLua.CheckObject<global::ImmuneCtrl>(L, 2);
			obj.ImmuneCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImmuneCtrl on a nil value");
		}
	}

	/// <summary>
	/// behaviourCtrl holds an NS_Actor.BehaviourStateComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_behaviourCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.BehaviourStateComp ret = obj.behaviourCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index behaviourCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_behaviourCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.BehaviourStateComp arg0 = (global::NS_Actor.BehaviourStateComp)ToLua.CheckObject<global::NS_Actor.BehaviourStateComp>(L, 2);
			obj.behaviourCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index behaviourCtrl on a nil value");
		}
	}

	/// <summary>
	/// derateCtrl holds an NS_Actor.DerateCtrlComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_derateCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.DerateCtrlComp ret = obj.derateCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index derateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_derateCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.DerateCtrlComp arg0 = (global::NS_Actor.DerateCtrlComp)ToLua.CheckObject<global::NS_Actor.DerateCtrlComp>(L, 2);
			obj.derateCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index derateCtrl on a nil value");
		}
	}

	/// <summary>
	/// skillDesicionMoveCtrl holds an NS_Actor.SkillDecisionMoveComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillDesicionMoveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.SkillDecisionMoveComp ret = obj.skillDesicionMoveCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDesicionMoveCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillDesicionMoveCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.SkillDecisionMoveComp arg0 = (global::NS_Actor.SkillDecisionMoveComp)ToLua.CheckObject<global::NS_Actor.SkillDecisionMoveComp>(L, 2);
			obj.skillDesicionMoveCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDesicionMoveCtrl on a nil value");
		}
	}

	/// <summary>
	/// collectCtrl holds a CompPickTrigger.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_collectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::CompPickTrigger ret = obj.collectCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_collectCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::CompPickTrigger arg0 = (global::CompPickTrigger)ToLua.CheckObject<global::CompPickTrigger>(L, 2);
			obj.collectCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectCtrl on a nil value");
		}
	}

	/// <summary>
	/// targetCtrl holds an NS_Actor.TargetComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.TargetComp ret = obj.targetCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.TargetComp arg0 = (global::NS_Actor.TargetComp)ToLua.CheckObject<global::NS_Actor.TargetComp>(L, 2);
			obj.targetCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCtrl on a nil value");
		}
	}

	/// <summary>
	/// weaponCtrl holds an NS_Actor.weaponComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.weaponComp ret = obj.weaponCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.weaponComp arg0 = (global::NS_Actor.weaponComp)ToLua.CheckObject<global::NS_Actor.weaponComp>(L, 2);
			obj.weaponCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponCtrl on a nil value");
		}
	}

	/// <summary>
	/// scaleCtrl holds an NS_Actor.ScaleComp. It is separate from the SetScale and SetModelScale
	/// methods.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scaleCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ScaleComp ret = obj.scaleCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scaleCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ScaleComp arg0 = (global::NS_Actor.ScaleComp)ToLua.CheckObject<global::NS_Actor.ScaleComp>(L, 2);
			obj.scaleCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCtrl on a nil value");
		}
	}

	/// <summary>
	/// modelEffectCfgCtrl holds an NS_Actor.ModelEffectCfgComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_modelEffectCfgCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ModelEffectCfgComp ret = obj.modelEffectCfgCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelEffectCfgCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_modelEffectCfgCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.ModelEffectCfgComp arg0 = (global::NS_Actor.ModelEffectCfgComp)ToLua.CheckObject<global::NS_Actor.ModelEffectCfgComp>(L, 2);
			obj.modelEffectCfgCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelEffectCfgCtrl on a nil value");
		}
	}

	/// <summary>
	/// actorAnimCtrl holds an ActorAnimComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_actorAnimCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ActorAnimComp ret = obj.actorAnimCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAnimCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_actorAnimCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::ActorAnimComp arg0 = (global::ActorAnimComp)ToLua.CheckObject<global::ActorAnimComp>(L, 2);
			obj.actorAnimCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAnimCtrl on a nil value");
		}
	}

	/// <summary>
	/// monsterSpecialTypeCfgCtrl holds an NS_Actor.MonsterSpecialTypeCfgComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monsterSpecialTypeCfgCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.MonsterSpecialTypeCfgComp ret = obj.monsterSpecialTypeCfgCtrl;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterSpecialTypeCfgCtrl on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monsterSpecialTypeCfgCtrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::NS_Actor.MonsterSpecialTypeCfgComp arg0 = (global::NS_Actor.MonsterSpecialTypeCfgComp)ToLua.CheckObject<global::NS_Actor.MonsterSpecialTypeCfgComp>(L, 2);
			obj.monsterSpecialTypeCfgCtrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterSpecialTypeCfgCtrl on a nil value");
		}
	}

	/// <summary>
	/// Getter for Walklocker, a bool pushed as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Walklocker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.Walklocker;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Walklocker on a nil value");
		}
	}

	/// <summary>
	/// Setter for Walklocker; it requires a Lua boolean in slot 2.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Walklocker(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.Walklocker = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Walklocker on a nil value");
		}
	}

	/// <summary>
	/// Getter for UnSelect, a bool.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_UnSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool ret = obj.UnSelect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_UnSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.UnSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnSelect on a nil value");
		}
	}

	/// <summary>
	/// switchModelLod holds a SwitchModelLOD. It is separate from the RefreshModelByLod method.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_switchModelLod(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::SwitchModelLOD ret = obj.switchModelLod;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchModelLod on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_switchModelLod(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::SwitchModelLOD arg0 = (global::SwitchModelLOD)ToLua.CheckObject<global::SwitchModelLOD>(L, 2);
			obj.switchModelLod = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchModelLod on a nil value");
		}
	}

	/// <summary>
	/// playerTransSyncComp holds a PlayerTransSyncComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerTransSyncComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::PlayerTransSyncComp ret = obj.playerTransSyncComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerTransSyncComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerTransSyncComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::PlayerTransSyncComp arg0 = (global::PlayerTransSyncComp)ToLua.CheckObject<global::PlayerTransSyncComp>(L, 2);
			obj.playerTransSyncComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerTransSyncComp on a nil value");
		}
	}

	/// <summary>
	/// heroTransSyncComp holds a HeroTransSyncComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_heroTransSyncComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::HeroTransSyncComp ret = obj.heroTransSyncComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTransSyncComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_heroTransSyncComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::HeroTransSyncComp arg0 = (global::HeroTransSyncComp)ToLua.CheckObject<global::HeroTransSyncComp>(L, 2);
			obj.heroTransSyncComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTransSyncComp on a nil value");
		}
	}

	/// <summary>
	/// moveByNavmeshComp holds a MoveByNavmeshComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_moveByNavmeshComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MoveByNavmeshComp ret = obj.moveByNavmeshComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveByNavmeshComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_moveByNavmeshComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MoveByNavmeshComp arg0 = (global::MoveByNavmeshComp)ToLua.CheckObject<global::MoveByNavmeshComp>(L, 2);
			obj.moveByNavmeshComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveByNavmeshComp on a nil value");
		}
	}

	/// <summary>
	/// monsterNavMoveComp holds a MonsterNavMoveComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_monsterNavMoveComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MonsterNavMoveComp ret = obj.monsterNavMoveComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterNavMoveComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_monsterNavMoveComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MonsterNavMoveComp arg0 = (global::MonsterNavMoveComp)ToLua.CheckObject<global::MonsterNavMoveComp>(L, 2);
			obj.monsterNavMoveComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterNavMoveComp on a nil value");
		}
	}

	/// <summary>
	/// playerAndBeastTransSyncComp holds a PlayerAndBeastTransSyncComp.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_playerAndBeastTransSyncComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::PlayerAndBeastTransSyncComp ret = obj.playerAndBeastTransSyncComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerAndBeastTransSyncComp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_playerAndBeastTransSyncComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::PlayerAndBeastTransSyncComp arg0 = (global::PlayerAndBeastTransSyncComp)ToLua.CheckObject<global::PlayerAndBeastTransSyncComp>(L, 2);
			obj.playerAndBeastTransSyncComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerAndBeastTransSyncComp on a nil value");
		}
	}

	/// <summary>
	/// Getter for multiBeastTransReqComp, a MultiBeastTransReqComp pushed through PushObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_multiBeastTransReqComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MultiBeastTransReqComp ret = obj.multiBeastTransReqComp;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiBeastTransReqComp on a nil value");
		}
	}

	/// <summary>
	/// Setter for multiBeastTransReqComp; like the other object setters, it stores the reference
	/// from slot 2 and runs no further code on it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_multiBeastTransReqComp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::NS_Follower.Follower obj = (global::NS_Follower.Follower)o;
			global::MultiBeastTransReqComp arg0 = (global::MultiBeastTransReqComp)ToLua.CheckObject<global::MultiBeastTransReqComp>(L, 2);
			obj.multiBeastTransReqComp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiBeastTransReqComp on a nil value");
		}
	}
}
