/*
 * Decides how two actors relate in combat: enemy, friend, self or neutral. Summoned monsters and
 * beasts are first replaced by their master or owner. IsEnemy, IsFriend and IsTarget combine three
 * checks: a safe-area check, an absolute-camp check, and GetPkRelation. GetPkRelation produces a
 * pvp_relation_cfg value from monster factions or from player PK modes, teams, factions and the
 * hatred and enemy lists. When that gives nothing, it falls back to comparing GroupCampID. Every
 * check overwrites the shared mMaster field, so mMaster is only valid inside the call that set it.
 * The team and list lookups use a DataCenter fetched lazily and dropped by UnInitialize.
 */
using UnityEngine;
using cs;
using NS_Actor;

namespace NS_Battle
{
    public class CampRelation
    {
        /// <summary>
        /// These are the results of CheckRelation. Each one names the rule that decided the
        /// relation.
        /// </summary>
        public enum RelationAtkResult
        {
            NONE,
            TEAM_MEMBER,
            FACTION,            //同帮派     
            ENEMY,              //敌对     黑名
            HATRED,             //共仇
            CAN_ATTACKED,
            ATTACK_ONLY_ONE,
            CAN_HURT,
        }
        enum PKAtkResult
        {
            NONE,
            CAN_ATK,
            NOT_ATK,
        }

        enum InSafeResult
        {
            NONE,
            CAN_ATK,
            NOT_ATK,
        }

        /// <summary>
        /// Returned by the PK relation methods when no rule applies. GetPkRelation treats any
        /// result of zero or less as "try the group camp next".
        /// </summary>
        private const int NO_RELATION = -1;

        private IActor mMaster;
        private NS_DataCenter.DataCenter mDataCenterCache;
        /// <summary>
        /// The DataCenter is fetched from GameKernel on first use and cached. After UnInitialize,
        /// the next access fetches it again.
        /// </summary>
        private NS_DataCenter.DataCenter DataCenterCache
        {
            get
            {
                if (mDataCenterCache == null)
                {
                    mDataCenterCache = Framework.GameKernel.GetDataCenter();
                }
                return mDataCenterCache;
            }
        }
        /// <summary>
        /// Shared static instance. Because mMaster is an instance field, every caller writes the
        /// same scratch value.
        /// </summary>
        public static CampRelation Instance = new CampRelation();
        public void Initialize()
        {

        }

        public void UnInitialize()
        {
            mDataCenterCache = null;
        }
        //玩家之间才有阵营
        //所以有必要先把骑兵 和神兵转换成玩家
        private void BeastActor2Player(ref IActor caster, ref IActor hit)
        {
            if (caster.IsBeast)
            {
                NS_Beast.Beast beast = caster as NS_Beast.Beast;
                if (null != beast)
                {
                    IActor transferred_caster = beast.GetOwer;
                    if (null != transferred_caster)
                        caster = transferred_caster;
                }
            }
            if (hit.IsBeast)
            {
                NS_Beast.Beast beast = hit as NS_Beast.Beast;
                if (null != beast)
                {
                    IActor transferred_hit = beast.GetOwer;
                    if (null != transferred_hit)
                        hit = transferred_hit;
                }
            }
        }
        //召唤物转换成怪物
        //怪物一般才会有阵营
        private IActor SummonNpcCaster(IActor caster)
        {
            //召唤怪  骑兵 神兵 ，转换成怪物
            NS_Monster.Monster caster_monster = caster as NS_Monster.Monster;
            if (null != caster_monster && caster_monster.GetMasterID() > 0)
            {
                IActor master = LevelActorMgr.Instance.GetMasterActor(caster_monster);
                if (null != master)
                    return master;
            }

            NS_Beast.Beast caster_beast = caster as NS_Beast.Beast;
            if (null != caster_beast)
            {
                IActor owner = caster_beast.GetOwer;
                if (null != owner)
                    return owner;
            }
            return caster;
        }
        //召唤物转换成玩家
        //玩家一般才会有pk模式
        
        private IActor SummonBeastCaster(IActor caster)
        {
            NS_Beast.Beast caster_beast = caster as NS_Beast.Beast;
            if (null != caster_beast)
            {
                IActor owner = caster_beast.GetOwer;
                if (null != owner)
                    return owner;
            }
            return caster;
        }
        //判断pvp阵营(现在的阵营系统)

