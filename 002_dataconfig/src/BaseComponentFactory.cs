/// <summary>
/// Creates and attaches actor components through BaseComponent's generic NewComponent and
/// PreCreateComponet calls, each keyed by a ComponentType value. PreCreateComp passes nine
/// component types to PreCreateComponet, each with the same argument 25, before any actor is built.
/// AddComp2Actor then picks a fixed component set for an ActorType4Comp value and builds each
/// member through the New_ factory methods below. Every New_ method passes 50 to NewComponent
/// except New_AttrCalcCtrl, which passes 20. The remaining New_ methods are public entry points for
/// components that AddComp2Actor does not add.
/// </summary>
public class BaseComponentFactory
{
    /// <summary>
    /// Selects the component set AddComp2Actor gives an actor; the three values share 18 components
    /// and differ only in their movement, attribute and collision extras.
    /// </summary>
    public enum ActorType4Comp
    {
        /// <summary>
        /// Gets the shared set of 18 components and no navmesh movement component.
        /// </summary>
        HALL_PLAYER,
        /// <summary>
        /// Shared set plus MoveByNavmeshComp, SkillDecisionMoveComp and MonsterNavMoveComp, 21 in
        /// all.
        /// </summary>
        FIGHT_PLAYER,
        /// <summary>
        /// Shared set plus MoveByNavmeshComp, AttrCalcCtrl and PlayerCollisionWithHeroComp, 21 in
        /// all.
        /// </summary>
        ROBOT,
    }

    /// <summary>
    /// Registers nine component types with PreCreateComponet, all with 25 as the first argument. Of
    /// the types AddComp2Actor adds, only these nine appear here; weaponComp, SwitchModelLOD,
    /// ShadowQuad and the rest do not.
    /// </summary>
    public static void PreCreateComp()
    {
        // Each ComponentType here is the same value that the matching New_ method passes for that
        // class, so keep the pairs in step when renaming a type or adding a new one.
        BaseComponent.PreCreateComponet<NS_Actor.SkillDecisionMoveComp>(25, ComponentType.COMP_SKILL_DECISION_MOVE_CTRL);

        BaseComponent.PreCreateComponet<NS_Actor.ActorStateComp>(25, ComponentType.COMP_STATE_CTRL);

        BaseComponent.PreCreateComponet<ActorEffectCtrl>(25, ComponentType.COMP_EFFECT_CTRL);

        BaseComponent.PreCreateComponet<FootEffectCtrl>(25, ComponentType.COMP_FOOEFFECT_CTRL);

        BaseComponent.PreCreateComponet<PlayerTransSyncComp>(25, ComponentType.COMP_PLAYER_TRANS_SYNC);


        BaseComponent.PreCreateComponet<NS_SkillSys.SkillCtrl>(25, ComponentType.COMP_SKILL_CTRL);

        BaseComponent.PreCreateComponet<NS_Actor.AvatarData>(25, ComponentType.COMP_AVATAR_DATA);

        BaseComponent.PreCreateComponet<NS_Battle.NewBuffManager>(25, ComponentType.COMP_BUFF_CTRL);

        // COMP_MOVE_BY_MAVMESH keeps its spelling as declared in ComponentType, and
        // New_MoveByNavmeshComp uses the same value.
        BaseComponent.PreCreateComponet<MoveByNavmeshComp>(25, ComponentType.COMP_MOVE_BY_MAVMESH);
    }

