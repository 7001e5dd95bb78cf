/*
 * Lets Lua scripts create actor components through the static factory methods of
 * BaseComponentFactory and attach components to an actor. Register opens a Lua class, binds each
 * Lua name to a static C# callback and then closes the class, so Lua can reach these callbacks
 * only after Register has run. Every callback takes the same path. It checks how many values Lua
 * passed, reads and type-checks any arguments from the Lua stack, calls the C# method, pushes any
 * result, and returns how many values it pushed. Any C# exception is caught and turned into a Lua
 * error, so it does not unwind through the native Lua frames.
 */
using System;
using LuaInterface;

/// <summary>
/// Exposes BaseComponentFactory to Lua under the name LuaBinder.Bind gives it (tolua's generated wrap):
/// its public members.
/// </summary>
public class BaseComponentFactoryWrap
{
	public static void Register(LuaState L)
	{
		// Opens the class table for BaseComponentFactory with object as its base type. Every
		// RegFunction below adds to this open class, so all of them must sit between BeginClass
		// and EndClass.
		L.BeginClass(typeof(global::BaseComponentFactory), typeof(object), null);
		// Each RegFunction maps a Lua-side name to a static callback. The Lua name does not always
		// match the C# type the callback hands back, as New_ActorTailCtrl and New_HurtAbComp show
		// further down.
		L.RegFunction("PreCreateComp", PreCreateComp);
		L.RegFunction("AddComp2Actor", AddComp2Actor);
		L.RegFunction("New_ParticleSystemEffectComperateCtrlComp", New_ParticleSystemEffectComperateCtrlComp);
		L.RegFunction("New_DerateCtrlComp", New_DerateCtrlComp);
		L.RegFunction("New_CompPickTrigger", New_CompPickTrigger);
		L.RegFunction("New_BulletMoveRouteComp", New_BulletMoveRouteComp);
		L.RegFunction("New_MonsterConllisionWithPlayer", New_MonsterConllisionWithPlayer);
		L.RegFunction("New_MonsterBatiCtrl", New_MonsterBatiCtrl);
		L.RegFunction("New_ActorTailCtrl", New_ActorTailCtrl);
		L.RegFunction("New_SkillCtrl", New_SkillCtrl);
		L.RegFunction("New_HeroTransSyncComp", New_HeroTransSyncComp);
		L.RegFunction("New_BeastTransSyncComp", New_BeastTransSyncComp);
		L.RegFunction("New_MultiBeastTransSyncComp", New_MultiBeastTransSyncComp);
		L.RegFunction("New_PlayerTransSyncComp", New_PlayerTransSyncComp);
		L.RegFunction("New_MoveByNavmeshComp", New_MoveByNavmeshComp);
		L.RegFunction("New_AvatarData", New_AvatarData);
		L.RegFunction("New_ModelLOD", New_ModelLOD);
		L.RegFunction("New_ShadowQuad", New_ShadowQuad);
		L.RegFunction("New_NewBuffManager", New_NewBuffManager);
		L.RegFunction("New_ActorStateComp", New_ActorStateComp);
		L.RegFunction("New_ActorEffectCtrl", New_ActorEffectCtrl);
		L.RegFunction("New_FootEffectCtrl", New_FootEffectCtrl);
		L.RegFunction("New_SpeedComp", New_SpeedComp);
		L.RegFunction("New_BeastSpeedComp", New_BeastSpeedComp);
		L.RegFunction("New_ScenarioActionComp", New_ScenarioActionComp);
		L.RegFunction("New_PlayerCollisionWithHeroComp", New_PlayerCollisionWithHeroComp);
		L.RegFunction("New_PassMapActiveSkillComp", New_PassMapActiveSkillComp);
		L.RegFunction("New_MonsterNavMoveComp", New_MonsterNavMoveComp);
		L.RegFunction("New_MonsterNavForwardMoveComp", New_MonsterNavForwardMoveComp);
		L.RegFunction("New_MaterialsOperationComp", New_MaterialsOperationComp);
		L.RegFunction("New_HeroPvpCollisionMgrComp", New_HeroPvpCollisionMgrComp);
		L.RegFunction("New_Equip2SkillPerfComp", New_Equip2SkillPerfComp);
		L.RegFunction("New_CollisionTriggerComp", New_CollisionTriggerComp);
		L.RegFunction("New_BehaviourStateComp", New_BehaviourStateComp);
		L.RegFunction("New_ActorAttrConfigDataComp", New_ActorAttrConfigDataComp);
		L.RegFunction("New_AttrCalcCtrl", New_AttrCalcCtrl);
		L.RegFunction("New_SkillDecisionMoveComp", New_SkillDecisionMoveComp);
		L.RegFunction("New_TargetComp", New_TargetComp);
		L.RegFunction("New_WeaponComp", New_WeaponComp);
		L.RegFunction("New_ScaleComp", New_ScaleComp);
		L.RegFunction("New_HurtAbComp", New_HurtAbComp);
		L.RegFunction("New_ImmuneComp", New_ImmuneComp);
		L.RegFunction("New_ReviveComp", New_ReviveComp);
		L.RegFunction("New_DamageCorrectComp", New_DamageCorrectComp);
		L.RegFunction("New_ModelEffectCfgComp", New_ModelEffectCfgComp);
		L.RegFunction("New_ActorAnimComp", New_ActorAnimComp);
		L.RegFunction("New_PlayerAndBeastTransSyncComp", New_PlayerAndBeastTransSyncComp);
		L.RegFunction("New_MultiBeastTransReqComp", New_MultiBeastTransReqComp);
		L.RegFunction("New_MonsterSpecialTypeCfgComp", New_MonsterSpecialTypeCfgComp);
		// New is the Lua-side constructor, so BaseComponentFactory.New() in Lua reaches
		// _CreateBaseComponentFactory.
		L.RegFunction("New", _CreateBaseComponentFactory);
		// __tostring is the Lua metamethod that tostring() uses, and it is handed to tolua's
		// shared op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Closes the class opened by BeginClass above; the two calls must stay paired.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method so that native code can call it through a LuaCSFunction delegate, which
	/// ahead-of-time targets such as IL2CPP require for callbacks passed into the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreCreateComp(IntPtr L)
	{
		try
		{
			// PreCreateComp is static, so no self value sits on the stack. A call with any
			// argument, including one made with Lua's colon syntax, fails this check with a Lua
			// error.
			ToLua.CheckArgsCount(L, 0);
			global::BaseComponentFactory.PreCreateComp();
			// Returning 0 tells Lua that the function produced no results.
			return 0;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error that reaches the Lua caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddComp2Actor(IntPtr L)
	{
		try
		{
			// The method is static with two parameters, so Lua must call it as
			// BaseComponentFactory.AddComp2Actor(actor, kind) with a dot, not a colon.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<T> raises a Lua error if stack slot 1 does not hold an IActor.
			global::NS_Actor.IActor arg0 = (global::NS_Actor.IActor)ToLua.CheckObject<global::NS_Actor.IActor>(L, 1);
			// The second argument is checked against ActorType4Comp through the non-generic
			// CheckObject and then cast.
			global::BaseComponentFactory.ActorType4Comp arg1 = (global::BaseComponentFactory.ActorType4Comp)ToLua.CheckObject(L, 2, typeof(global::BaseComponentFactory.ActorType4Comp));
			global::BaseComponentFactory.AddComp2Actor(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ParticleSystemEffectComperateCtrlComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Lua receives this object as ParticleSystemEffectComp, the return type of the factory
			// method, whatever the registered Lua name says.
			global::ParticleSystemEffectComp o = global::BaseComponentFactory.New_ParticleSystemEffectComperateCtrlComp();
			// Pushes the new component onto the Lua stack as its C# object. The return of 1 below
			// makes it the single result the Lua caller sees.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_DerateCtrlComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The component comes from the NS_Actor namespace. Like every New_ callback here, this
			// one takes no arguments and returns one value.
			global::NS_Actor.DerateCtrlComp o = global::BaseComponentFactory.New_DerateCtrlComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_CompPickTrigger(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Produces a CompPickTrigger for Lua, using the zero-argument pattern shown above.
			global::CompPickTrigger o = global::BaseComponentFactory.New_CompPickTrigger();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_BulletMoveRouteComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The bullet route component is built by the factory and passed straight to Lua; the
			// wrapper keeps no reference of its own.
			global::BulletMoveRouteComp o = global::BaseComponentFactory.New_BulletMoveRouteComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MonsterConllisionWithPlayer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// MonsterConllisionWithPlayer is pushed exactly as the factory returns it.
			global::NS_Actor.MonsterConllisionWithPlayer o = global::BaseComponentFactory.New_MonsterConllisionWithPlayer();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MonsterBatiCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The object reaches Lua as NS_Actor.MonsterBatiCtrl.
			global::NS_Actor.MonsterBatiCtrl o = global::BaseComponentFactory.New_MonsterBatiCtrl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ActorTailCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The Lua name ends in Ctrl, but the object pushed is the NS_Actor.ActorTailComp that
			// the factory returns.
			global::NS_Actor.ActorTailComp o = global::BaseComponentFactory.New_ActorTailCtrl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_SkillCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// SkillCtrl comes from the NS_SkillSys namespace, unlike most components in this
			// class.
			global::NS_SkillSys.SkillCtrl o = global::BaseComponentFactory.New_SkillCtrl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_HeroTransSyncComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// This is the first of several transform-sync factories (hero, beast, multi-beast and
			// player), and each one is exposed as its own Lua function.
			global::HeroTransSyncComp o = global::BaseComponentFactory.New_HeroTransSyncComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_BeastTransSyncComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::BeastTransSyncComp o = global::BaseComponentFactory.New_BeastTransSyncComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MultiBeastTransSyncComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Returns the MultiBeastTransSyncComp variant. Its request-side counterpart is
			// New_MultiBeastTransReqComp near the end of this class.
			global::MultiBeastTransSyncComp o = global::BaseComponentFactory.New_MultiBeastTransSyncComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_PlayerTransSyncComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::PlayerTransSyncComp o = global::BaseComponentFactory.New_PlayerTransSyncComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MoveByNavmeshComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// A navmesh-driven movement component is pushed as the single result.
			global::MoveByNavmeshComp o = global::BaseComponentFactory.New_MoveByNavmeshComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_AvatarData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// AvatarData comes back as a component object, just like the behaviour components.
			global::NS_Actor.AvatarData o = global::BaseComponentFactory.New_AvatarData();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ModelLOD(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The Lua name says ModelLOD, but the object handed to Lua is a SwitchModelLOD.
			global::SwitchModelLOD o = global::BaseComponentFactory.New_ModelLOD();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ShadowQuad(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// ShadowQuad has no namespace qualifier beyond global.
			global::ShadowQuad o = global::BaseComponentFactory.New_ShadowQuad();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_NewBuffManager(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The buff manager comes from NS_Battle rather than NS_Actor.
			global::NS_Battle.NewBuffManager o = global::BaseComponentFactory.New_NewBuffManager();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ActorStateComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.ActorStateComp o = global::BaseComponentFactory.New_ActorStateComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ActorEffectCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// ActorEffectCtrl and FootEffectCtrl below are separate factory calls, so each Lua
			// call yields a separate object.
			global::ActorEffectCtrl o = global::BaseComponentFactory.New_ActorEffectCtrl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_FootEffectCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::FootEffectCtrl o = global::BaseComponentFactory.New_FootEffectCtrl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_SpeedComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The actor speed component is typed NS_Actor.SpeedComp.
			global::NS_Actor.SpeedComp o = global::BaseComponentFactory.New_SpeedComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_BeastSpeedComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The beast variant has the same declared type, SpeedComp, so Lua scripts cannot tell
			// the two apart by type alone.
			global::NS_Actor.SpeedComp o = global::BaseComponentFactory.New_BeastSpeedComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ScenarioActionComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// ScenarioActionComp is pushed unchanged.
			global::ScenarioActionComp o = global::BaseComponentFactory.New_ScenarioActionComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_PlayerCollisionWithHeroComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The player-versus-hero collision component is returned under its NS_Actor type.
			global::NS_Actor.PlayerCollisionWithHeroComp o = global::BaseComponentFactory.New_PlayerCollisionWithHeroComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_PassMapActiveSkillComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.PassMapActiveSkillComp o = global::BaseComponentFactory.New_PassMapActiveSkillComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MonsterNavMoveComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// This is the first of two monster navmesh movers; the forward-move variant follows.
			global::MonsterNavMoveComp o = global::BaseComponentFactory.New_MonsterNavMoveComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MonsterNavForwardMoveComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::MonsterNavForwardMoveComp o = global::BaseComponentFactory.New_MonsterNavForwardMoveComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MaterialsOperationComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The materials operation component is returned with no arguments taken.
			global::MaterialsOperationComp o = global::BaseComponentFactory.New_MaterialsOperationComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_HeroPvpCollisionMgrComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The hero PvP collision manager is an NS_Actor type.
			global::NS_Actor.HeroPvpCollisionMgrComp o = global::BaseComponentFactory.New_HeroPvpCollisionMgrComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_Equip2SkillPerfComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Equip2SkillPerfComp is returned as-is from the factory.
			global::Equip2SkillPerfComp o = global::BaseComponentFactory.New_Equip2SkillPerfComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_CollisionTriggerComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::CollisionTriggerComp o = global::BaseComponentFactory.New_CollisionTriggerComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_BehaviourStateComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The behaviour state component is an NS_Actor type, as is the attribute config data
			// component below.
			global::NS_Actor.BehaviourStateComp o = global::BaseComponentFactory.New_BehaviourStateComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ActorAttrConfigDataComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.ActorAttrConfigDataComp o = global::BaseComponentFactory.New_ActorAttrConfigDataComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_AttrCalcCtrl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// AttrCalcCtrl lives in the AttributeCalcSys namespace.
			global::AttributeCalcSys.AttrCalcCtrl o = global::BaseComponentFactory.New_AttrCalcCtrl();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_SkillDecisionMoveComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.SkillDecisionMoveComp o = global::BaseComponentFactory.New_SkillDecisionMoveComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_TargetComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.TargetComp o = global::BaseComponentFactory.New_TargetComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_WeaponComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The Lua name uses a capital W, while the C# type returned is NS_Actor.weaponComp in
			// lower case.
			global::NS_Actor.weaponComp o = global::BaseComponentFactory.New_WeaponComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ScaleComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.ScaleComp o = global::BaseComponentFactory.New_ScaleComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_HurtAbComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// New_HurtAbComp hands Lua an NS_Actor.HpAbsorbCtrl.
			global::NS_Actor.HpAbsorbCtrl o = global::BaseComponentFactory.New_HurtAbComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ImmuneComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// Lua calls this as New_ImmuneComp and receives an ImmuneCtrl.
			global::ImmuneCtrl o = global::BaseComponentFactory.New_ImmuneComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ReviveComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The revive object is an NS_Battle.ReviveCtrl.
			global::NS_Battle.ReviveCtrl o = global::BaseComponentFactory.New_ReviveComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_DamageCorrectComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// New_DamageCorrectComp yields a DamageCorrectCtrl.
			global::DamageCorrectCtrl o = global::BaseComponentFactory.New_DamageCorrectComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ModelEffectCfgComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::NS_Actor.ModelEffectCfgComp o = global::BaseComponentFactory.New_ModelEffectCfgComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_ActorAnimComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::ActorAnimComp o = global::BaseComponentFactory.New_ActorAnimComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_PlayerAndBeastTransSyncComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The combined player-and-beast sync component is separate from the individual player
			// and beast sync factories above.
			global::PlayerAndBeastTransSyncComp o = global::BaseComponentFactory.New_PlayerAndBeastTransSyncComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MultiBeastTransReqComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			global::MultiBeastTransReqComp o = global::BaseComponentFactory.New_MultiBeastTransReqComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int New_MonsterSpecialTypeCfgComp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// This is the last factory in the class; it returns
			// NS_Actor.MonsterSpecialTypeCfgComp.
			global::NS_Actor.MonsterSpecialTypeCfgComp o = global::BaseComponentFactory.New_MonsterSpecialTypeCfgComp();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateBaseComponentFactory(IntPtr L)
	{
		try
		{
			// lua_gettop gives how many values Lua passed. The constructor accepts none, so
			// BaseComponentFactory.New(1) takes the throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::BaseComponentFactory obj = new global::BaseComponentFactory();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error whose message names the Lua-facing constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: BaseComponentFactory.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