        public  CampRelation.RelationAtkResult CheckRelation(IActor caster, IActor hit)
        {
            mMaster = SummonNpcCaster(caster);      //将怪物的召唤者传进免得下面重新计算

            // If either actor is a monster, only factions matter. The caster side must be player
            // data and the hit side monster data, so monster against monster always gives NONE. A
            // monster with faction 0 is never an enemy here.
            if (mMaster.m_IsMonster || hit.m_IsMonster)   //怪物有自己独立的阵营关系
            {
                NS_Player.PlayerData casterData = mMaster.GetActorData() as NS_Player.PlayerData;
                NS_Monster.MonsterData hitData = hit.GetActorData() as NS_Monster.MonsterData;
                if(null!=hitData&&casterData!=null&&hitData.m_FactionID != 0 && hitData.m_FactionID != casterData.m_FactionID)
                {
                    return RelationAtkResult.ENEMY;
                }
                return RelationAtkResult.NONE;
            }

            // An actor against itself, or a summon against its own master, has no relation.
            if (mMaster.GetID() == hit.GetID())
            {
                return RelationAtkResult.NONE;
            }
           
            //pvp 模式判断
            NS_Player.PlayerData mPlayerData = mMaster.GetActorData() as NS_Player.PlayerData;
            NS_Player.PlayerData mHitData = hit.GetActorData() as NS_Player.PlayerData;
            if (mPlayerData == null || mHitData == null)
                return RelationAtkResult.NONE;

         
            //和平模式
            if (mPlayerData.mPKMode == 0 || mHitData.mPKMode == 0)    //0和平模式
            {
                return RelationAtkResult.NONE;
            }

            if (SceneMgr.Instance.IsPeaceMap)
            {
                return RelationAtkResult.NONE;
            }

            // Team, faction, hatred and enemy checks run in this order. A teammate who is also on
            // the enemy list is still reported as TEAM_MEMBER. Only the hero's own lists are
            // consulted.
            if (mMaster.m_IsHero && IsTeamMember(hit))
            {
                return RelationAtkResult.TEAM_MEMBER;
            }

            // PK mode 3 skips the shared-faction rule, so faction members can be reported as
            // hatred or enemy in that mode.
            if (mPlayerData.mPKMode != 3 && mPlayerData.m_FactionID != 0 &&  //3  属于自定义 所以忽略帮派id，则攻击
                mPlayerData.m_FactionID == mHitData.m_FactionID)
            {
                return RelationAtkResult.FACTION;
            }
      
            if (mMaster.m_IsHero && CheckIsHeroHatred(hit))       //共仇的列表
            {
                return RelationAtkResult.HATRED;
            }

            if (mMaster.m_IsHero && CheckIsHeroEnemy(hit))      //敌人的列表
            {
                return RelationAtkResult.ENEMY;
            }

            return RelationAtkResult.NONE;
        }

        /// <summary>
        /// Asks the DataCenter whether the actor's ID is in the hero's team. It returns false when
        /// the DataCenter or the actor is null.
        /// </summary>
        bool IsTeamMember(IActor hit)
        {
            bool result = false;
            if(DataCenterCache!=null&&hit!=null)
            {
                return DataCenterCache.IsTeamForCSharp(hit.GetID());           
            }
            return result;
        }

        bool CheckIsHeroEnemy(IActor hit)
        {
            bool result = false;
            if (DataCenterCache != null && hit != null)
            {
                return DataCenterCache.IsInEnemyList(hit.GetID());
            }

            return result;
        }

        bool CheckIsHeroHatred(IActor hit)
        {
            bool result = false;
            if (DataCenterCache != null && hit != null)
            {
                return DataCenterCache.IsFoemanForCSharp(hit.GetID());
            }

            return result;
        }

