/*
 * Exposes read-only properties of NS_Actor.IActor to Lua through ToLua. Each static getter is a
 * native-callable LuaCSFunction that Lua invokes with the indexed actor at stack slot 1. Every
 * getter follows the same path: take the object from slot 1, cast it to NS_Actor.IActor, read one
 * property, push that value onto the Lua stack and return 1 as the count of results. Scalar
 * properties use a LuaDLL push call chosen by their C# type, while component and controller
 * references go through ToLua.Push or ToLua.PushObject. Any exception, including one from a null
 * or non-actor argument, is handed to LuaDLL.toluaL_exception. The getters keep no state between
 * calls.
 */
using System;
using LuaInterface;
using UnityEngine;

public partial class NS_Actor_IActorWrap
{
	/// <summary>
	/// The attribute lets this static method be marshalled as a LuaCSFunction delegate, so the
	/// native Lua runtime can call back into managed code; every getter below carries it for the
	/// same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsResReady(IntPtr L)
	{
		// Declared before the try so the catch can still pass whatever was read from the stack,
		// possibly null, into the error report.
		object obj = null;
		try
		{
			// Slot 1 holds the object Lua indexed. ToObject returns it as a plain object, so the
			// cast on the next line is the step that requires it to be an actor.
			obj = ToLua.ToObject(L, 1);
			// A null in slot 1 makes this property read throw NullReferenceException, and a
			// non-actor value makes the cast throw InvalidCastException; both cases end in the
			// catch below.
			bool isResReady = ((NS_Actor.IActor)obj).IsResReady;
			LuaDLL.lua_pushboolean(L, isResReady);
			// A Lua C function returns how many values it left on the stack, so 1 makes the pushed
			// boolean the single result of the field access.
			return 1;
		}
		catch (Exception ex)
		{
			// The exception, the object taken from slot 1 and a message naming the property go to
			// toluaL_exception, whose return value is returned in place of a result count.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index IsResReady on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsInActorPool(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same shape as the IsResReady getter: the boolean is read and pushed with no
			// conversion.
			bool isInActorPool = ((NS_Actor.IActor)obj).IsInActorPool;
			LuaDLL.lua_pushboolean(L, isInActorPool);
			return 1;
		}
		catch (Exception ex)
		{
			// The message names the property so that a Lua error shows which field failed; keep it
			// in step with the property if the property is renamed.
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index IsInActorPool on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastAffectDamgeType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The declared local type must match the property type, so changing the property to
			// another numeric type also means changing this line and the push call below it.
			int lastAffectDamgeType = ((NS_Actor.IActor)obj).LastAffectDamgeType;
			// The int is pushed with lua_pushinteger, while the uint getters in this class use
			// lua_pushnumber instead.
			LuaDLL.lua_pushinteger(L, lastAffectDamgeType);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index LastAffectDamgeType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastAffectSkillId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Unlike the int getter above, this unsigned value is not sent through
			// lua_pushinteger.
			uint lastAffectSkillId = ((NS_Actor.IActor)obj).LastAffectSkillId;
			// The uint widens implicitly to double for lua_pushnumber, and every uint fits
			// exactly: for example, 4294967295 is below 2^53, so it reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, lastAffectSkillId);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index LastAffectSkillId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LastAffectActor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The result is read through the IActor interface, so the concrete class of the
			// referenced actor plays no part in this getter.
			NS_Actor.IActor lastAffectActor = ((NS_Actor.IActor)obj).LastAffectActor;
			// Reference results go through PushObject, which marshals the value as a general
			// object rather than through a type-specific overload.
			ToLua.PushObject(L, lastAffectActor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index LastAffectActor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rideActor(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Same IActor type and the same push route as LastAffectActor, but read from a
			// different property.
			NS_Actor.IActor rideActor = ((NS_Actor.IActor)obj).rideActor;
			ToLua.PushObject(L, rideActor);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index rideActor on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_riderData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The result type comes from NS_Player rather than NS_Actor, yet it is pushed with the
			// same PushObject call used for the actor's own controllers.
			NS_Player.RiderData riderData = ((NS_Actor.IActor)obj).riderData;
			ToLua.PushObject(L, riderData);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index riderData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Returns the skill controller object itself, so Lua code that holds it sees later
			// changes made on the C# side to that same object.
			NS_SkillSys.SkillCtrl skillCtrl = ((NS_Actor.IActor)obj).skillCtrl;
			ToLua.PushObject(L, skillCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index skillCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RuntimeAnimator(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// RuntimeAnimator yields the NS_Battle controller type, which is distinct from the
			// UnityEngine Animator returned by GetAnimator further down.
			NS_Battle.AnimatorRuntimeController runtimeAnimator = ((NS_Actor.IActor)obj).RuntimeAnimator;
			ToLua.PushObject(L, runtimeAnimator);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index RuntimeAnimator on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actorObjectData(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			NS_Actor.ActorObjectData actorObjectData = ((NS_Actor.IActor)obj).actorObjectData;
			// This getter uses ToLua.Push instead of PushObject, so the Push overload that the
			// compiler picks from ActorObjectData's static type decides how the value is
			// marshalled.
			ToLua.Push(L, actorObjectData);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index actorObjectData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsMissChangeCloth(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Another plain boolean flag, pushed exactly as IsResReady is.
			bool isMissChangeCloth = ((NS_Actor.IActor)obj).IsMissChangeCloth;
			LuaDLL.lua_pushboolean(L, isMissChangeCloth);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index IsMissChangeCloth on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HeroTranbuffID(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			uint heroTranbuffID = ((NS_Actor.IActor)obj).HeroTranbuffID;
			// A uint again, so it takes the same exact widening to double as LastAffectSkillId.
			LuaDLL.lua_pushnumber(L, heroTranbuffID);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index HeroTranbuffID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetAnimator(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Although its name reads like a method, GetAnimator is a property here, so no
			// arguments beyond the actor are taken from the stack.
			Animator getAnimator = ((NS_Actor.IActor)obj).GetAnimator;
			// Animator is a UnityEngine type, and ToLua.Push resolves to the overload that matches
			// that static type rather than the general object path.
			ToLua.Push(L, getAnimator);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index GetAnimator on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetAmoralCore(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Like GetAnimator, this is a property read; AmoralCore is also pushed with
			// ToLua.Push, so its overload depends on the declared type.
			NS_Actor.AmoralCore getAmoralCore = ((NS_Actor.IActor)obj).GetAmoralCore;
			ToLua.Push(L, getAmoralCore);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index GetAmoralCore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_mocTrigger(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// MOCTrigger is another result pushed with ToLua.Push rather than PushObject; changing
			// its type can change which overload is chosen.
			MOCTrigger mocTrigger = ((NS_Actor.IActor)obj).mocTrigger;
			ToLua.Push(L, mocTrigger);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index mocTrigger on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetCharacterCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// CharacterController is a UnityEngine component type, and like Animator it is
			// marshalled through the ToLua.Push overload picked at compile time.
			CharacterController getCharacterCtrl = ((NS_Actor.IActor)obj).GetCharacterCtrl;
			ToLua.Push(L, getCharacterCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index GetCharacterCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_particleSystemEffectComp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// From this getter on, the controller and component results all go through PushObject,
			// so their marshalling does not depend on overload resolution.
			ParticleSystemEffectComp particleSystemEffectComp = ((NS_Actor.IActor)obj).particleSystemEffectComp;
			ToLua.PushObject(L, particleSystemEffectComp);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index particleSystemEffectComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actorEffectCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property's declared type, ActorEffectCtrl, fixes this local's type, so the local
			// must change if the property's type changes.
			ActorEffectCtrl actorEffectCtrl = ((NS_Actor.IActor)obj).actorEffectCtrl;
			ToLua.PushObject(L, actorEffectCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index actorEffectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AvatarDataCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property is named AvatarDataCtrl but returns NS_Actor.AvatarData; the local
			// follows the property's type, not its name.
			NS_Actor.AvatarData avatarDataCtrl = ((NS_Actor.IActor)obj).AvatarDataCtrl;
			ToLua.PushObject(L, avatarDataCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index AvatarDataCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_footEffectCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Returns the foot effect controller object itself, with the same PushObject handling
			// as the other effect controllers.
			FootEffectCtrl footEffectCtrl = ((NS_Actor.IActor)obj).footEffectCtrl;
			ToLua.PushObject(L, footEffectCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index footEffectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ActorTailCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property is named ActorTailCtrl but returns NS_Actor.ActorTailComp; only the
			// property's type matters for this line.
			NS_Actor.ActorTailComp actorTailCtrl = ((NS_Actor.IActor)obj).ActorTailCtrl;
			ToLua.PushObject(L, actorTailCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ActorTailCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShadowQuadCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ShadowQuadCtrl returns a ShadowQuad, which is pushed through the general object path
			// like the other components.
			ShadowQuad shadowQuadCtrl = ((NS_Actor.IActor)obj).ShadowQuadCtrl;
			ToLua.PushObject(L, shadowQuadCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ShadowQuadCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AttributeCalcCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The result type comes from the AttributeCalcSys namespace, so this file depends on
			// that namespace as well as on NS_Actor.
			AttributeCalcSys.AttrCalcCtrl attributeCalcCtrl = ((NS_Actor.IActor)obj).AttributeCalcCtrl;
			ToLua.PushObject(L, attributeCalcCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index AttributeCalcCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HurtAbsorbCalllBackCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property name HurtAbsorbCalllBackCtrl is spelled the same way in the cast, the
			// local and the error message, and all three must stay in step.
			NS_Actor.HpAbsorbCtrl hurtAbsorbCalllBackCtrl = ((NS_Actor.IActor)obj).HurtAbsorbCalllBackCtrl;
			ToLua.PushObject(L, hurtAbsorbCalllBackCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index HurtAbsorbCalllBackCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuffReviveCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// BuffReviveCtrl returns an NS_Battle.ReviveCtrl, another battle-side type exposed
			// through the actor interface.
			NS_Battle.ReviveCtrl buffReviveCtrl = ((NS_Actor.IActor)obj).BuffReviveCtrl;
			ToLua.PushObject(L, buffReviveCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index BuffReviveCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DamageCorrectCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// DamageCorrectCtrl is read and pushed in the same way as the other controllers; on an
			// exception it reports its own property name.
			DamageCorrectCtrl damageCorrectCtrl = ((NS_Actor.IActor)obj).DamageCorrectCtrl;
			ToLua.PushObject(L, damageCorrectCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index DamageCorrectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CollisionCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property CollisionCtrl yields a CollisionTriggerComp, which differs from the
			// monster collision controller exposed further down.
			CollisionTriggerComp collisionCtrl = ((NS_Actor.IActor)obj).CollisionCtrl;
			ToLua.PushObject(L, collisionCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index CollisionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BuffCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// BuffCtrl returns NS_Battle.NewBuffManager, so Lua receives the buff manager object
			// itself under this property name.
			NS_Battle.NewBuffManager buffCtrl = ((NS_Actor.IActor)obj).BuffCtrl;
			ToLua.PushObject(L, buffCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index BuffCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ScenarioCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ScenarioCtrl yields a ScenarioActionComp and follows the same read-cast-push
			// sequence.
			ScenarioActionComp scenarioCtrl = ((NS_Actor.IActor)obj).ScenarioCtrl;
			ToLua.PushObject(L, scenarioCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ScenarioCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BatiCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// BatiCtrl returns NS_Actor.MonsterBatiCtrl, exposed on the general actor interface
			// and not on a monster-only type.
			NS_Actor.MonsterBatiCtrl batiCtrl = ((NS_Actor.IActor)obj).BatiCtrl;
			ToLua.PushObject(L, batiCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index BatiCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Equip2PerfCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// Equip2PerfCtrl returns an Equip2SkillPerfComp and is pushed by PushObject like the
			// other components.
			Equip2SkillPerfComp equip2PerfCtrl = ((NS_Actor.IActor)obj).Equip2PerfCtrl;
			ToLua.PushObject(L, equip2PerfCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Equip2PerfCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterConllisionCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property name monsterConllisionCtrl and its type name are used exactly as
			// declared, so the Lua-side field name is spelled the same way.
			NS_Actor.MonsterConllisionWithPlayer monsterConllisionCtrl = ((NS_Actor.IActor)obj).monsterConllisionCtrl;
			ToLua.PushObject(L, monsterConllisionCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index monsterConllisionCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_speedCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// speedCtrl returns an NS_Actor.SpeedComp; only the one value is pushed, so the getter
			// returns 1.
			NS_Actor.SpeedComp speedCtrl = ((NS_Actor.IActor)obj).speedCtrl;
			ToLua.PushObject(L, speedCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index speedCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_passiveRelationActiveSkillCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property is named passiveRelationActiveSkillCtrl but returns
			// NS_Actor.PassMapActiveSkillComp; the local takes the property's type.
			NS_Actor.PassMapActiveSkillComp passiveRelationActiveSkillCtrl = ((NS_Actor.IActor)obj).passiveRelationActiveSkillCtrl;
			ToLua.PushObject(L, passiveRelationActiveSkillCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index passiveRelationActiveSkillCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_matOperationCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// matOperationCtrl yields a MaterialsOperationComp and is pushed through the general
			// object path.
			MaterialsOperationComp matOperationCtrl = ((NS_Actor.IActor)obj).matOperationCtrl;
			ToLua.PushObject(L, matOperationCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index matOperationCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ImmuneCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// ImmuneCtrl has the same name as its type, and the local uses that type as declared.
			ImmuneCtrl immuneCtrl = ((NS_Actor.IActor)obj).ImmuneCtrl;
			ToLua.PushObject(L, immuneCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index ImmuneCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_behaviourCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// behaviourCtrl returns NS_Actor.BehaviourStateComp and, like the others, is fetched
			// fresh from the actor on each Lua access.
			NS_Actor.BehaviourStateComp behaviourCtrl = ((NS_Actor.IActor)obj).behaviourCtrl;
			ToLua.PushObject(L, behaviourCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index behaviourCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_derateCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// derateCtrl returns NS_Actor.DerateCtrlComp; a null or non-actor receiver goes to the
			// catch, as in every getter here.
			NS_Actor.DerateCtrlComp derateCtrl = ((NS_Actor.IActor)obj).derateCtrl;
			ToLua.PushObject(L, derateCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index derateCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_skillDesicionMoveCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// The property skillDesicionMoveCtrl returns NS_Actor.SkillDecisionMoveComp; the two
			// spellings differ, and each must match its own declaration.
			NS_Actor.SkillDecisionMoveComp skillDesicionMoveCtrl = ((NS_Actor.IActor)obj).skillDesicionMoveCtrl;
			ToLua.PushObject(L, skillDesicionMoveCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index skillDesicionMoveCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_collectCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// collectCtrl yields a CompPickTrigger, another component type pushed by PushObject.
			CompPickTrigger collectCtrl = ((NS_Actor.IActor)obj).collectCtrl;
			ToLua.PushObject(L, collectCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index collectCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_targetCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// targetCtrl returns NS_Actor.TargetComp and is read through the interface cast in the
			// same way as the rest.
			NS_Actor.TargetComp targetCtrl = ((NS_Actor.IActor)obj).targetCtrl;
			ToLua.PushObject(L, targetCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index targetCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_weaponCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// weaponCtrl returns NS_Actor.weaponComp, with the type name used exactly as it is
			// declared.
			NS_Actor.weaponComp weaponCtrl = ((NS_Actor.IActor)obj).weaponCtrl;
			ToLua.PushObject(L, weaponCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index weaponCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scaleCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// scaleCtrl returns NS_Actor.ScaleComp; the getter reads it once and pushes that
			// reference.
			NS_Actor.ScaleComp scaleCtrl = ((NS_Actor.IActor)obj).scaleCtrl;
			ToLua.PushObject(L, scaleCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index scaleCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_modelEffectCfgCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// modelEffectCfgCtrl returns NS_Actor.ModelEffectCfgComp and is exposed in the same
			// way as the other configuration components.
			NS_Actor.ModelEffectCfgComp modelEffectCfgCtrl = ((NS_Actor.IActor)obj).modelEffectCfgCtrl;
			ToLua.PushObject(L, modelEffectCfgCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index modelEffectCfgCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_actorAnimCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// actorAnimCtrl yields an ActorAnimComp, which is separate from both the Animator and
			// RuntimeAnimator getters above.
			ActorAnimComp actorAnimCtrl = ((NS_Actor.IActor)obj).actorAnimCtrl;
			ToLua.PushObject(L, actorAnimCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index actorAnimCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_monsterSpecialTypeCfgCtrl(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// monsterSpecialTypeCfgCtrl returns NS_Actor.MonsterSpecialTypeCfgComp and is pushed
			// by PushObject.
			NS_Actor.MonsterSpecialTypeCfgComp monsterSpecialTypeCfgCtrl = ((NS_Actor.IActor)obj).monsterSpecialTypeCfgCtrl;
			ToLua.PushObject(L, monsterSpecialTypeCfgCtrl);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index monsterSpecialTypeCfgCtrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_switchModelLod(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// switchModelLod returns a SwitchModelLOD; the property name and the type name differ
			// only in case.
			SwitchModelLOD switchModelLod = ((NS_Actor.IActor)obj).switchModelLod;
			ToLua.PushObject(L, switchModelLod);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index switchModelLod on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Walklocker(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A boolean flag again, so it goes back to lua_pushboolean instead of an object push.
			bool walklocker = ((NS_Actor.IActor)obj).Walklocker;
			LuaDLL.lua_pushboolean(L, walklocker);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index Walklocker on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_UnSelect(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// UnSelect is the last boolean in this class and is pushed the same way as Walklocker.
			bool unSelect = ((NS_Actor.IActor)obj).UnSelect;
			LuaDLL.lua_pushboolean(L, unSelect);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index UnSelect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playerTransSyncComp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// playerTransSyncComp returns a PlayerTransSyncComp, while the matching hero getter
			// below returns a separate type.
			PlayerTransSyncComp playerTransSyncComp = ((NS_Actor.IActor)obj).playerTransSyncComp;
			ToLua.PushObject(L, playerTransSyncComp);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index playerTransSyncComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_heroTransSyncComp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// heroTransSyncComp returns a HeroTransSyncComp, distinct from the player sync
			// component above but pushed the same way.
			HeroTransSyncComp heroTransSyncComp = ((NS_Actor.IActor)obj).heroTransSyncComp;
			ToLua.PushObject(L, heroTransSyncComp);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index heroTransSyncComp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveByNavmeshComp(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// moveByNavmeshComp returns a MoveByNavmeshComp and, like every getter in this class,
			// leaves exactly one value for Lua.
			MoveByNavmeshComp moveByNavmeshComp = ((NS_Actor.IActor)obj).moveByNavmeshComp;
			ToLua.PushObject(L, moveByNavmeshComp);
			return 1;
		}
		catch (Exception ex)
		{
			return LuaDLL.toluaL_exception(L, ex, obj, "attempt to index moveByNavmeshComp on a nil value");
		}
	}
}