    /// <summary>
    /// Builds a new instance of every component in the chosen set and adds each one with its own
    /// AddComponent call, so calling this twice on one actor calls AddComponent again for every
    /// type.
    /// </summary>
    public static void AddComp2Actor(NS_Actor.IActor iactor, ActorType4Comp type)
    {
        // A null actor gets nothing, and none of the factory methods run, so no components are
        // created for it.
        if (iactor == null)
            return;

        // The switch has no default branch, so an ActorType4Comp value cast from an integer
        // outside the three names adds nothing.
        switch (type)
        {
            // Hall players get no navmesh, skill-decision or monster path movement components.
            case ActorType4Comp.HALL_PLAYER:
                iactor.AddComponent(New_PlayerTransSyncComp());
                iactor.AddComponent(New_SkillCtrl());
                iactor.AddComponent(New_ActorStateComp());
                iactor.AddComponent(New_ActorEffectCtrl());
                iactor.AddComponent(New_FootEffectCtrl());
                iactor.AddComponent(New_NewBuffManager());
                iactor.AddComponent(New_WeaponComp());
                iactor.AddComponent(New_ModelLOD());
                iactor.AddComponent(New_AvatarData());
                iactor.AddComponent(New_ShadowQuad());
                iactor.AddComponent(New_MaterialsOperationComp());
                iactor.AddComponent(New_ScaleComp());
                iactor.AddComponent(New_TargetComp());
                iactor.AddComponent(New_ModelEffectCfgComp());
                iactor.AddComponent(New_ActorAnimComp());
                iactor.AddComponent(New_PlayerAndBeastTransSyncComp());
                iactor.AddComponent(New_MultiBeastTransReqComp());
                iactor.AddComponent(New_ActorTailCtrl());
                break;
            // Same as HALL_PLAYER plus MoveByNavmeshComp, SkillDecisionMoveComp and
            // MonsterNavMoveComp. The adding order also differs: FootEffectCtrl comes before
            // ActorEffectCtrl, and ActorTailComp sits in the middle instead of last.
            case ActorType4Comp.FIGHT_PLAYER:
                iactor.AddComponent(New_PlayerTransSyncComp());
                iactor.AddComponent(New_MoveByNavmeshComp());
                iactor.AddComponent(New_SkillDecisionMoveComp());
                iactor.AddComponent(New_SkillCtrl());
                iactor.AddComponent(New_ActorStateComp());
                iactor.AddComponent(New_FootEffectCtrl());
                iactor.AddComponent(New_ActorEffectCtrl());
                iactor.AddComponent(New_NewBuffManager());
                iactor.AddComponent(New_WeaponComp());
                iactor.AddComponent(New_ModelLOD());
                iactor.AddComponent(New_AvatarData());
                iactor.AddComponent(New_ShadowQuad());
                iactor.AddComponent(New_MaterialsOperationComp());
                iactor.AddComponent(New_ScaleComp());
                iactor.AddComponent(New_TargetComp());
                iactor.AddComponent(New_ActorTailCtrl());
                iactor.AddComponent(New_MonsterNavMoveComp());
                iactor.AddComponent(New_ModelEffectCfgComp());
                iactor.AddComponent(New_ActorAnimComp());
                iactor.AddComponent(New_PlayerAndBeastTransSyncComp());
                iactor.AddComponent(New_MultiBeastTransReqComp());
                break;
            // Unlike FIGHT_PLAYER, this set has no SkillDecisionMoveComp or MonsterNavMoveComp but
            // adds AttrCalcCtrl and PlayerCollisionWithHeroComp.
            case ActorType4Comp.ROBOT:
                iactor.AddComponent(New_PlayerTransSyncComp());
                iactor.AddComponent(New_MoveByNavmeshComp());
                iactor.AddComponent(New_SkillCtrl());
                iactor.AddComponent(New_FootEffectCtrl());
                iactor.AddComponent(New_ActorStateComp());
                iactor.AddComponent(New_ActorEffectCtrl());
                iactor.AddComponent(New_NewBuffManager());
                iactor.AddComponent(New_WeaponComp());
                iactor.AddComponent(New_ModelLOD());
                iactor.AddComponent(New_AvatarData());
                iactor.AddComponent(New_ShadowQuad());
                iactor.AddComponent(New_MaterialsOperationComp());
                iactor.AddComponent(New_ScaleComp());
                iactor.AddComponent(New_TargetComp());
                // AttrCalcCtrl comes from New_AttrCalcCtrl, the one factory here that passes 20
                // rather than 50 to NewComponent.
                iactor.AddComponent(New_AttrCalcCtrl());
                iactor.AddComponent(New_PlayerCollisionWithHeroComp());
                iactor.AddComponent(New_ModelEffectCfgComp());
                iactor.AddComponent(New_ActorAnimComp());
                iactor.AddComponent(New_PlayerAndBeastTransSyncComp());
                iactor.AddComponent(New_MultiBeastTransReqComp());
                iactor.AddComponent(New_ActorTailCtrl());
                break;
        }
    }