        //判断是否PK模式
        private PKAtkResult CheckPkMode(IActor caster, IActor hit)
        {
            mMaster = SummonNpcCaster(caster);                    //将怪物的召唤者传进免得下面重新计算
          

            if (mMaster.m_IsMonster || hit.m_IsMonster)   //怪物没有pk模式
            {
                return PKAtkResult.NONE;
            }

            if (mMaster.GetID() == hit.GetID())
            {
                return PKAtkResult.NONE;
            }

            uint casterPKMode = mMaster.GetActorData().mPKMode;
            uint hitPKMode = hit.GetActorData().mPKMode;

            if (casterPKMode == 0 || hitPKMode == 0)    //0和平模式
            {
                return PKAtkResult.NONE;
            }

            if (casterPKMode == 1)                      //1全体攻击  不能攻击自己人                                                    
            {
                return PKAtkResult.NOT_ATK;
            }

            if (casterPKMode == 2)                      //2善恶模式
            {
                if (hitPKMode == 1)
                {
                    return PKAtkResult.NOT_ATK;
                }
                else
                {
                    return PKAtkResult.CAN_ATK;
                }
            }

            if (casterPKMode == 3)                      //3自定义 能打任何人
            {
                return PKAtkResult.CAN_ATK;
            }

            return PKAtkResult.NONE;
        }

        /// <summary>
        /// This compares only GroupCampID. Zero on either side means neutral, equal values mean
        /// friend, and different values mean enemy. For example, 5 against 5 is CAMP_FRIEND, and 5
        /// against 7 is CAMP_ENEMY.
        /// </summary>
        public EnumCampType GetNewCampRelation(IActor caster, IActor hit)
        {
            if(caster ==null)
            {
                Debug.LogError("caster == null");
                return EnumCampType.CAMP_NEUTRAL;
            }

            if (hit == null)
            {
                Debug.LogError("hit == null");
                return EnumCampType.CAMP_NEUTRAL;
            }

            // This line adds the null-data case. An actor without data is also treated as neutral.
            if(caster == null || caster.GetActorData()==null || hit == null || hit.GetActorData()==null)
                return EnumCampType.CAMP_NEUTRAL;

            if (caster.GetActorData().GroupCampID == 0 || hit.GetActorData().GroupCampID == 0)
            {
                return EnumCampType.CAMP_NEUTRAL;
            }
            else if (caster.GetActorData().GroupCampID == hit.GetActorData().GroupCampID)
            {
                return EnumCampType.CAMP_FRIEND;
            }
            else return EnumCampType.CAMP_ENEMY;
        }

        //判断安全区
        private InSafeResult CheckInSafe(IActor caster, IActor hit)
        {
            mMaster = SummonNpcCaster(caster);                    //将怪物的召唤者传进免得下面重新计算
            IActor beast_master = SummonBeastCaster(hit);   //坐骑不会独立处于安全区    无论是玩家还是镖车都应当有自己独立的安全区判断标识


            if (mMaster.m_IsMonster || beast_master.m_IsMonster)   //怪物没有安全区 
            {
                return InSafeResult.NONE;
            }

            NS_Player.PlayerData mPlayerData = mMaster.GetActorData() as NS_Player.PlayerData;
            NS_Player.PlayerData mHitData = beast_master.GetActorData() as NS_Player.PlayerData;

            if (mPlayerData == null || mHitData == null)
            {
                return InSafeResult.NONE;
            }

            if (mHitData.m_bIsInSafeArea || mPlayerData.m_bIsInSafeArea)
            {
                return InSafeResult.NOT_ATK;
            }

            return InSafeResult.CAN_ATK;
        }

        /// <summary>
        /// Two different summons of the same master resolve to one actor, so they count as friends,
        /// as does a summon with its master. Two players count as absolute enemies only when both
        /// carry the absolute-camp flag.
        /// </summary>
        private EnumCampType CheckAbsoluteCamp(IActor caster, IActor hit)
        {
            if (caster == hit)
            {
                return EnumCampType.CAMP_SELF;
            }

            IActor _caster = SummonNpcCaster(caster);             //怪物将独立阵营召唤者传进免得下面重新计算
            IActor _target = SummonNpcCaster(hit);  //怪物将独立阵营召唤者传进免得下面重新计算

            if (_caster == _target)
            {
                return EnumCampType.CAMP_FRIEND;
            }

            if (_caster.IsMonster || _target.IsMonster)      //怪物没有绝对阵营
            {
                return EnumCampType.CAMP_NULL;
            }

            NS_Player.PlayerData mPlayerData = _caster.GetActorData() as NS_Player.PlayerData;
            NS_Player.PlayerData mHitData = _target.GetActorData() as NS_Player.PlayerData;

            if (mPlayerData == null || mHitData == null)
            {
                return EnumCampType.CAMP_NULL;
            }

            if (mPlayerData.IsAbsoluteCamp && mHitData.IsAbsoluteCamp)
            {
                return EnumCampType.CAMP_ENEMY;
            }
            return EnumCampType.CAMP_NULL;
        }

