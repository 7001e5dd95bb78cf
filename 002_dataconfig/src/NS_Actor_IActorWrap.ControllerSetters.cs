/*
 * Lets Lua scripts assign an actor's component references and two boolean flags through ToLua, as
 * setter callbacks for properties of NS_Actor.IActor. Every function follows the same sequence:
 * read the receiver from stack slot 1, cast it to IActor, read and check the new value from slot
 * 2, assign it, and return 0. Each takes the receiver in slot 1 and the value in slot 2, the same
 * shape as the set_ callbacks that RegVar registers for MonsterBatiCtrl in the next file. Any .NET
 * exception is caught and returned to Lua as an error through toluaL_exception, so it never
 * crosses the native callback boundary.
 */
using UnityEngine;
using System;
using LuaInterface;

public partial class NS_Actor_IActorWrap
{
    /// <summary>
    /// Assigns DamageCorrectCtrl on the actor in slot 1. The receiver comes from ToObject, which
    /// does no type check, so a userdata of another type only fails at the IActor cast. The value
    /// goes through CheckObject&lt;DamageCorrectCtrl&gt;, which rejects a value of a different
    /// type. The cast runs before the value check, so a bad receiver is reported ahead of a bad
    /// value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_DamageCorrectCtrl(IntPtr L)
    {
        // Declared before the try so the catch can pass whatever receiver was read to
        // toluaL_exception, or null if nothing was read.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            DamageCorrectCtrl arg0 = (DamageCorrectCtrl)ToLua.CheckObject<DamageCorrectCtrl>(L, 2);
            // The assignment comes only after both reads succeed, so a rejected value leaves the
            // previous component in place.
            obj.DamageCorrectCtrl = arg0;
            // Returning 0 tells Lua that no results were pushed, as an assignment yields nothing.
            return 0;
        }
        catch(Exception e)
        {
            // The receiver and the message are passed together so a nil receiver can be reported
            // as indexing a nil value rather than as a raw .NET exception text.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index DamageCorrectCtrl on a nil value");
        }
    }

    /// <summary>
    /// The check is made against the component type CollisionTriggerComp, not against the property
    /// name, so Lua must pass a CollisionTriggerComp userdata to set CollisionCtrl.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_CollisionCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            CollisionTriggerComp arg0 = (CollisionTriggerComp)ToLua.CheckObject<CollisionTriggerComp>(L, 2);
            obj.CollisionCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index CollisionCtrl on a nil value");
        }
    }

    /// <summary>
    /// The only setter here whose value type, NewBuffManager, is taken from the NS_Battle
    /// namespace.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BuffCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Battle.NewBuffManager arg0 = (NS_Battle.NewBuffManager)ToLua.CheckObject<NS_Battle.NewBuffManager>(L, 2);
            obj.BuffCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BuffCtrl on a nil value");
        }
    }

    /// <summary>
    /// ScenarioCtrl is stored as a ScenarioActionComp; the type check in slot 2 uses that component
    /// type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ScenarioCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            ScenarioActionComp arg0 = (ScenarioActionComp)ToLua.CheckObject<ScenarioActionComp>(L, 2);
            obj.ScenarioCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScenarioCtrl on a nil value");
        }
    }

    /// <summary>
    /// Takes the MonsterBatiCtrl whose own Lua bindings, including Cast and the bati values, are
    /// registered in NS_Actor_MonsterBatiCtrlWrap.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_BatiCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.MonsterBatiCtrl arg0 = (NS_Actor.MonsterBatiCtrl)ToLua.CheckObject<NS_Actor.MonsterBatiCtrl>(L, 2);
            obj.BatiCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BatiCtrl on a nil value");
        }
    }

    /// <summary>
    /// The value must be an Equip2SkillPerfComp userdata; it is assigned to Equip2PerfCtrl as
    /// given.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Equip2PerfCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            Equip2SkillPerfComp arg0 = (Equip2SkillPerfComp)ToLua.CheckObject<Equip2SkillPerfComp>(L, 2);
            obj.Equip2PerfCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Equip2PerfCtrl on a nil value");
        }
    }

    /// <summary>
    /// The property and the error text both use the spelling monsterConllisionCtrl, and the value
    /// type is MonsterConllisionWithPlayer.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_monsterConllisionCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.MonsterConllisionWithPlayer arg0 = (NS_Actor.MonsterConllisionWithPlayer)ToLua.CheckObject<NS_Actor.MonsterConllisionWithPlayer>(L, 2);
            obj.monsterConllisionCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterConllisionCtrl on a nil value");
        }
    }

    /// <summary>
    /// A SpeedComp from NS_Actor is required in slot 2 before speedCtrl is replaced.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_speedCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.SpeedComp arg0 = (NS_Actor.SpeedComp)ToLua.CheckObject<NS_Actor.SpeedComp>(L, 2);
            obj.speedCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index speedCtrl on a nil value");
        }
    }

    /// <summary>
    /// The property name and the value type differ here: passiveRelationActiveSkillCtrl holds a
    /// PassMapActiveSkillComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_passiveRelationActiveSkillCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.PassMapActiveSkillComp arg0 = (NS_Actor.PassMapActiveSkillComp)ToLua.CheckObject<NS_Actor.PassMapActiveSkillComp>(L, 2);
            obj.passiveRelationActiveSkillCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index passiveRelationActiveSkillCtrl on a nil value");
        }
    }

    /// <summary>
    /// matOperationCtrl receives a MaterialsOperationComp, a type referenced without a namespace.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_matOperationCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            MaterialsOperationComp arg0 = (MaterialsOperationComp)ToLua.CheckObject<MaterialsOperationComp>(L, 2);
            obj.matOperationCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index matOperationCtrl on a nil value");
        }
    }

    /// <summary>
    /// The property and its type share the name ImmuneCtrl; obj.ImmuneCtrl below is member access
    /// on the actor, not a type reference.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_ImmuneCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            ImmuneCtrl arg0 = (ImmuneCtrl)ToLua.CheckObject<ImmuneCtrl>(L, 2);
            obj.ImmuneCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index ImmuneCtrl on a nil value");
        }
    }

    /// <summary>
    /// behaviourCtrl is typed as BehaviourStateComp, and that is the type checked in slot 2.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_behaviourCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.BehaviourStateComp arg0 = (NS_Actor.BehaviourStateComp)ToLua.CheckObject<NS_Actor.BehaviourStateComp>(L, 2);
            obj.behaviourCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index behaviourCtrl on a nil value");
        }
    }

    /// <summary>
    /// Requires a DerateCtrlComp; a value of any other type fails the check, and derateCtrl keeps
    /// its old value.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_derateCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.DerateCtrlComp arg0 = (NS_Actor.DerateCtrlComp)ToLua.CheckObject<NS_Actor.DerateCtrlComp>(L, 2);
            obj.derateCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index derateCtrl on a nil value");
        }
    }

    /// <summary>
    /// The property spelling skillDesicionMoveCtrl differs from its type SkillDecisionMoveComp, and
    /// both are used exactly as written.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_skillDesicionMoveCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.SkillDecisionMoveComp arg0 = (NS_Actor.SkillDecisionMoveComp)ToLua.CheckObject<NS_Actor.SkillDecisionMoveComp>(L, 2);
            obj.skillDesicionMoveCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillDesicionMoveCtrl on a nil value");
        }
    }

    /// <summary>
    /// collectCtrl is typed as CompPickTrigger, so that is the type the check enforces.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_collectCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            CompPickTrigger arg0 = (CompPickTrigger)ToLua.CheckObject<CompPickTrigger>(L, 2);
            obj.collectCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index collectCtrl on a nil value");
        }
    }

    /// <summary>
    /// targetCtrl takes an NS_Actor.TargetComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_targetCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.TargetComp arg0 = (NS_Actor.TargetComp)ToLua.CheckObject<NS_Actor.TargetComp>(L, 2);
            obj.targetCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetCtrl on a nil value");
        }
    }

    /// <summary>
    /// The value type name weaponComp starts in lower case and is checked under that exact name.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_weaponCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.weaponComp arg0 = (NS_Actor.weaponComp)ToLua.CheckObject<NS_Actor.weaponComp>(L, 2);
            obj.weaponCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponCtrl on a nil value");
        }
    }

    /// <summary>
    /// scaleCtrl receives an NS_Actor.ScaleComp after the same receiver and value checks.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_scaleCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.ScaleComp arg0 = (NS_Actor.ScaleComp)ToLua.CheckObject<NS_Actor.ScaleComp>(L, 2);
            obj.scaleCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index scaleCtrl on a nil value");
        }
    }

    /// <summary>
    /// Assigns the ModelEffectCfgComp from slot 2 to modelEffectCfgCtrl.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_modelEffectCfgCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.ModelEffectCfgComp arg0 = (NS_Actor.ModelEffectCfgComp)ToLua.CheckObject<NS_Actor.ModelEffectCfgComp>(L, 2);
            obj.modelEffectCfgCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index modelEffectCfgCtrl on a nil value");
        }
    }

    /// <summary>
    /// ActorAnimComp is referenced without a namespace, unlike most NS_Actor component types here.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_actorAnimCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            ActorAnimComp arg0 = (ActorAnimComp)ToLua.CheckObject<ActorAnimComp>(L, 2);
            obj.actorAnimCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index actorAnimCtrl on a nil value");
        }
    }

    /// <summary>
    /// monsterSpecialTypeCfgCtrl takes an NS_Actor.MonsterSpecialTypeCfgComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_monsterSpecialTypeCfgCtrl(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            NS_Actor.MonsterSpecialTypeCfgComp arg0 = (NS_Actor.MonsterSpecialTypeCfgComp)ToLua.CheckObject<NS_Actor.MonsterSpecialTypeCfgComp>(L, 2);
            obj.monsterSpecialTypeCfgCtrl = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterSpecialTypeCfgCtrl on a nil value");
        }
    }

    /// <summary>
    /// The casing differs between the property switchModelLod and its type SwitchModelLOD.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_switchModelLod(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            SwitchModelLOD arg0 = (SwitchModelLOD)ToLua.CheckObject<SwitchModelLOD>(L, 2);
            obj.switchModelLod = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index switchModelLod on a nil value");
        }
    }

    /// <summary>
    /// One of the two plain-value setters: Walklocker takes a bool rather than a component
    /// userdata.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_Walklocker(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            // luaL_checkboolean accepts only a Lua boolean, so nil or a number in slot 2 raises an
            // error instead of reading as false.
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.Walklocker = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Walklocker on a nil value");
        }
    }

    /// <summary>
    /// UnSelect follows the same boolean-only check as Walklocker.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_UnSelect(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.UnSelect = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index UnSelect on a nil value");
        }
    }

    /// <summary>
    /// playerTransSyncComp is set from a PlayerTransSyncComp userdata.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_playerTransSyncComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            PlayerTransSyncComp arg0 = (PlayerTransSyncComp)ToLua.CheckObject<PlayerTransSyncComp>(L, 2);
            obj.playerTransSyncComp = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerTransSyncComp on a nil value");
        }
    }

    /// <summary>
    /// heroTransSyncComp takes a HeroTransSyncComp, checked the same way as the player variant
    /// above.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_heroTransSyncComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            HeroTransSyncComp arg0 = (HeroTransSyncComp)ToLua.CheckObject<HeroTransSyncComp>(L, 2);
            obj.heroTransSyncComp = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index heroTransSyncComp on a nil value");
        }
    }

    /// <summary>
    /// Assigns a MoveByNavmeshComp to moveByNavmeshComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_moveByNavmeshComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            MoveByNavmeshComp arg0 = (MoveByNavmeshComp)ToLua.CheckObject<MoveByNavmeshComp>(L, 2);
            obj.moveByNavmeshComp = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveByNavmeshComp on a nil value");
        }
    }

    /// <summary>
    /// monsterNavMoveComp accepts only a MonsterNavMoveComp; the navmesh component set above uses a
    /// different type.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_monsterNavMoveComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            MonsterNavMoveComp arg0 = (MonsterNavMoveComp)ToLua.CheckObject<MonsterNavMoveComp>(L, 2);
            obj.monsterNavMoveComp = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index monsterNavMoveComp on a nil value");
        }
    }

    /// <summary>
    /// playerAndBeastTransSyncComp is set from a PlayerAndBeastTransSyncComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_playerAndBeastTransSyncComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            PlayerAndBeastTransSyncComp arg0 = (PlayerAndBeastTransSyncComp)ToLua.CheckObject<PlayerAndBeastTransSyncComp>(L, 2);
            obj.playerAndBeastTransSyncComp = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index playerAndBeastTransSyncComp on a nil value");
        }
    }

    /// <summary>
    /// The last component setter takes a MultiBeastTransReqComp and assigns it to
    /// multiBeastTransReqComp.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static int set_multiBeastTransReqComp(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            NS_Actor.IActor obj = (NS_Actor.IActor)o;
            MultiBeastTransReqComp arg0 = (MultiBeastTransReqComp)ToLua.CheckObject<MultiBeastTransReqComp>(L, 2);
            obj.multiBeastTransReqComp = arg0;
            return 0;
        }
        catch(Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index multiBeastTransReqComp on a nil value");
        }
    }
}