    // 粒子特效
    public static ParticleSystemEffectComp New_ParticleSystemEffectComperateCtrlComp()
    { return BaseComponent.NewComponent<ParticleSystemEffectComp>(ComponentType.COMP_PARTICLE_SYSTEM_EFFECT, 50); }

    // 减速
    public static NS_Actor.DerateCtrlComp New_DerateCtrlComp()
    { return BaseComponent.NewComponent<NS_Actor.DerateCtrlComp>(ComponentType.COMP_DERATE_CTRL, 50); }

    // 碰撞增益
    public static CompPickTrigger New_CompPickTrigger()
    { return BaseComponent.NewComponent<CompPickTrigger>(ComponentType.COMP_PICK_TRGGER, 50); }

    // 飞行道具飞行路线
    public static BulletMoveRouteComp New_BulletMoveRouteComp()
    { return BaseComponent.NewComponent<BulletMoveRouteComp>(ComponentType.COMP_BULLET_ROUTE_CTRL, 50); }

    // 怪物与主角碰撞
    public static NS_Actor.MonsterConllisionWithPlayer New_MonsterConllisionWithPlayer()
    { return BaseComponent.NewComponent<NS_Actor.MonsterConllisionWithPlayer>(ComponentType.COMP_MONSTER_CONLLISION_SWITCH, 50); }

    // 吧唧特效控制器
    public static NS_Actor.MonsterBatiCtrl New_MonsterBatiCtrl()
    { return BaseComponent.NewComponent<NS_Actor.MonsterBatiCtrl>(ComponentType.COMP_MONSTER_BATI_CTRL, 50); }

    // 专门的尾部动画控制脚本
    public static NS_Actor.ActorTailComp New_ActorTailCtrl()
    { return BaseComponent.NewComponent<NS_Actor.ActorTailComp>(ComponentType.COMP_ACTOR_TAIL, 50); }

    /// <summary>
    /// Each New_ method below wraps one NewComponent call that pairs a component class with its
    /// ComponentType, so callers get the concrete type back without casting.
    /// </summary>
    public static NS_SkillSys.SkillCtrl New_SkillCtrl()
    { return BaseComponent.NewComponent<NS_SkillSys.SkillCtrl>(ComponentType.COMP_SKILL_CTRL, 50); }

    /// <summary>
    /// AddComp2Actor does not use the hero, beast or multi-beast sync factories; BeastTransSyncComp
    /// derives from HeroTransSyncComp.
    /// </summary>
    public static HeroTransSyncComp New_HeroTransSyncComp()
    { return BaseComponent.NewComponent<HeroTransSyncComp>(ComponentType.COMP_HERO_TRANS_SYNC, 50); }
    public static BeastTransSyncComp New_BeastTransSyncComp()
    { return BaseComponent.NewComponent<BeastTransSyncComp>(ComponentType.COMP_BEAST_TRANS_SYNC, 50); }
    public static MultiBeastTransSyncComp New_MultiBeastTransSyncComp()
    { return BaseComponent.NewComponent<MultiBeastTransSyncComp>(ComponentType.COMP_MULTI_BEAST_TRANS_SYNC, 50); }
    /// <summary>
    /// Added first in all three AddComp2Actor sets.
    /// </summary>
    public static PlayerTransSyncComp New_PlayerTransSyncComp()
    { return BaseComponent.NewComponent<PlayerTransSyncComp>(ComponentType.COMP_PLAYER_TRANS_SYNC, 50); }
    public static MoveByNavmeshComp New_MoveByNavmeshComp()
    { return BaseComponent.NewComponent<MoveByNavmeshComp>(ComponentType.COMP_MOVE_BY_MAVMESH, 50); }
    public static NS_Actor.AvatarData New_AvatarData()
    { return BaseComponent.NewComponent<NS_Actor.AvatarData>(ComponentType.COMP_AVATAR_DATA, 50); }
    public static SwitchModelLOD New_ModelLOD()
    { return BaseComponent.NewComponent<SwitchModelLOD>(ComponentType.COMP_LOD_CTRL, 50); }
    public static ShadowQuad New_ShadowQuad()
    { return BaseComponent.NewComponent<ShadowQuad>(ComponentType.COMP_SHADOW_CTRL, 50); }
    public static NS_Battle.NewBuffManager New_NewBuffManager()
    { return BaseComponent.NewComponent<NS_Battle.NewBuffManager>(ComponentType.COMP_BUFF_CTRL, 50); }