        //判断技能阵营
        public EnumCampType GetSkillTarget(IActor caster, IActor hit)     //玩家发出的是英雄行为
        {
            EnumCampType res = EnumCampType.CAMP_NULL;
            if (caster == hit)                  //自己..
            {
                res = EnumCampType.CAMP_SELF;
            }
            else if (caster.IsEnemy(hit))       //敌方..
            {
                res = EnumCampType.CAMP_ENEMY;
            }
            else if (caster.IsFriend(hit))      //友方..
            {
                res = EnumCampType.CAMP_FRIEND;
            }
            return res;
        }

        public bool IsNeutral(IActor caster, IActor hit)
        {
            if (caster == null || hit == null)
            {
                return false;
            }

            return GetNewCampRelation(caster, hit) == EnumCampType.CAMP_NEUTRAL;
        }

        /// <summary>
        /// Turning beasts into their owners can make both sides the same player, for example a
        /// rider and their own beast. That pair counts as friends. A peace map makes every pair
        /// friendly here.
        /// </summary>
        private int GetPlayerPkRelation(IActor caster, IActor hit)
        {
            if (caster == hit)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_SELF;
            }

            BeastActor2Player(ref caster, ref hit);
            if (caster == hit)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
            }

            ActorData mAttackerData = caster.GetActorData();
            ActorData mHitData = hit.GetActorData();
            if (mAttackerData == null || mHitData == null)
            {
                return NO_RELATION;
            }

            uint casterPkMode = mAttackerData.mPKMode;
            uint hitPkMode = mHitData.mPKMode;
            if (casterPkMode == 0 || hitPkMode == 0)
            {
                return NO_RELATION;
            }

            if (SceneMgr.Instance.IsPeaceMap)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
            }

            if (caster.m_IsHero && IsTeamMember(hit))
            {
                return (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
            }

            if (casterPkMode != 3 && mAttackerData.m_FactionID != 0 &&
                mAttackerData.m_FactionID == mHitData.m_FactionID)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
            }

            if (caster.m_IsHero && CheckIsHeroHatred(hit))
            {
                return (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
            }

            if (caster.m_IsHero && CheckIsHeroEnemy(hit))
            {
                return (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
            }

            //和平攻击
            if (casterPkMode == 1)
            {
                return (int)pvp_relation_cfg.CAMP_NE;
            }

            //善恶模式
            if (casterPkMode == 2)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
            }

            //杀戮模式
            if (casterPkMode == 3)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
            }

            // This only applies while the attacker is on a server other than its own. The level
            // config comes from the current map ID, or from the scene config when that ID is 0. It
            // returns hostile only on arena-type maps with the eBit PK mode against a player whose
            // home server is different.
            if (mAttackerData.SelfServerID != mAttackerData.CurServerID)
            {
                dataconfig.LevelConfig levelCfg;
                int mapid = Framework.GameKernel.GetCurMapId();
                if (mapid != 0)
                {
                    levelCfg = Framework.GameKernel.GetDataCenter().GetResBinData().GetLevelInfoByID((uint)mapid);
                }
                else
                {
                    levelCfg = SceneMgr.Instance.SceneConfig;
                }
                if (levelCfg.BigWorldPkType == (uint)EnumBigWorldPkType.eArena
                    && casterPkMode == (uint)EnumPkMode.eBit && mAttackerData.SelfServerID != mHitData.SelfServerID)
                {
                    return (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
                }
            }
            return NO_RELATION;
        }

        /// <summary>
        /// A summon whose resolved master is the hit actor counts as a friend. The check mMaster !=
        /// caster stops an actor that has no master from matching here.
        /// </summary>
        private int GetPkRelation(IActor caster, IActor hit)
        {
            if (caster == hit)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_SELF;
            }
            int res = NO_RELATION;
            mMaster = SummonNpcCaster(caster);
            if(mMaster == hit && mMaster != caster)
            {
                return (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
            }
            //没有阵营关系最主要还是pk状态 如果主人的阵营与怪物A一样  A->阵营天生就为0 
            if (hit.m_IsMonster)
            {
                ActorData mAttackerData = mMaster.GetActorData();
                ActorData mHitData = hit.GetActorData();

                // A monster with a nonzero faction is a friend to the same faction and hostile to
                // any other. With faction 0, res stays NO_RELATION and the group-camp fallback
                // below decides.
                if (mHitData != null && mAttackerData != null && mHitData.m_FactionID != 0)
                {
                    if(mHitData.m_FactionID == mAttackerData.m_FactionID)
                    {
                        return (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
                    }
                    
                    return (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
                }
            }
            else if (hit.IsPlayer || hit.IsBeast)
            {
                res = GetPlayerPkRelation(mMaster, hit);
               
            }
            // Any result of zero or less falls back to GroupCampID. The fallback uses the original
            // caster converted from beast to owner, not mMaster. Its EnumCampType result is
            // returned as an int and compared by callers with pvp_relation_cfg values.
            if (res <= 0)
            {
                BeastActor2Player(ref caster, ref hit);
                res =(int) GetNewCampRelation(caster, hit);
            }

            return res;
        }

        public bool IsEnemy(IActor caster, IActor hit)
        {
            if (caster == null || hit == null)
            {
                return false;
            }

            // A blocking safe area overrides everything. An absolute-camp enemy then overrides
            // whatever the PK rules would say.
            if (CheckInSafe(caster, hit) == InSafeResult.NOT_ATK)
            {
                return false;
            }

            if (CheckAbsoluteCamp(caster, hit) == EnumCampType.CAMP_ENEMY)
            {
                return true;
            }

            return GetPkRelation(caster, hit) == (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;
        }

        public bool IsFriend(IActor caster, IActor hit)
        {
            if (caster == null || hit == null)
            {
                return false;
            }
            // Absolute-camp enemies are never friends. No safe-area check is made here, so two
            // actors in a safe area can still be friends.
            if (CheckAbsoluteCamp(caster, hit) == EnumCampType.CAMP_ENEMY)
            {
                return false;
            }

            return GetPkRelation(caster, hit) == (int)pvp_relation_cfg.CAMP_HIT_FRIEND;
        }
        //怪物与主人的关系
        public bool IsMaster(IActor caster,IActor hit)
        {
            if (caster == null || hit == null) return false;
            if (caster.IsMonster)
            {
                mMaster = SummonNpcCaster(caster);
                if(mMaster!=null&&mMaster.GetID()==hit.GetID())
                {
                    return true;
                }
            }
            return false;
        }

        //是否为目标 根据策划案土下技能需求
        public bool IsTarget(uint uTargetType, IActor caster, IActor hit)
        {
            if (caster == null || hit == null) return false;

            if (CheckInSafe(caster, hit) == InSafeResult.NOT_ATK)
            {
                return false;
            }

            int relation = GetPkRelation(caster, hit);
            // An absolute-camp enemy always counts as hostile, whatever GetPkRelation returned.
            if (CheckAbsoluteCamp(caster, hit) == EnumCampType.CAMP_ENEMY) relation = (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP;

            // Relations not above CAMP_NE are never targets, whatever uTargetType says. This
            // includes the neutral result of PK mode 1.
            if(relation <= (int)pvp_relation_cfg.CAMP_NE) return false;    //无状态

            switch (uTargetType)
            {
                case 1:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP) return true; break;
                case 3:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_SELF) return true; break;
                case 2:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_FRIEND) return true; break;
                case 5:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP || relation == (int)pvp_relation_cfg.CAMP_HIT_SELF) return true; break;
                case 4:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP || relation == (int)pvp_relation_cfg.CAMP_HIT_FRIEND) return true; break;
                case 6:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_SELF || relation == (int)pvp_relation_cfg.CAMP_HIT_FRIEND) return true; break;
                case 7:
                    if (relation == (int)pvp_relation_cfg.CAMP_HIT_HEAD_UP || relation == (int)pvp_relation_cfg.CAMP_HIT_FRIEND || relation == (int)pvp_relation_cfg.CAMP_HIT_SELF) return true; break;
                default:
                    return true;
            }

            return false;
        }

    }
}