    public static NS_Actor.ActorStateComp New_ActorStateComp()
    { return BaseComponent.NewComponent<NS_Actor.ActorStateComp>(ComponentType.COMP_STATE_CTRL, 50); }
    public static ActorEffectCtrl New_ActorEffectCtrl()
    { return BaseComponent.NewComponent<ActorEffectCtrl>(ComponentType.COMP_EFFECT_CTRL, 50); }
    public static FootEffectCtrl New_FootEffectCtrl()
    { return BaseComponent.NewComponent<FootEffectCtrl>(ComponentType.COMP_FOOEFFECT_CTRL, 50); }
    public static NS_Actor.SpeedComp New_SpeedComp()
    { return BaseComponent.NewComponent<NS_Actor.SpeedComp>(ComponentType.COMP_SPEED_CTRL, 50); }
    /// <summary>
    /// Creates a BeastSpeedComp under COMP_BEASTSPEED_CTRL but returns it typed as SpeedComp, so
    /// callers that need BeastSpeedComp members must cast.
    /// </summary>
    public static NS_Actor.SpeedComp New_BeastSpeedComp()
    { return BaseComponent.NewComponent<NS_Actor.BeastSpeedComp>(ComponentType.COMP_BEASTSPEED_CTRL, 50); }
    public static ScenarioActionComp New_ScenarioActionComp()
    { return BaseComponent.NewComponent<ScenarioActionComp>(ComponentType.COMP_SCENARIO_CTRL, 50); }
    public static NS_Actor.PlayerCollisionWithHeroComp New_PlayerCollisionWithHeroComp()
    { return BaseComponent.NewComponent<NS_Actor.PlayerCollisionWithHeroComp>(ComponentType.COMP_PLAYER_COLLISION_SWITCH, 50); }
    public static NS_Actor.PassMapActiveSkillComp New_PassMapActiveSkillComp()
    { return BaseComponent.NewComponent<NS_Actor.PassMapActiveSkillComp>(ComponentType.COMP_SKILL_RELATION_CTRL, 50); }
    /// <summary>
    /// AddComp2Actor adds this to fight players only; New_MonsterNavForwardMoveComp below is not
    /// used there.
    /// </summary>
    public static MonsterNavMoveComp New_MonsterNavMoveComp()
    { return BaseComponent.NewComponent<MonsterNavMoveComp>(ComponentType.COMP_MONSTER_PATH_MOVE, 50); }
    public static MonsterNavForwardMoveComp New_MonsterNavForwardMoveComp()
    { return BaseComponent.NewComponent<MonsterNavForwardMoveComp>(ComponentType.COMP_MONSTER_PATH_FORWARDMOVE, 50); }
    public static MaterialsOperationComp New_MaterialsOperationComp()
    { return BaseComponent.NewComponent<MaterialsOperationComp>(ComponentType.COMP_MAT_OPERA_CTRL, 50); }
    public static NS_Actor.HeroPvpCollisionMgrComp New_HeroPvpCollisionMgrComp()
    { return BaseComponent.NewComponent<NS_Actor.HeroPvpCollisionMgrComp>(ComponentType.COMP_HERO_COLLISION_PLAYER, 50); }
    public static Equip2SkillPerfComp New_Equip2SkillPerfComp()
    { return BaseComponent.NewComponent<Equip2SkillPerfComp>(ComponentType.COMP_EQUIP2_SKILL_PERF_CTRL, 50); }
    public static CollisionTriggerComp New_CollisionTriggerComp()
    { return BaseComponent.NewComponent<CollisionTriggerComp>(ComponentType.COMP_CONLLISION, 50); }
    public static NS_Actor.BehaviourStateComp New_BehaviourStateComp()
    { return BaseComponent.NewComponent<NS_Actor.BehaviourStateComp>(ComponentType.COMP_BEHAVIOUR_CTRL, 50); }
    public static NS_Actor.ActorAttrConfigDataComp New_ActorAttrConfigDataComp()
    { return BaseComponent.NewComponent<NS_Actor.ActorAttrConfigDataComp>(ComponentType.COMP_ACTOR_ATTR_CTRL, 50); }
    /// <summary>
    /// Passes 20 where every other factory in this class passes 50.
    /// </summary>
    public static AttributeCalcSys.AttrCalcCtrl New_AttrCalcCtrl()
    { return BaseComponent.NewComponent<AttributeCalcSys.AttrCalcCtrl>(ComponentType.COMP_ATTR_CALC_CTRL, 20); }
    public static NS_Actor.SkillDecisionMoveComp New_SkillDecisionMoveComp()
    { return BaseComponent.NewComponent<NS_Actor.SkillDecisionMoveComp>(ComponentType.COMP_SKILL_DECISION_MOVE_CTRL, 50); }
    public static NS_Actor.TargetComp New_TargetComp()
    { return BaseComponent.NewComponent<NS_Actor.TargetComp>(ComponentType.COMP_TARGET_CTRL, 50); }
    /// <summary>
    /// The class name weaponComp is lowercase as declared; only the factory name capitalises it.
    /// </summary>
    public static NS_Actor.weaponComp New_WeaponComp()
    { return BaseComponent.NewComponent<NS_Actor.weaponComp>(ComponentType.COMP_WEAPON_CTRL, 50); }
    public static NS_Actor.ScaleComp New_ScaleComp()
    { return BaseComponent.NewComponent<NS_Actor.ScaleComp>(ComponentType.COMP_SCALE_CTRL, 50); }
    /// <summary>
    /// Returns HpAbsorbCtrl under COMP_HP_ABSORB; the method name differs from the class name, so
    /// search for New_HurtAbComp when looking for its uses.
    /// </summary>
    public static NS_Actor.HpAbsorbCtrl New_HurtAbComp()
    { return BaseComponent.NewComponent<NS_Actor.HpAbsorbCtrl>(ComponentType.COMP_HP_ABSORB, 50); }
    public static ImmuneCtrl New_ImmuneComp()
    { return BaseComponent.NewComponent<ImmuneCtrl>(ComponentType.COMP_IMMUNE, 50); }
    /// <summary>
    /// Registered under COMP_BUFF_REVIVE_CTRL, a name not built from ReviveCtrl.
    /// </summary>
    public static NS_Battle.ReviveCtrl New_ReviveComp()
    { return BaseComponent.NewComponent<NS_Battle.ReviveCtrl>(ComponentType.COMP_BUFF_REVIVE_CTRL, 50); }
    public static DamageCorrectCtrl New_DamageCorrectComp()
    { return BaseComponent.NewComponent<DamageCorrectCtrl>(ComponentType.COMP_DAMAGE_CORRECT, 50); }
    public static NS_Actor.ModelEffectCfgComp New_ModelEffectCfgComp()
    { return BaseComponent.NewComponent<NS_Actor.ModelEffectCfgComp>(ComponentType.COMP_MODEL_EFFECT_CFG, 50); }
    public static ActorAnimComp New_ActorAnimComp()
    { return BaseComponent.NewComponent<ActorAnimComp>(ComponentType.COMP_ACTOR_ANIM, 50); }
    public static PlayerAndBeastTransSyncComp New_PlayerAndBeastTransSyncComp()
    { return BaseComponent.NewComponent<PlayerAndBeastTransSyncComp>(ComponentType.COMP_PLAYER_AND_BEAST_TRANS_SYNC, 50); }
    /// <summary>
    /// In each AddComp2Actor set this is added right after New_PlayerAndBeastTransSyncComp.
    /// </summary>
    public static MultiBeastTransReqComp New_MultiBeastTransReqComp()
    { return BaseComponent.NewComponent<MultiBeastTransReqComp>(ComponentType.COMP_MULTI_BEAST_TRANS_REQ, 50); }
    public static NS_Actor.MonsterSpecialTypeCfgComp New_MonsterSpecialTypeCfgComp()
    { return BaseComponent.NewComponent<NS_Actor.MonsterSpecialTypeCfgComp>(ComponentType.COMP_MONSTER_SPECIAL_TYPE_CFG, 50); }
}
