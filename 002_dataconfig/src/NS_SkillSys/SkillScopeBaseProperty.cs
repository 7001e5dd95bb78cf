/*
 * Runs one area-of-effect step of a skill: it gathers candidate actors, picks and orders targets
 * by a configured filter, then reports the hits to the skill system or places summons there. Init
 * drives the whole pass. CheckCandidateActorLst fills s_lstActor, the overridable CheckTargetLst
 * runs next, then FilterTartgetLst sorts s_lstDistanceActor and copies the chosen actors into
 * s_lstTarget. Chain lightning, model flash and shake, hit sound, hit-stop and breakable props are
 * then applied. The target lists are static, so every instance shares them, and Init clears them
 * at the end of each pass. Load/Save, SaveBin/LoadBin, CopyData and SaveSrv move the configured
 * fields between XML, the binary stream and copies.
 */
namespace NS_SkillSys
{
    using Framework;
    using NS_Actor;
    using NS_Battle;
    using NS_Level;
    using NS_Monster;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using UnityEngine;
    using Utility;

    /// <summary>
    /// 状态范围技能基类
    /// </summary>
    public class SkillScopeBaseProperty : SkillAttackBaseProperty
    {
        /// <summary>
        /// Pooled pair of an actor and its distance from the skill center, used only inside
        /// SortTarget. The pooled objects come from s_adBuilder and go back to it.
        /// </summary>
        public class stActorDist : IComparable<stActorDist>
        {
            public IActor actor;
            public float dist;

            /// <summary>
            /// Orders by distance, nearest first. Any instance compares greater than null, so a
            /// null entry would sort to the front.
            /// </summary>
            public int CompareTo(stActorDist other)
            {
                if (other == null)
                {
                    return 1;
                }

                return dist.CompareTo(other.dist);
            }

            /// <summary>
            /// Drops the actor reference before the object goes back to the pool, so the pool does
            /// not keep a removed actor alive.
            /// </summary>
            public void Clear()
            {
                actor = null;
                dist = 0.0f;
            }
        }

        /// <summary>
        /// SortTargetByActorType puts higher values first. The skill's pre-selected target comes
        /// first, then players, bosses, beasts, ordinary monsters, and actors that match none of
        /// these.
        /// </summary>
        private enum ActorType4Select
        {
            NONE = 0,
            MONSTER = 1,
            BEAST = 2,
            BOSS = 3,
            PLAYER = 4,
            SKILL_TARGET = 5,
        }
        /// <summary>
        /// SortTargetByRelation and SortTargetByRelationAndHP put higher values first. The owner's
        /// master comes first and actors with no special relation come last.
        /// </summary>
        private enum Relation4Select
        {
            NONE = 0,
            NEUTRAL_MONSTER = 1,
            FRIEND_MONSTER = 2,
            NEUTRAL_PLAYER = 3,
            FRIEND_PLAYER = 4,
            FACTION = 5,
            TEAM = 6,
            MASTER = 7,
        }

        //! 外半径/宽度
        [StaticCaption("外半径/宽度")]
        public float m_fOutRadius;
        //! 内半径/长度
        [StaticCaption("内半径/长度")]
        public float m_fInRadius;
        //! 角度
        [StaticCaption("角度")]
        public int m_nAngle;

        //! 范围技能攻击过滤类型
        [StaticCaption("攻击过滤类型")]
        public int m_nFilterType;
        //! 范围技能攻击过滤类型
        [StaticCaption("攻击过滤buffIdset")]
        public int m_nBuffIDSet;
        //! 范围技能过滤目标个数
        [StaticCaption("攻击过滤剩下目标个数")]
        public int m_nTargetCount;
        /// <summary>
        /// Cap on how many players one hit may include. CheckPvpTargetCount applies it only when
        /// the value is above zero, and 0 means no cap.
        /// </summary>
        [StaticCaption("pvp同时击中玩家的数量")]
        public int m_pvpTargetCount;
        //! 受物理攻击的可破碎物品受力方式
        [StaticCaption("攻击可破碎物品受力类型")]
        public int m_fragileCargoType;

        //! 闪电链的id，其实对于特效表id
        [StaticCaption("闪电链的id，其实对于特效表id")]
        public int m_nChainID;

        /// <summary>
        /// Empty means no hit sound. SaveBin writes an empty string in place of null, because
        /// BinaryWriter cannot write a null string.
        /// </summary>
        [StaticCaption("命中音效")]
        public string mHitAudioName = "";

        /// <summary>
        /// Despite the s_ prefix this list and the summon position list are per instance.
        /// SendHitSkill2Srv clears them at the start of each send.
        /// </summary>
        protected List<uint> s_lstNpc = new List<uint>(10);
        protected List<Vector3> s_LstSummonMonsterPos = new List<Vector3>();

        /// <summary>
        /// Distance from the center for each actor ID, rebuilt by every SortTarget call. The sort
        /// comparers read it for tie-breaks, and an ID that is missing counts as float.MaxValue.
        /// </summary>
        private Dictionary<ulong, float> mDistanceActorList = new Dictionary<ulong, float>();
        /// <summary>
        /// Relation cache filled before a relation sort, so the comparer does not call CampRelation
        /// for every comparison. Actors that are missing from it are worked out on demand.
        /// </summary>
        private Dictionary<IActor, Relation4Select> s_tmpRelation = new Dictionary<IActor, Relation4Select>();
        private List<IActor> s_tmpActorList = new List<IActor>();
        /// <summary>
        /// Actor-type cache for SortTargetByActorType. SortTarget fills it once per pass, and the
        /// comparer computes the type itself for any actor that is missing.
        /// </summary>
        private Dictionary<IActor, ActorType4Select> s_tmpActorType = new Dictionary<IActor, ActorType4Select>();

        // attribute str
        private static string OutRadiusAttributeStr = "outRadius";
        /// <summary>
        /// The attribute names are the XML attribute keys and are also written as labels before
        /// each value in the binary stream. Renaming one changes both saved formats.
        /// </summary>
        private static string InRadiusAttributeStr = "inRadius";
        private static string AngleAttributeStr = "angle";

        private static string OffsetDirAttributeStr = "offsetDir";		//! 中心点偏移方向类型
        private static string OffsetDistAttributeStr = "offsetDist";		//! 中心点偏移距离
        private static string OffsetHightAttributeStr = "offsetHight";		//! 显示效果模型的偏高
        private static string PreExcuteAttributeStr = "preExcute";			//! 是否在timeline计算之前执行
        private static string FilterTypeAttributeStr = "filterType";			//! 攻击过滤类型
        private static string BuffIDSetAttributeStr = "buffIDSet";			//! 攻击过滤BUFFID
        private static string TargetCountAttributeStr = "targetCount";
        private static string PvpTargetCountStr = "pvpTargetCount";
        private static string FragileCargoType = "fragileCargoType";     //! 受物理攻击的可破碎物品受力方式
        private static string HitAudioNameAttribueStr = "hitAudioName";  //! 命中音效
        private static string ChainEffectIDStr = "chainEffectId";
        private static string CampTypeStr = "campType";
        private static string ModelFlashIDStr = "modelFlashID";
        private static string ModelShakeIDStr = "modelShakeID";
        
        [StaticCaption("模型闪光ID")]
        public int m_modelFlashID = 0;
        
        [StaticCaption("模型抖动ID")]
        public int m_modelShakeID = 0;

        /// <summary>
        /// These three lists are static and shared by every scope property. Init clears them at its
        /// end, so their contents are valid only during one Init pass.
        /// </summary>
        protected static List<IActor> s_lstTarget = new List<IActor>(60);
        protected static List<IActor> s_lstActor = new List<IActor>(60);
        protected static List<IActor> s_lstDistanceActor = new List<IActor>(60);
        /// <summary>
        /// Scratch list and object pool for SortTarget. Every object taken from s_adBuilder is
        /// handed back before SortTarget returns.
        /// </summary>
        private static List<stActorDist> s_lstActorDist = new List<stActorDist>(60);
        private static SelfObjectPool<stActorDist> s_adBuilder = new SelfObjectPool<stActorDist>(100);

        //! 是否在timeline计算之前执行
        public bool m_bPreExcute = false;

        //! 中心点偏移距离
        protected float m_fOffsetDist = 0.0f;
        //! 中心点偏移方向类型
        protected Vector3 m_offsetDir = Vector3.zero;
        /// <summary>
        /// Read in Init to choose m_offsetDir. It is forward, backward, right or left of the owner,
        /// and any other value gives no offset.
        /// </summary>
        protected int m_nDirFlag = 0;			//! 中心点偏移角度类型
        /// <summary>
        /// Cached skill center. SortTarget and CheckFragileCargoTrigger refresh it, and
        /// RandomNoTargetPos uses whatever value it last held.
        /// </summary>
        protected Vector3 m_centerPos = Vector3.zero;
        /// <summary>
        /// Handle of the hit sound from AudioSys. It stays 0 when no sound played, and
        /// NeedExcuteIfQuit stops the sound only when the handle is non-zero.
        /// </summary>
        protected int m_audioHandle = 0;

        /// <summary>
        /// Stored as a squared distance, 13 × 13 = 169.
        /// </summary>
        private const float m_playerMaxDist = 13.0f * 13.0f;

        public int GetChainID
        {
            get { return m_nChainID; }
        }

        private List<ulong> tmpIDList = new List<ulong>();

        /// <summary>
        /// Owner's ID, or 0 when the property has no owner.
        /// </summary>
        private ulong GetCasterID
        {
            get
            {
                if (ActorOwner != null)
                {
                    return ActorOwner.GetID();
                }
                return 0;
            }
        }

        /// <summary>
        /// When skill nodes go to the server, this node starts 50 × 0.001 = 0.05 earlier than
        /// m_fStartTime. Otherwise the base start time applies.
        /// </summary>
        protected override float GetStartTime()
        {
            if (SkillSys.Send2Srv)
            {
                return m_fStartTime - 50.0f * 0.001f;
            }
            return base.GetStartTime();
        }

        /// <summary>
        /// Returns true for actors that area skills must never pick. These are actors flagged
        /// ignore or unselectable, monsters of four listed monster types, and beasts that are
        /// spirits.
        /// </summary>
        public static bool IsFilter(IActor actor)
        {
            if (actor.m_IsIgnore || actor.UnSelect)
            {
                return true;
            }
            
            if (actor.IsMonster)
            {
                Monster monster = actor as Monster;
                // A monster whose monster data is missing is not excluded by this check.
                if (monster != null && monster.GetMonsterData() != null &&
                    (monster.GetMonsterData().IsMonsterType(7u) ||
                    monster.GetMonsterData().IsMonsterType(9u) ||
                    monster.GetMonsterData().IsMonsterType(12u) ||
                     monster.GetMonsterData().IsMonsterType(20u)))
                    return true;
            }
            else if (actor.IsBeast)
            {
                NS_Beast.Beast beast = actor as NS_Beast.Beast;

                if (beast != null && beast.GetMonsterData() != null && beast.IsSpirit)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Resets the three shared lists and rebuilds s_lstActor from every live actor in the level
        /// that IsFilter lets through and CampRelation reports as a target of the owner. Nothing in
        /// this class moves actors from s_lstActor into s_lstDistanceActor. CheckTargetLst runs
        /// between the two steps in Init.
        /// </summary>
        protected void CheckCandidateActorLst()
        {
            // re-init 
            s_lstActor.Clear();
            s_lstDistanceActor.Clear();
            s_lstTarget.Clear();

            // With an invalid skill config the lists stay empty, so the later filter steps select
            // nothing.
            if (SkillCfg.Invalid())
            {
                return;
            }

            List<IActor> lstActor = LevelActorMgr.Instance.GetActorList();
            for (int i = 0; i < lstActor.Count; i++)
            {
                // 死亡/忽略的process不需要
                if (lstActor[i].IsDied() || IsFilter(lstActor[i]))
                  
                {
                    continue;
                }

                // A non-zero m_campType replaces the target type from the skill config for every
                // candidate.
                uint targetType = SkillCfg.uTargetType;
                if (m_campType != 0)
                {
                    targetType = (uint)m_campType;
                }

                if (CampRelation.Instance.IsTarget(targetType, ActorOwner, lstActor[i]))
                {
                    s_lstActor.Add(lstActor[i]);
                }
            } // end of for (int i=0; i<lstActor.Count; i++)
        } // end of CheckCandidateActorLst

        //! 技能判断目标过程
        public virtual void CheckTargetLst()
        {

        }

        //! 受物理攻击的可破碎物品的触发
        private void CheckFragileCargoTrigger_Impl(GameObject[] objs, shatterInfo m_info)
        {
            // Does nothing for a null array. CheckFragileCargo returns false in this class, so
            // only a subclass override makes any object break.
            if (objs != null)
            {
                for (int i = 0; i < objs.Length; ++i)
                {
                    if (objs[i] != null && CheckFragileCargo(objs[i]))
                    {
                        m_info.position = objs[i].transform.position;
                        // Type 1 pushes the piece away from the skill center with an upward lift.
                        // For example, a piece at (3,0,0) with the center at the origin gets
                        // (150,400,0).
                        if (m_fragileCargoType == 1)
                        {
                            m_info.angle = (m_info.position - GetCenterPos()).normalized * 150 + Vector3.up * 400;
                        }
                        else if (m_fragileCargoType == 2)
                        {
                            // Type 2 pushes along the line from the owner to a point one unit
                            // above the piece, scaled to 200, and adds no extra lift.
                            m_info.angle = (m_info.position - Vector3.down - ActorOwner.transForm.position).normalized * 200;
                        }
                        else if (m_fragileCargoType == 3)
                        {
                            // Type 3 pulls the piece toward the skill center with the same upward
                            // lift as type 1. Any other type leaves the force as shatterInfo holds
                            // it.
                            m_info.angle = (GetCenterPos() - m_info.position).normalized * 150 + Vector3.up * 400;
                        }

                        // The shatter message goes only to objects that carry a MeshCollider.
                        // DontRequireReceiver keeps the call quiet when no script handles it.
                        MeshCollider collider = objs[i].GetComponent<MeshCollider>();
                        if (collider)
                        {
                            collider.SendMessage("Shatter", m_info, SendMessageOptions.DontRequireReceiver);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes m_centerPos first, because the force directions in the Impl call use the
        /// current center.
        /// </summary>
        public void CheckFragileCargoTrigger()
        {
            m_centerPos = GetCenterPos();
            shatterInfo m_info = new shatterInfo();
            m_info.isPre = false;
            m_info.preBroken = false;

            // Runs two passes. Intact props receive preBroken false, and props listed as
            // pre-broken receive preBroken true.
            CheckFragileCargoTrigger_Impl(LevelObjectMgr.Instance.FragileCargos, m_info);

            shatterInfo m_info2 = new shatterInfo();
            m_info2.isPre = false;
            m_info2.preBroken = true;

            CheckFragileCargoTrigger_Impl(LevelObjectMgr.Instance.FragileCargosPreBroken, m_info2);
        }

        //! 受物理攻击的可破碎物品，受力对象是否满足子类需求
        public virtual bool CheckFragileCargo(GameObject obj)
        {
            // The base accepts no object. Subclasses decide whether a prop lies inside their
            // shape.
            return false;
        }

        /// <summary>
        /// Horizontal gap between the skill center and the actor's edge, further reduced by the
        /// owner's radius. Actors 3 units away with radii 0.5 and 1 give 1.5. The value goes
        /// negative when the circles overlap.
        /// </summary>
        protected float GetDistance(IActor actor)
        {
            return Mathf.Sqrt(UtilTool.GetSqrDistNoYAxis(m_centerPos, actor.GetPosition())) - actor.GetActorData().Radius - ActorOwner.GetActorData().Radius;
        }

        /// <summary>
        /// Called with s_lstDistanceActor as its argument. Pass one caches each actor's distance by
        /// ID and rebuilds the list in its current order, dropping any repeat of an ID already
        /// seen. Pass two stable-orders nothing by itself: the final List.Sort by actor type and
        /// then by cached distance sets the order the filters see.
        /// </summary>
        private void SortTarget(List<IActor> lst)
        {
            m_centerPos = GetCenterPos();

            mDistanceActorList.Clear();

            IActor actor = null;
            //! 先缓存每个actor的距离
            float distance = 0.0f;
            for (int i = 0; i < lst.Count; i++)
            {
                actor = lst[i];
                // A second entry with the same ID is skipped here, so it never reaches
                // s_lstActorDist and is gone from the list after the rebuild.
                if (mDistanceActorList.ContainsKey(actor.GetID()))
                    continue;

                distance = GetDistance(actor);
                mDistanceActorList.Add(actor.GetID(), distance);

                stActorDist temp = s_adBuilder.CreateObject<stActorDist>();
                temp.actor = actor;
                temp.dist = distance;
                s_lstActorDist.Add(temp);
            }

            // The list is rebuilt from s_lstActorDist, and each pooled entry is cleared and
            // recovered in the same loop.
            lst.Clear();
            for (int i = 0; i < s_lstActorDist.Count; i++)
            {
                lst.Add(s_lstActorDist[i].actor);
                s_lstActorDist[i].Clear();
                s_adBuilder.RecoverObject(s_lstActorDist[i]);
            }

            s_lstActorDist.Clear();


            //! 已选择目标类型排序
            s_tmpActorType.Clear();
            // Pre-target of the owner. An actor with this ID is ranked first as SKILL_TARGET.
            ulong targetID = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, 0);
            //! 判断actor类型
            for (int i = 0; i < s_lstDistanceActor.Count; i++)
            {
                s_tmpActorType.Add(s_lstDistanceActor[i], GetActorType4Select(s_lstDistanceActor[i], targetID));
            }

            // Sorts the list just rebuilt, since lst and s_lstDistanceActor are the same list in
            // every call from this class.
            s_lstDistanceActor.Sort(SortTargetByActorType);
        }

        //! 过滤目标
        protected void FilterTartgetLst(uint filterType, uint targetCount, uint buffIDSet = 0)
        {
            // Sorting first means every filter below reads s_lstDistanceActor in
            // actor-type-then-distance order. Unknown filter values fall back to the no-filter
            // path.
            SortTarget(s_lstDistanceActor);

            switch ((SKILL_SCOPE_FILTER_TYPE)filterType)
            {
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_BY_BUFF:
                    GetBuffTarget(targetCount, buffIDSet);
                    break;

                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RANDOM:
                    GetRandomTarget(targetCount);
                    break;

                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_FARTHEST:
                    GetFarthestTarget(targetCount);
                    break;

                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_NEAREST:
                    GetNearestTarget(targetCount);
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RELATION:
                    GetRelationTarget(targetCount);
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RELATION_AND_HP:
                    GetRelationAndHPTarget(targetCount);
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_ONLY_SHENSHOU_MASTER:
                    GetOnlyShenShouMaster();
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_PRIOR_SHENSHOU_MASTER:
                    GetPriorShenShouMaster(targetCount);
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_EXCLUDE_SHENSHOU_MASTER:
                    GetExcludeShenShouMaster(targetCount);
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_SHENSHOU_AND_MASTER:
                    GetShenshouAndMaster();
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_ENEMY_SHENSHOU:
                    GetEmemyShenshou(targetCount);
                    break;
                case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_NONE:
                default:
                    NoFillterSelectTarget(targetCount);
                    break;
            }
        }

        /// <summary>
        /// A hero whose attack priority is 1 takes the lowest HP ratios first. Every other caster
        /// takes the sorted list in order, subject only to the player cap. Init later trims the
        /// result to m_nTargetCount.
        /// </summary>
        private void NoFillterSelectTarget(uint targetCount)
        {
            if (ActorOwner.IsHero 
                && ActorOwner.GetActorData() != null
                && ActorOwner.GetActorData().AttackPriority == 1)
            {
                GetSmalleastHpRate(targetCount);
                return;
            }

            // Passes the whole list length as the count, so this path is limited only by the
            // player cap.
            CheckPvpTargetCount(s_lstDistanceActor.Count, m_pvpTargetCount);
        }

        /// <summary>
        /// Uses the ID set only when it is valid and of the buff type. It then takes actors in
        /// sorted order that carry any buff of that group, until s_lstTarget reaches targetCount.
        /// The player cap is not applied here.
        /// </summary>
        private void GetBuffTarget(uint targetCount, uint buffIDSet)
        {
            NS_DataCenter.IResBinData resData = GameKernel.GetDataCenter().GetResBinData();
            var idSet = resData.GetIDSetByID(buffIDSet);
            if (!idSet.Invalid())
            {
                if (idSet.type == (uint)IDSetTypeParser.BUFF_TYPE)
                {
                    for (int i = 0; i < s_lstDistanceActor.Count; i++)
                    {
                        // The check compares against all of s_lstTarget, so entries already in it
                        // count toward targetCount.
                        if (s_lstTarget.Count >= targetCount)
                        {
                            break;
                        }

                        NewBuffManager buffMgr = s_lstDistanceActor[i].GetComponent(ComponentType.COMP_BUFF_CTRL) as NewBuffManager;
                        if (buffMgr != null && buffMgr.IsHadBuffGrp(idSet.set))
                        {
                            s_lstTarget.Add(s_lstDistanceActor[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When SelectAITarget finds the AI target, that actor is already the first entry of
        /// s_lstTarget. Random indices are then drawn over the remaining range. Without an AI
        /// target the indices cover the whole list.
        /// </summary>
        private void GetRandomTarget(uint targetCount)
        {
            int posIndex = SelectAITarget();
            if (posIndex != -1)
            {
                //AI自己有一个位置，还需要一个随机一个
                int up = s_lstDistanceActor.Count - 1;
                // The number of draws is the smaller of targetCount and up. With 6 candidates, an
                // AI target and targetCount 3, up is 5 and three indices are drawn.
                List<int> indexlst = Util.RandomRange(0, up, Math.Min((int)targetCount, up));
                for (int i = 0; i < indexlst.Count; i++)
                {
                    // A drawn index equal to the AI target's position is replaced by the last
                    // candidate, so the AI target is not added a second time.
                    if (indexlst[i] == posIndex)
                    {
                        //这边不能把AItarget对象直接加会reload,所以加随机值序列最后一个对象，同时要保证这个对象不是AIpositions
                        s_lstTarget.Add(s_lstDistanceActor[s_lstDistanceActor.Count - 1]);
                    }
                    else
                    {
                        s_lstTarget.Add(s_lstDistanceActor[indexlst[i]]);
                    }
                }
            }
            else
            {
                int up = s_lstDistanceActor.Count;
                List<int> indexlst = Util.RandomRange(0, up, Math.Min((int)targetCount, up));
                for (int i = 0; i < indexlst.Count; i++)
                {

                    s_lstTarget.Add(s_lstDistanceActor[indexlst[i]]);

                }
            }
        }

        /// <summary>
        /// Takes candidates from the far end of the distance-sorted list. The AI target, when
        /// present, already holds one slot in s_lstTarget.
        /// </summary>
        private void GetFarthestTarget(uint targetCount)
        {
            int targetPosIndex = SelectAITarget();
            if (targetPosIndex != -1)
            {
                targetCount--;
            }

            int cnt = Math.Min((int)targetCount, s_lstDistanceActor.Count);
            bool hasTarget = false;
            // Example: 6 candidates with the AI target at index 4 and targetCount 3. The count
            // drops to 2, so the loop visits 5 and 4, adds 5 and skips 4. The next block then adds
            // index 6 − 2 − 1 = 3.
            for (int i = s_lstDistanceActor.Count - 1; i >= s_lstDistanceActor.Count - cnt; i--)
            {
                if (i != targetPosIndex)
                {
                    s_lstTarget.Add(s_lstDistanceActor[i]); //使用原始索引
                }
                else
                {
                    hasTarget = true;
                }
            }

            // When the AI target fell inside the window, one more candidate just before the window
            // takes its place, if such a candidate exists.
            if (hasTarget)
            {
                if (s_lstDistanceActor.Count > cnt)
                {
                    s_lstTarget.Add(s_lstDistanceActor[s_lstDistanceActor.Count - cnt - 1]);
                }
            }
        }

        /// <summary>
        /// Mirror of GetFarthestTarget from the near end. With the AI target at index 1 and
        /// targetCount 3, the count drops to 2, the loop adds 0 and skips 1, and then index 2 is
        /// added.
        /// </summary>
        private void GetNearestTarget(uint targetCount)
        {
            int targetPosIndex = SelectAITarget();
            if (targetPosIndex != -1)
            {
                targetCount--;
            }

            int cnt = Math.Min((int)targetCount, s_lstDistanceActor.Count);
            bool hasTarget = false;
            for (int i = 0; i < cnt; i++)
            {
                if (targetPosIndex != i)
                {
                    s_lstTarget.Add(s_lstDistanceActor[i]); //使用原始索引
                }
                else
                {
                    hasTarget = true;
                }
            }

            if (hasTarget)
            {
                if (s_lstDistanceActor.Count > cnt)
                {
                    s_lstTarget.Add(s_lstDistanceActor[cnt]);
                }
            }
        }

        /// <summary>
        /// Caches each candidate's relation to the owner and sorts by relation, strongest first.
        /// Ties are broken by the distance cached in SortTarget. The player cap then picks up to
        /// targetCount actors.
        /// </summary>
        private void GetRelationTarget(uint targetCount)
        {
            s_tmpRelation.Clear();
            for (int i = 0; i < s_lstDistanceActor.Count; i++)
            {
                s_tmpRelation.Add(s_lstDistanceActor[i], CheckRelation(ActorOwner, s_lstDistanceActor[i]));
            }

            s_lstDistanceActor.Sort(SortTargetByRelation);

            CheckPvpTargetCount(Math.Min((int)targetCount, s_lstDistanceActor.Count), m_pvpTargetCount);
        }

        /// <summary>
        /// Drops every candidate at full HP. It then sorts the rest by relation, and ties go to the
        /// lower HP ratio. Full-HP actors never get a relation entry because they are removed
        /// before the sort.
        /// </summary>
        private void GetRelationAndHPTarget(uint targetCount)
        {
            s_tmpRelation.Clear();
            s_tmpActorList.Clear();
            for (int i = 0; i < s_lstDistanceActor.Count; i++)
            {
                IActor actor = s_lstDistanceActor[i];
                if (actor.GetActorData().Hp == actor.GetActorData().MaxHp)
                {
                    s_tmpActorList.Add(actor);
                }
                else
                {
                    s_tmpRelation.Add(actor, CheckRelation(ActorOwner, actor));
                }
            }
            // Removal happens after the loop so that s_lstDistanceActor is not changed while it is
            // being indexed.
            for (int i = 0; i < s_tmpActorList.Count; i++)
            {
                s_lstDistanceActor.Remove(s_tmpActorList[i]);
            }

            s_lstDistanceActor.Sort(SortTargetByRelationAndHP);

            CheckPvpTargetCount(Math.Min((int)targetCount, s_lstDistanceActor.Count), m_pvpTargetCount);
        }

        /// <summary>
        /// The pre-target check comes first, so a pre-targeted player or boss ranks as
        /// SKILL_TARGET. A monster that is not a Monster instance falls through to NONE.
        /// </summary>
        private ActorType4Select GetActorType4Select(IActor actor, ulong targetID)
        {
            if (actor.GetID() == targetID)
            {
                return ActorType4Select.SKILL_TARGET;
            }
            else if (actor.IsPlayer)
            {
                return ActorType4Select.PLAYER;
            }
            else if (actor.IsMonster)
            {
                Monster m = actor as Monster;
                if (m != null)
                {
                    if (m.IsBoss())
                    {
                        return ActorType4Select.BOSS;
                    }
                    else
                    {
                        return ActorType4Select.MONSTER;
                    }
                }
            }
            else if (actor.IsBeast)
            {
                return ActorType4Select.BEAST;
            }
            return ActorType4Select.NONE;
        }
 
        /// <summary>
        /// Comparer for List.Sort. Higher actor types come first. Within one type the smaller
        /// cached distance wins, and equal distances compare as 0.
        /// </summary>
        private int SortTargetByActorType(IActor a, IActor b)
        {
 
                ActorType4Select ta,tb;
            if (s_tmpActorType.ContainsKey(a))
            {
                 ta= s_tmpActorType[a];
            }
            else
            {
                 ulong targetIDA = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, 0);
                 ta =GetActorType4Select(a, targetIDA);
            }
            if (s_tmpActorType.ContainsKey(b))
            {
                 tb= s_tmpActorType[b];
            }
            else
            {
                 ulong targetIDB = ActorOwner.targetCtrl.GetTargetID(TargetComp.TargetType.E_ACTOR_PRE_TARGET, 0);
                 tb =GetActorType4Select(b, targetIDB);
            }
            
  

            // Returning −1 when a's type value is greater puts a ahead, so SKILL_TARGET (5)
            // precedes PLAYER (4).
            if (ta > tb)
            {
                return -1;
            }
            else if (ta < tb)
            {
                return 1;
            }
            else if (ta == tb)
            {
                // Actors without a cached distance count as float.MaxValue. Two such actors
                // compare equal.
                float disA = float.MaxValue;
                float disB = float.MaxValue;

                if (mDistanceActorList.ContainsKey(a.GetID()))
                {
                    disA = mDistanceActorList[a.GetID()];
                }
                if (mDistanceActorList.ContainsKey(b.GetID()))
                {
                    disB = mDistanceActorList[b.GetID()];
                }

                if (disA == disB)
                {
                    return 0;
                }
                else if (disA > disB)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }

            return 0;


        }
        /// <summary>
        /// Leaves in the candidate list only the owner's belong actor, and only when that actor is
        /// a player. The same actor is added to s_lstTarget. The belong actor is looked up again
        /// for each candidate.
        /// </summary>
        private void GetOnlyShenShouMaster()
        {
            // check master
            s_lstDistanceActor.RemoveAll(actor =>
            {
                IActor master = LevelActorMgr.Instance.GetBelongActor(ActorOwner);

                if (master != null && master.IsPlayer && master == actor)
                {
                    s_lstTarget.Add(actor);
                    return false;
                }

                return true;
            });
        }

        /// <summary>
        /// Moves the owner's belong actor, when it is a player in the list, to the front and keeps
        /// the others in sorted order. The player cap and targetCount then pick from the front.
        /// </summary>
        private void GetPriorShenShouMaster(uint targetCount)
        {
            IActor master = null;
            s_tmpActorList.Clear();
            for (int i = 0; i < s_lstDistanceActor.Count; i++)
            {
                IActor actor = LevelActorMgr.Instance.GetBelongActor(ActorOwner);
                if (actor != null && actor.IsPlayer && actor == s_lstDistanceActor[i])
                {
                    master = s_lstDistanceActor[i];
                    continue;
                }
                s_tmpActorList.Add(s_lstDistanceActor[i]);
            }

            if (master != null)
            {
                s_lstDistanceActor.Clear();
                s_lstDistanceActor.Add(master);
                for (int i = 0; i < s_tmpActorList.Count; i++)
                {
                    s_lstDistanceActor.Add(s_tmpActorList[i]);
                }
            }

            CheckPvpTargetCount(Math.Min((int)targetCount, s_lstDistanceActor.Count), m_pvpTargetCount);
        }

        /// <summary>
        /// Drops the owner's belong actor when it is a player. The player cap and the count then
        /// pick the targets from the rest.
        /// </summary>
        private void GetExcludeShenShouMaster(uint targetCount)
        {
            // Returning true removes the entry. The belong actor is looked up again for each
            // candidate.
            s_lstDistanceActor.RemoveAll(actor =>
            {
                IActor master = LevelActorMgr.Instance.GetBelongActor(ActorOwner);

                if (master != null && master.IsPlayer && master == actor)
                {
                    return true;
                }
                return false;
            });

            CheckPvpTargetCount(Math.Min((int)targetCount, s_lstDistanceActor.Count), m_pvpTargetCount);
        }

        /// <summary>
        /// Targets the owner's player master, and adds the owner itself whenever the belong actor
        /// is a player. The owner is added even if the master was not among the candidates.
        /// </summary>
        private void GetShenshouAndMaster()
        {
            // check master
            GetOnlyShenShouMaster();
            IActor master = LevelActorMgr.Instance.GetBelongActor(ActorOwner);

            if (master != null && master.IsPlayer)
            {
                s_lstTarget.Add(ActorOwner);
            }
        }

        /// <summary>
        /// Keeps only beasts that CampRelation reports as enemies of the owner, then applies the
        /// player cap and count.
        /// </summary>
        private void GetEmemyShenshou(uint targetCount)
        {
            // check master
            s_lstDistanceActor.RemoveAll(actor =>
            {
                if (actor.IsBeast && CampRelation.Instance.IsEnemy(ActorOwner, actor))
                {
                    return false;
                }
                return true;
            });

            CheckPvpTargetCount(Math.Min((int)targetCount, s_lstDistanceActor.Count), m_pvpTargetCount);
        }
        /// <summary>
        /// Ascending HP ratio, so the most wounded candidates come first.
        /// </summary>
        private void GetSmalleastHpRate(uint targetCount)
        {
            s_lstDistanceActor.Sort(SortTargetByHP);

            CheckPvpTargetCount(Math.Min((int)targetCount, s_lstDistanceActor.Count), m_pvpTargetCount);
        }
        /// <summary>
        /// Walks s_lstDistanceActor in order and adds actors until targetCount are taken. With
        /// pvpCount 1 and targetCount 3, the list [P1, P2, M1, M2] yields P1, M1, M2, because P2 is
        /// skipped without using a slot.
        /// </summary>
        private void CheckPvpTargetCount(int targetCount, int pvpCount)
        {
            int pvp = 0;
            int tempCount = 0;
            for (int i = 0; i < s_lstDistanceActor.Count; i++)
            {
                if (tempCount >= targetCount)
                {
                    break;
                }

                // Players beyond the cap are skipped rather than ending the walk, so non-players
                // further down can still fill the count.
                if (pvpCount > 0 && s_lstDistanceActor[i].IsPlayer)
                {
                    if (pvp < pvpCount)
                    {
                        pvp++;
                        tempCount++;
                        s_lstTarget.Add(s_lstDistanceActor[i]);
                    }
                }
                else
                {
                    tempCount++;
                    s_lstTarget.Add(s_lstDistanceActor[i]);
                }
            }
        }

        /// <summary>
        /// Comparer that puts higher Relation4Select first and breaks ties by cached distance,
        /// nearest first. Missing relations are computed on demand.
        /// </summary>
        private int SortTargetByRelation(IActor a, IActor b)
        {
            Relation4Select ralationA, ralationB;
            if (s_tmpRelation.ContainsKey(a))
            {
                ralationA = s_tmpRelation[a];
            }
            else
            {
                ralationA = CheckRelation(ActorOwner, a);
            }
            if (s_tmpRelation.ContainsKey(b))
            {
                ralationB = s_tmpRelation[b];
            }
            else
            {
                ralationB = CheckRelation(ActorOwner, b);
            }

            if (ralationA > ralationB)
            {
                return -1;
            }
            else if (ralationA < ralationB)
            {
                return 1;
            }
            else if (ralationA == ralationB)
            {
                float disA = float.MaxValue;
                float disB = float.MaxValue;

                if (mDistanceActorList.ContainsKey(a.GetID()))
                {
                    disA = mDistanceActorList[a.GetID()];
                }
                if (mDistanceActorList.ContainsKey(b.GetID()))
                {
                    disB = mDistanceActorList[b.GetID()];
                }

                if (disA == disB)
                {
                    return 0;
                }
                else if (disA > disB)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }

            return 0;
        }

        /// <summary>
        /// Orders by current HP over max HP, ascending. An actor with 30/100 sorts before one with
        /// 50/100.
        /// </summary>
        private int SortTargetByHP(IActor a, IActor b)
        {
            float hp1 = (float)a.GetActorData().Hp / a.GetActorData().MaxHp;
            float hp2 = (float)b.GetActorData().Hp / b.GetActorData().MaxHp;

            if (hp1 == hp2)
            {
                return 0;
            }
            if (hp1 > hp2)
            {
                return 1;
            }
            return -1;
        }

        /// <summary>
        /// Relation first, stronger first. Within one relation the lower HP ratio comes first, and
        /// distance is not used.
        /// </summary>
        private int SortTargetByRelationAndHP(IActor a, IActor b)
        {
            Relation4Select ralationA, ralationB;
            if (s_tmpRelation.ContainsKey(a))
            {
                ralationA = s_tmpRelation[a];
            }
            else
            {
                ralationA = CheckRelation(ActorOwner, a);
            }
            if (s_tmpRelation.ContainsKey(b))
            {
                ralationB = s_tmpRelation[b];
            }
            else
            {
                ralationB = CheckRelation(ActorOwner, b);
            }

            if (ralationA > ralationB)
            {
                return -1;
            }
            else if (ralationA < ralationB)
            {
                return 1;
            }
            else if (ralationA == ralationB)
            {
                float hp1 = (float)a.GetActorData().Hp / a.GetActorData().MaxHp;
                float hp2 = (float)b.GetActorData().Hp / b.GetActorData().MaxHp;

                if (hp1 == hp2)
                {
                    return 0;
                }
                if (hp1 > hp2)
                {
                    return 1;
                }
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Maps the camp result to a selection rank. Only NONE, TEAM_MEMBER and FACTION produce a
        /// rank above NONE, and every hostile result ranks as NONE.
        /// </summary>
        private Relation4Select CheckRelation(IActor caster, IActor hit)
        {
            CampRelation.RelationAtkResult relation = CampRelation.Instance.CheckRelation(caster, hit);

            switch (relation)
            {
                case CampRelation.RelationAtkResult.NONE:
                    {
                        // A hero that is the caster's master ranks highest. Other players split
                        // into friendly and neutral.
                        if (hit.IsHero && CampRelation.Instance.IsMaster(caster,hit))
                        {
                            return Relation4Select.MASTER;
                        }
                        else if (hit.IsPlayer)
                        {
                            if (CampRelation.Instance.IsFriend(caster, hit))
                            {
                                //! 伙伴的友军玩家
                                return Relation4Select.FRIEND_PLAYER;
                            }
                            else
                            {
                                return Relation4Select.NEUTRAL_PLAYER;
                            }
                        }
                        else if (hit.IsMonster)
                        {
                            // A monster whose master ID is the caster ranks as TEAM, the same as a
                            // team member.
                            if ((hit as IMonster).GetMasterID() == caster.GetID())
                            {
                                //! 伙伴 ，仆从
                                return Relation4Select.TEAM;
                            }
                            else if (CampRelation.Instance.IsFriend(caster, hit))
                            {
                                //! 伙伴的友军
                                return Relation4Select.FRIEND_MONSTER;
                            }
                            else
                            {
                                //! 可战场的中立怪
                                return Relation4Select.NEUTRAL_MONSTER;
                            }
                        }
                    }
                    break;
                case CampRelation.RelationAtkResult.TEAM_MEMBER:
                    {
                        //! 同队仆从,
                        return Relation4Select.TEAM;
                    }
                case CampRelation.RelationAtkResult.FACTION:
                    {
                        //! 同帮会
                        return Relation4Select.FACTION;
                    }
                // Hostile results give no priority, so under relation filters enemies sort after
                // every related actor.
                case CampRelation.RelationAtkResult.HATRED:
                case CampRelation.RelationAtkResult.CAN_ATTACKED:
                case CampRelation.RelationAtkResult.ATTACK_ONLY_ONE:
                case CampRelation.RelationAtkResult.CAN_HURT:
                default:
                    break;
            }
            return Relation4Select.NONE;
        }

        /// <summary>
        /// Returns the AI target's index in s_lstDistanceActor, or −1 when there is none. When
        /// found, the actor is appended to s_lstTarget right away, ahead of anything the caller
        /// adds.
        /// </summary>
        private int SelectAITarget()
        {
            int targetPosIndex = -1;
            ulong aitargetId = GetAITarget();

            // ID 0 means no AI target, either because the owner is not auto-fighting or because
            // nothing is selected.
            if (aitargetId <= 0)
            {
                return targetPosIndex;
            }

            int cnt = s_lstDistanceActor.Count;
            for (int i = 0; i < cnt; i++)
            {
                if (s_lstDistanceActor[i].GetID() == aitargetId)
                {
                    // 在最前面，确保
                    s_lstTarget.Add(s_lstDistanceActor[i]);
                    targetPosIndex = i;

                    // 已经找到，退出
                    break;
                }
            }

            return targetPosIndex;
        }

        /// <summary>
        /// The AI target exists only in auto-fight. The target ID is keyed by the owning skill ID.
        /// </summary>
        private ulong GetAITarget()
        {
            // The auto-fight check runs before the targetCtrl null check.
            if (!ActorOwner.actorStateCtrl.IsAutoFight() || ActorOwner.targetCtrl == null)
            {
                return 0;
            }
            
            ulong targetID = ActorOwner.targetCtrl.GetTargetID(NS_Actor.TargetComp.TargetType.E_ACTOR_AI_TARGET, OwnerSkillID);


            return targetID;
        }

        /// <summary>
        /// Hit-stop for hero casters. It freezes the animator, records the start time and notifies
        /// the owner with message 5001u carrying the skill ID. PlayFrame undoes it.
        /// </summary>
        private void PauseFrame()
        {
            if (IsPauseFrame && ActorOwner.IsHero)
            {
                m_fPauseFrameStart = UnityEngine.Time.time;
                BAninatorFrame = true;
                if (ActorOwner.GetAnimator != null)
                {
                    ActorOwner.GetAnimator.speed = 0.0f;
                }
                // BAninatorFrame marks the freeze as active, so PlayFrame restores only a freeze
                // that this property started.
                ActorOwner.SendMessage(5001u, StateVar.CreateStateVar(OwnerSkillID));
            }
        }

        /// <summary>
        /// Freeze length is 0.05 for the SPF_FFR pause type and 0.1 for all others, measured
        /// against Time.time.
        /// </summary>
        private float GetPauseTime()
        {
            if (m_pauseType == (int)SKILL_PAUSE_FRAME_TYPE.SPF_FFR)
            {
                return 0.05f;
            }
            return 0.1f;
        }

        /// <summary>
        /// Called every update when the node is not pre-executed. It resumes the animator once the
        /// pause time has passed, or at once when forced on quit, and sends 5002u with the skill
        /// ID.
        /// </summary>
        private void PlayFrame(bool bForce = false)
        {
            if (IsPauseFrame && ActorOwner.IsHero && BAninatorFrame)
            {
                // Example: a freeze started at 10.00 with the 0.1 pause resumes on the first
                // update after 10.10.
                if (Time.time - m_fPauseFrameStart > GetPauseTime() || bForce)
                {
                    if (ActorOwner.GetAnimator)
                    {
                        ActorOwner.GetAnimator.speed = 1.0f;
                    }

                    BAninatorFrame = false;
                    ActorOwner.SendMessage(5002u, StateVar.CreateStateVar(OwnerSkillID));
                }
            }
        }

        /// <summary>
        /// Finds a point on the navmesh along the segment from start to end. It tries end and then
        /// halves toward start, up to 4 tries. From start 0 and end 8 it tries 8, 4, 2 and 1, and
        /// otherwise returns start.
        /// </summary>
        private Vector3 ModifyPos(Vector3 start, Vector3 end)
        {
            int N = 4;
            Vector3 pos = new Vector3();
            Vector3 temp = end;
            for (int i = 0; i < N; i++)
            {
                if (Utility_GameObject.IsAboveNavMesh(temp, out pos))
                {
                    return pos;
                }
                temp = (start + temp) / 2f;
            }
            return start;
        }

        /// <summary>
        /// Builds a 10 × 10 grid of probe points around m_centerPos and keeps those above the
        /// navmesh. It then picks up to m_nTargetCount of them at random, without repeats, as
        /// summon positions.
        /// </summary>
        private void RandomNoTargetPos()
        {
            List<Vector3> temp = new List<Vector3>();
            const int count = 5;
            // The cell width splits the gap between the two radii into five. With an outer radius
            // of 6 and an inner radius of 1 the width is 1, so offsets run from −4 to 5 on each
            // axis.
            float width = (m_fOutRadius - m_fInRadius) / count;
            for (int i = -1 * count; i < count; i++)
            {
                for (int j = -1 * count; j < count; j++)
                {
                    // Height is the owner's y plus 1, added on top of the center's own y. Points
                    // that miss the navmesh are simply not kept.
                    Vector3 dest = new Vector3(i * width + m_fInRadius, ActorOwner.GetPosition().y + 1.0f, j * width + m_fInRadius) + m_centerPos;
                    Vector3 ret = Vector3.zero;
                    if (Utility_GameObject.IsAboveNavMesh(dest, out ret))
                    {
                        temp.Add(ret);
                    }
                }
            }

            // Each pick swaps the last unpicked entry into the chosen slot and shrinks the pool,
            // so a grid point is not chosen twice.
            int n = m_nTargetCount > temp.Count ? temp.Count : m_nTargetCount;
            int m = temp.Count;
            for (int i = 0; i < n; i++)
            {
                int rand = Util.Random(0, m);
                s_LstSummonMonsterPos.Add(temp[rand]);
                temp[rand] = temp[m - 1];
                m--;
            }
        }

        /// <summary>
        /// Uses spare points of the current level, from the multiplayer or single-player level
        /// system, indexed by the skill's SummonPoint entries. Indices at or beyond sparePointCount
        /// are skipped. Warnings are logged when there is no data.
        /// </summary>
        private void SetSceneSummonPos()
        {
            if(SkillCfg.SummonPoint.Count>0)
            {
                LevelBatchDataCenter data = null;
                if (GameKernel.IsInNetLevel())
                {
                    data = GameKernel.GetLevelSysMulti().GetLevelBatchDataCenter();
                }
                else
                {
                    data = GameKernel.GetLevelSys().GetLevelBatchDataCenter();
                }

                if (data != null)
                { 
                    LevelDataInfo levelDataInfo= data.GetDataInfo();
                    for (int i = 0; i < SkillCfg.SummonPoint.Count; i++)
                    {
                        if(SkillCfg.SummonPoint[i] < levelDataInfo.sparePointCount)
                        {
                            s_LstSummonMonsterPos.Add(levelDataInfo.sparePoints[(int)SkillCfg.SummonPoint[i]].Position.V3);
                        }
                    }
                }
                else
                {
                    LuaInterface.Debugger.LogWarning("SetSceneSummonPos. LevelBatchDataCenter==null!");
                }
            }
            else
            {
                LuaInterface.Debugger.LogWarning("SkillCfg.SummonPoint.Count = 0. skillid:" + SkillCfg.nSkillID);
            }
        }

        /// <summary>
        /// Fills summon positions. A skill indicator position wins. Otherwise the filter type
        /// decides: target positions for the filtered types, random navmesh points when nothing was
        /// hit or for RANDOM_NO_TARGET, level spare points, or a point in front of the owner.
        /// </summary>
        protected void ResetSummonMonsterPos()
        {
            s_LstSummonMonsterPos.Clear();
            var info = SkillIndicatorMgr.Instance.GetSkillIndicatorInfo(ActorOwner, OwnerSkillInfo);
            // An indicator gives exactly one position, whatever the target count.
            if (info != null)
            {
                s_LstSummonMonsterPos.Add(info.pos);
            }
            else
            {
                switch ((SKILL_SCOPE_FILTER_TYPE)m_nFilterType)
                {
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_BY_BUFF:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RANDOM:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_FARTHEST:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_NEAREST:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RELATION:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RELATION_AND_HP:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_ONLY_SHENSHOU_MASTER:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_PRIOR_SHENSHOU_MASTER:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_EXCLUDE_SHENSHOU_MASTER:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_SHENSHOU_AND_MASTER:
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_ENEMY_SHENSHOU:
                        {
                            // Each current target gives one summon position. With no targets,
                            // random grid points are used instead.
                            int targetCount = s_lstTarget.Count;
                            if (targetCount > 0)
                            {
                                for (int i = 0; i < targetCount; i++)
                                {
                                    IActor target = s_lstTarget[i];
                                    if (target != null)
                                    {
                                        s_LstSummonMonsterPos.Add(target.GetPosition());
                                    }

                                }
                            }
                            else
                            {
                                RandomNoTargetPos();
                            }
                        }
                        break;
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_RANDOM_NO_TARGET:
                        {
                            RandomNoTargetPos();
                        }
                        break;
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_SCENE_SUM_POS:
                        {
                            SetSceneSummonPos();
                        }
                        break;
                    case SKILL_SCOPE_FILTER_TYPE.FILTER_TYPE_NONE:
                    default:
                        {
                            if (ActorOwner != null)
                            {
                                // With targets and a zero NPC distance, the first target's
                                // position is used.
                                if (s_lstTarget.Count > 0 && Mathf.Abs(m_npcDist) < float.Epsilon)
                                {
                                    s_LstSummonMonsterPos.Add(s_lstTarget[0].GetPosition());
                                    break;
                                }

                                // Rotates the owner's forward vector by m_npcDirFlg degrees about
                                // the up axis. The spawn point is then pulled onto the navmesh by
                                // ModifyPos.
                                m_npcDir = Quaternion.AngleAxis(m_npcDirFlg, Vector3.up) * ActorOwner.transForm.forward;
                                Vector3 offset = new Vector3(0f, m_npcYOffset, 0f);
                                Vector3 start = ActorOwner.GetPosition();
                                s_LstSummonMonsterPos.Add(ModifyPos(start, start + offset + m_npcDir * m_npcDist));
                            }
                            else
                            {
                                s_LstSummonMonsterPos.Add(Vector3.zero);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// True for a hero casting on its own behalf, meaning there is no HitCaster. This flag is
        /// passed to the audio calls.
        /// </summary>
        protected bool IsHeroCast()
        {
            return ActorOwner != null && HitCaster == null && ActorOwner.IsHero;
        }

        /// <summary>
        /// Reports the hit to the server when there are targets or summon IDs. For summon skills it
        /// summons at each position and sends an empty target list. Otherwise it plays the hit
        /// sound. A hit-stop follows unless the only target is the owner.
        /// </summary>
        protected void SendHitSkill2Srv()
        {
            m_audioHandle = 0;
            s_lstNpc.Clear();
            List<uint> monsterIDlist = GetSummonMonsterIDList();

            if (s_lstTarget.Count > 0 || monsterIDlist.Count > 0)
            {
                bool bNotProcessSelf = false;

                // A single target equal to the owner counts as a self-hit. It gets no sound and no
                // hit-stop, but it is still sent.
                if (s_lstTarget.Count == 1 && s_lstTarget[0].GetID() == ActorOwner.GetID())
                {
                    bNotProcessSelf = true;
                }

                if (monsterIDlist.Count > 0)
                {
                    // Targets are cleared after the positions are computed, because
                    // ResetSummonMonsterPos reads s_lstTarget.
                    ResetSummonMonsterPos();
                    s_lstTarget.Clear();
                    for (int i = 0; i < s_LstSummonMonsterPos.Count; i++)
                    {
                        SummonMonster(s_LstSummonMonsterPos[i]);
                    }
                }
                else if (mHitAudioName != null && mHitAudioName.Length > 0 && bNotProcessSelf == false)
                {
                    // Plays the sound through both audio systems. Only the older system's handle
                    // is kept for stopping on quit.
                    m_audioHandle = AudioSys.Instance.PlaySkillSound(mHitAudioName, ActorOwner.GetObject(), false, EAudioPlayType.StopTime, IsHeroCast());
                    AudioSysNew.Instance.PlaySkillSound(mHitAudioName, ActorOwner.GetObject());
                }
                
                // Sends the targets, the NPC IDs and the summon positions together with this
                // node's order.
                GameKernel.GetSkillSys().SendNodeMsg2Srv(ActorOwner, OwnerSkillID, PropertyOrder, s_lstTarget, s_lstNpc, s_LstSummonMonsterPos);

                if (bNotProcessSelf)
                {
                    return;
                }
                else
                {
                    PauseFrame();
                }
            }
        }

        /// <summary>
        /// Returns the shared static list itself, not a copy. Outside an Init pass it has been
        /// cleared.
        /// </summary>
        public List<IActor> GetTargetActorList()
        {
            return s_lstTarget;
        }

        /// <summary>
        /// Needs no work per frame other than ending a pending hit-stop, and it always reports
        /// true.
        /// </summary>
        public override bool Update_impl(float fEclipseTime)
        {
            if (m_bPreExcute == false)
            {
                PlayFrame();
            }
            return true;
        }

        /// <summary>
        /// On quit it forces any freeze to end and stops a hit sound that is still playing.
        /// </summary>
        public override void NeedExcuteIfQuit()
        {
            base.NeedExcuteIfQuit();

            if (m_bPreExcute == false)
            {
                PlayFrame(true);
            }

            if (m_audioHandle != 0)
            {
                AudioSys.Instance.Stop(m_audioHandle, false, IsHeroCast());
            }
        }

        /// <summary>
        /// A node needs target selection unless its skill info exists and says none is needed. With
        /// no skill info the answer is yes.
        /// </summary>
        private bool IsNeedExcute()
        {
            if (OwnerSkillInfo != null && !OwnerSkillInfo.IsNeedSelectTarget)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs once when the node fires. It sets the default count, moves a follower to its
        /// master, and works out the offset direction. When selection is needed and the order is
        /// non-zero, it runs the select, filter, trim, chain, effect and send steps. Then come
        /// breakable props, and finally the shared lists are cleared.
        /// </summary>
        protected override void Init()
        {
            // A count of 0 from config is treated as 7.
            if (m_nTargetCount == 0)
            {
                m_nTargetCount = 7;
            }

            BAninatorFrame = false;

            // 原生怪处理
            if (ActorOwner != null)
            {
                // A monster with a master and valid properties that follow the master snaps to the
                // master's position and facing before the center is computed.
                Monster cMon = ActorOwner as Monster;

                if (cMon != null && cMon.GetMasterID() != 0)
                {
                    if (!cMon.GetMonsterProperty().Invalid())
                    {
                        // 跟随掌门逻辑需求
                        if (cMon.GetMonsterProperty().IsFollowMaster)
                        {
                            IActor actorMaster = LevelActorMgr.Instance.GetActor(cMon.GetMasterID());
                            if (actorMaster != null)
                            {
                                cMon.SetPosition(actorMaster.GetPosition());
                                cMon.transForm.forward = actorMaster.transForm.forward;
                            }
                        }
                    }
                }

                m_offsetDir = Vector3.zero;

                // Unlisted flag values keep m_offsetDir at zero, so GetCenterPos returns the
                // owner's own position.
                switch (m_nDirFlag)
                {
                    case (int)eSKILL_SCOPE_DIR_FLAG.SSDF_FORWARD:
                        m_offsetDir = ActorOwner.transForm.forward;
                        break;
                    case (int)eSKILL_SCOPE_DIR_FLAG.SSDF_BACKWARD:
                        m_offsetDir = -1 * ActorOwner.transForm.forward;
                        break;
                    case (int)eSKILL_SCOPE_DIR_FLAG.SSDF_RIGHT:
                        m_offsetDir = ActorOwner.transForm.right;
                        break;
                    case (int)eSKILL_SCOPE_DIR_FLAG.SSDF_LEFT:
                        m_offsetDir = -1 * ActorOwner.transForm.right;
                        break;
                }
            }

            // Records this node's order on the skill info, even when no selection runs.
            OwnerSkillInfo.curOrder = m_nOrder;
            if (IsNeedExcute() && m_nOrder != 0)
            {
                CheckCandidateActorLst();
                CheckTargetLst();
                FilterTartgetLst((uint)m_nFilterType, (uint)m_nTargetCount, (uint)m_nBuffIDSet);

                // 玩家技能受击对象数量可能发生变化
                if (s_lstTarget.Count >= m_nTargetCount)
                {
                    // Trims the list down to m_nTargetCount. With 9 targets and a count of 7, the
                    // last 2 are removed.
                    s_lstTarget.RemoveRange(m_nTargetCount, s_lstTarget.Count - m_nTargetCount);
                }

                //! 闪电链第一发
                if (m_nChainID != 0 && ActorOwner != null && ActorOwner.IsHero)
                {
                    // Chain lightning starts only for hero casters, and only after trimming, so it
                    // links the final targets.
                    CreateChain();
                }
                // Flash and shake run before the send, because a summon skill clears s_lstTarget
                // during the send.
                InitModelEffect();

                SendHitSkill2Srv();
            }

            //! 受物理攻击的可破碎物品的触发
            if (m_fragileCargoType != 0)
            {
                // Props are checked on every Init pass when a force type is set, even when no
                // target selection ran.
                CheckFragileCargoTrigger();
            }                                   

            // Clearing here keeps the next property from seeing this pass's actors in the shared
            // static lists.
            s_lstActor.Clear();
            s_lstNpc.Clear();
            s_lstDistanceActor.Clear();
            s_lstTarget.Clear();
        }

        /// <summary>
        /// This node always starts and updates, whatever the distance passed in.
        /// </summary>
        public override bool IsNeedStart(float sqrDistNoY)
        {
            return true;
        }
        public override bool IsNeedUpdate(float sqrDistNoY)
        {
            return true;
        }

        /// <summary>
        /// Builds the ID list for chain lightning, with the owner first and then each target other
        /// than the owner. Summon skills are skipped.
        /// </summary>
        public void CreateChain()
        {
            if (GetSummonMonsterIDList().Count > 0)
            {
                // 召唤型技能无需绑定
                return;
            }
            tmpIDList.Clear();
            tmpIDList.Add(ActorOwner.GetID());
            for (int i = 0; i < s_lstTarget.Count; i++)
            {
                if (!s_lstTarget[i].GetID().Equals(ActorOwner.GetID()))
                {
                    tmpIDList.Add(s_lstTarget[i].GetID());
                }
            }
            ChainLightningMgr.Instance.CreateChainGroup(m_nChainID, tmpIDList, ActorOwner);
        }

        /// <summary>
        /// Owner's position plus the offset direction times the offset distance. An offset of 2
        /// forward from (0,0,0) while facing +z gives (0,0,2).
        /// </summary>
        public virtual Vector3 GetCenterPos()
        {
            return ActorOwner.GetPosition() + m_offsetDir * m_fOffsetDist;
        }

        /// <summary>
        /// Non-zero values override the skill config's target type in CheckCandidateActorLst.
        /// </summary>
        [StaticCaption("选取目标type")]
        public int m_campType = 0;

        /// <summary>
        /// Applies flash and shake IDs to every final target, and only for IDs above 0.
        /// </summary>
        protected void InitModelEffect()
        {
            foreach (var item in s_lstTarget)
            {
                if (m_modelFlashID > 0)
                    item.matOperationCtrl.SetModelFlashID(ActorOwner, m_modelFlashID);

                if (m_modelShakeID > 0)
                    item.actorAnimCtrl.SetModelShakeID(ActorOwner, m_modelShakeID);
            }
        }
        /**
     * 加载配置数据
     */

        public override void Load(System.Xml.XmlElement xmlElement)
        {
            // Reads every field by attribute name after the base fields. Missing attributes fall
            // back to whatever the XMLHelper getters return.
            base.Load(xmlElement);

            m_hitSkillID = (uint)XMLHelper.GetValueWithInt(xmlElement, HitSkillAttributeStr);
            m_hitSkillID4C = (uint)XMLHelper.GetValueWithInt(xmlElement, HitSkill4CAttributeStr);
            m_selfSkillID = (uint)XMLHelper.GetValueWithInt(xmlElement, SelfSkillAttributeStr);
            m_friendSkillID = (uint)XMLHelper.GetValueWithInt(xmlElement, FriendSkillAttributeStr);
            m_pvpEnemySkillID = (uint)XMLHelper.GetValueWithInt(xmlElement, PvpEnemySkillAttributeStr);
            m_stateFilter = (uint)XMLHelper.GetValueWithInt(xmlElement, StateFilterAttributeStr);
            m_fOutRadius = XMLHelper.GetValueWithFloat(xmlElement, OutRadiusAttributeStr);
            m_fInRadius = XMLHelper.GetValueWithFloat(xmlElement, InRadiusAttributeStr);
            m_nAngle = XMLHelper.GetValueWithInt(xmlElement, AngleAttributeStr);
            m_fOffsetDist = XMLHelper.GetValueWithFloat(xmlElement, OffsetDistAttributeStr);
            m_nDirFlag = XMLHelper.GetValueWithInt(xmlElement, OffsetDirAttributeStr);
            m_npcOffsetHight = XMLHelper.GetValueWithFloat(xmlElement, OffsetHightAttributeStr);
            m_bPreExcute = XMLHelper.GetValueWithBool(xmlElement, PreExcuteAttributeStr);
            m_nFilterType = XMLHelper.GetValueWithInt(xmlElement, FilterTypeAttributeStr);
            m_nBuffIDSet = XMLHelper.GetValueWithInt(xmlElement, BuffIDSetAttributeStr);
            m_nTargetCount = XMLHelper.GetValueWithInt(xmlElement, TargetCountAttributeStr);
            m_pvpTargetCount = XMLHelper.GetValueWithInt(xmlElement, PvpTargetCountStr);

            m_fragileCargoType = XMLHelper.GetValueWithInt(xmlElement, FragileCargoType);
            mHitAudioName = XMLHelper.GetValueWithString(xmlElement, HitAudioNameAttribueStr);
            m_nChainID = XMLHelper.GetValueWithInt(xmlElement, ChainEffectIDStr);
            m_campType = XMLHelper.GetValueWithInt(xmlElement, CampTypeStr);
            m_modelFlashID = XMLHelper.GetValueWithInt(xmlElement, ModelFlashIDStr);
            m_modelShakeID = XMLHelper.GetValueWithInt(xmlElement, ModelShakeIDStr);
        }

        /**
         * 保存配置数据
         */
        public override System.Xml.XmlElement Save(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode root)
        {
            // Writes the fields as named attributes, so their order does not matter. A null base
            // node stops the save.
            System.Xml.XmlElement subNode = base.Save(xmlDoc, root);
            if (subNode == null)
            {
                return null;
            }
            subNode.SetAttribute(AngleAttributeStr, m_nAngle.ToString());
            subNode.SetAttribute(HitSkillAttributeStr, m_hitSkillID.ToString());
            subNode.SetAttribute(HitSkill4CAttributeStr, m_hitSkillID4C.ToString());
            subNode.SetAttribute(SelfSkillAttributeStr, m_selfSkillID.ToString());
            subNode.SetAttribute(FriendSkillAttributeStr, m_friendSkillID.ToString());
            subNode.SetAttribute(PvpEnemySkillAttributeStr, m_pvpEnemySkillID.ToString());
            subNode.SetAttribute(StateFilterAttributeStr, m_stateFilter.ToString());
            subNode.SetAttribute(OutRadiusAttributeStr, m_fOutRadius.ToString());
            subNode.SetAttribute(InRadiusAttributeStr, m_fInRadius.ToString());
            subNode.SetAttribute(OffsetDistAttributeStr, m_fOffsetDist.ToString());
            subNode.SetAttribute(OffsetDirAttributeStr, m_nDirFlag.ToString());
            subNode.SetAttribute(OffsetHightAttributeStr, m_npcOffsetHight.ToString());
            subNode.SetAttribute(PreExcuteAttributeStr, m_bPreExcute.ToString());
            subNode.SetAttribute(FilterTypeAttributeStr, m_nFilterType.ToString());
            subNode.SetAttribute(BuffIDSetAttributeStr, m_nBuffIDSet.ToString());
            subNode.SetAttribute(TargetCountAttributeStr, m_nTargetCount.ToString());
            subNode.SetAttribute(PvpTargetCountStr, m_pvpTargetCount.ToString());
            subNode.SetAttribute(FragileCargoType, m_fragileCargoType.ToString());
            subNode.SetAttribute(HitAudioNameAttribueStr, mHitAudioName);
            subNode.SetAttribute(ChainEffectIDStr, m_nChainID.ToString());
            subNode.SetAttribute(CampTypeStr, m_campType.ToString());
            subNode.SetAttribute(ModelFlashIDStr, m_modelFlashID.ToString());
            subNode.SetAttribute(ModelShakeIDStr, m_modelShakeID.ToString());
            return subNode;
        }

        public override void SaveBin(BinaryWriter bw)
        {
            // Writes a label and then a value for each field. LoadBin reads them in exactly this
            // order and skips the labels, so the order and value widths here must match it. Angle,
            // direction flag and the pre-execute flag are written as Int16.
            base.SaveBin(bw);
            bw.Write(AngleAttributeStr);
            bw.Write((Int16)m_nAngle);
            bw.Write(HitSkillAttributeStr);
            bw.Write(m_hitSkillID);
            bw.Write(HitSkill4CAttributeStr);
            bw.Write(m_hitSkillID4C);
            bw.Write(SelfSkillAttributeStr);
            bw.Write(m_selfSkillID);
            bw.Write(FriendSkillAttributeStr);
            bw.Write(m_friendSkillID);
            bw.Write(StateFilterAttributeStr);
            bw.Write(m_stateFilter);
            bw.Write(OutRadiusAttributeStr);
            bw.Write(m_fOutRadius);
            bw.Write(InRadiusAttributeStr);
            bw.Write(m_fInRadius);
            bw.Write(OffsetDistAttributeStr);
            bw.Write(m_fOffsetDist);
            bw.Write(OffsetDirAttributeStr);
            bw.Write((Int16)m_nDirFlag);
            bw.Write(OffsetHightAttributeStr);
            bw.Write(m_npcOffsetHight);
            bw.Write(PreExcuteAttributeStr);//! 是否在timeline计算之前执行
            // The bool is stored as a 16-bit 0 or 1.
            Int16 preExcute = (Int16)(m_bPreExcute == true ? 1 : 0);
            bw.Write(preExcute);
            bw.Write(PvpEnemySkillAttributeStr);
            bw.Write(m_pvpEnemySkillID);
            bw.Write(FilterTypeAttributeStr);
            bw.Write(m_nFilterType);
            bw.Write(BuffIDSetAttributeStr);
            bw.Write(m_nBuffIDSet);
            bw.Write(TargetCountAttributeStr);
            bw.Write(m_nTargetCount);
            bw.Write(PvpTargetCountStr);
            bw.Write(m_pvpTargetCount);
            bw.Write(FragileCargoType);
            bw.Write(m_fragileCargoType);
            bw.Write(HitAudioNameAttribueStr);
            if (string.IsNullOrEmpty(mHitAudioName))
                bw.Write("");
            else
                bw.Write(mHitAudioName);
            bw.Write(ChainEffectIDStr);
            bw.Write(m_nChainID);
            bw.Write(CampTypeStr);
            bw.Write(m_campType);
            bw.Write(ModelFlashIDStr);
            bw.Write(m_modelFlashID);
            bw.Write(ModelShakeIDStr);
            bw.Write(m_modelShakeID);
        }

        public override void LoadBin(byte[] sourceData, ref int index, ref int preLength, eSkillPro etype)
        {
            // Reads in the same order as SaveBin. Each LoadNoReturnBinName skips a label, and the
            // loader then reads a short, int, float or string of the width SaveBin wrote.
            base.LoadBin(sourceData, ref index, ref preLength, etype);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nAngle = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hitSkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_hitSkillID4C = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_selfSkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_friendSkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_stateFilter = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fOutRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fInRadius = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fOffsetDist = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nDirFlag = BinHelper.LoadBinShortValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_npcOffsetHight = BinHelper.LoadBinFloatValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            // Reads the Int16 written by SaveBin as a bool.
            m_bPreExcute = BinHelper.LoadBinBoolValue(sourceData, ref index, ref preLength);
            //对战场技能
            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_pvpEnemySkillID = (uint)BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nFilterType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nBuffIDSet = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nTargetCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_pvpTargetCount = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_fragileCargoType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            mHitAudioName = BinHelper.LoadBinName(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_nChainID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_campType = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_modelFlashID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);

            BinHelper.LoadNoReturnBinName(sourceData, ref index, ref preLength);
            m_modelShakeID = BinHelper.LoadBinIntValue(sourceData, ref index, ref preLength);
        }

        protected override void CopyData(SkillProperty sp)
        {
            // Copies the scope fields only when the target is a SkillScopeBaseProperty. For any
            // other target only the base fields are copied.
            base.CopyData(sp);
            SkillScopeBaseProperty ssbp = sp as SkillScopeBaseProperty;

            if (ssbp != null)
            {
                ssbp.m_nAngle = m_nAngle;

                ssbp.m_hitSkillID = m_hitSkillID;
                ssbp.m_hitSkillID4C = m_hitSkillID4C;
                ssbp.m_selfSkillID = m_selfSkillID;
                ssbp.m_friendSkillID = m_friendSkillID;
                ssbp.m_pvpEnemySkillID = m_pvpEnemySkillID;
                ssbp.m_stateFilter = m_stateFilter;

                ssbp.m_fOutRadius = m_fOutRadius;
                ssbp.m_fInRadius = m_fInRadius;
                ssbp.m_fOffsetDist = m_fOffsetDist;
                ssbp.m_nDirFlag = m_nDirFlag;
                ssbp.m_npcOffsetHight = m_npcOffsetHight;
                ssbp.m_bPreExcute = m_bPreExcute;

                ssbp.m_nFilterType = m_nFilterType;
                ssbp.m_nBuffIDSet = m_nBuffIDSet;
                ssbp.m_nTargetCount = m_nTargetCount;
                ssbp.m_pvpTargetCount = m_pvpTargetCount;
                ssbp.m_fragileCargoType = m_fragileCargoType;
                ssbp.mHitAudioName = mHitAudioName;

                ssbp.m_npcYOffset = m_npcYOffset;
                ssbp.m_nChainID = m_nChainID;
                ssbp.m_campType = m_campType;
                ssbp.m_modelFlashID = m_modelFlashID;
                ssbp.m_modelShakeID = m_modelShakeID;
            }
        }

        /**
         * 保存服务器相关数据
         */
        public override System.Xml.XmlElement SaveSrv(System.Xml.XmlDocument xmlDoc, System.Xml.XmlNode root)
        {
            // Pre-executed nodes write nothing for the server. The other nodes write one Atom
            // element with the type, timing, order and scope fields.
            if (m_bPreExcute)
            {
                //! 虚拟属性不做服务器逻辑
                return null;
            }

            System.Xml.XmlElement atomNode = xmlDoc.CreateElement("Atom");
            root.AppendChild(atomNode);
            if (atomNode == null)
            {
                return null;
            }

            System.Xml.XmlElement xmlType = xmlDoc.CreateElement(TypeAttribueStr);
            xmlType.InnerText = ((int)m_srvType).ToString();
            atomNode.AppendChild(xmlType);

            System.Xml.XmlElement xmlStartTime = xmlDoc.CreateElement(StartTimeAttribueStr);
            xmlStartTime.InnerText = m_fStartTime.ToString();
            atomNode.AppendChild(xmlStartTime);

            System.Xml.XmlElement xmlFinishTime = xmlDoc.CreateElement(FinishTimeAttribueStr);
            xmlFinishTime.InnerText = m_fFinishTime.ToString();
            atomNode.AppendChild(xmlFinishTime);

            System.Xml.XmlElement xmlOrder = xmlDoc.CreateElement(OrderAttribueStr);
            xmlOrder.InnerText = PropertyOrder.ToString();
            atomNode.AppendChild(xmlOrder);

            System.Xml.XmlElement xmlAngle = xmlDoc.CreateElement(AngleAttributeStr);
            xmlAngle.InnerText = m_nAngle.ToString();
            atomNode.AppendChild(xmlAngle);

            System.Xml.XmlElement xmlHitSkillID = xmlDoc.CreateElement(HitSkillAttributeStr);
            xmlHitSkillID.InnerText = m_hitSkillID.ToString();
            atomNode.AppendChild(xmlHitSkillID);

            {
                System.Xml.XmlElement xmlOutRadius = xmlDoc.CreateElement(OutRadiusAttributeStr);
                // Radii and distances go to the server as hundredths truncated to int. For
                // example, 2.5 becomes 250 and 1.237 becomes 123.
                int roundoutRadius = (int)(100f * m_fOutRadius);
                xmlOutRadius.InnerText = roundoutRadius.ToString();
                atomNode.AppendChild(xmlOutRadius);

                System.Xml.XmlElement xmlInRadius = xmlDoc.CreateElement(InRadiusAttributeStr);
                roundoutRadius = (int)(m_fInRadius * 100f);
                xmlInRadius.InnerText = roundoutRadius.ToString();
                atomNode.AppendChild(xmlInRadius);
            }

            // m_hitSkillID, m_hitSkillID4C, m_selfSkillID, m_friendSkillID, 这些场景技能不能在服务器触发
            System.Xml.XmlElement xmlSelfSkillID = xmlDoc.CreateElement(SelfSkillAttributeStr);
            xmlSelfSkillID.InnerText = m_selfSkillID.ToString();
            atomNode.AppendChild(xmlSelfSkillID);

            System.Xml.XmlElement xmlFriendSkillID = xmlDoc.CreateElement(FriendSkillAttributeStr);
            xmlFriendSkillID.InnerText = m_friendSkillID.ToString();
            atomNode.AppendChild(xmlFriendSkillID);

            System.Xml.XmlElement xmlNpcDir = xmlDoc.CreateElement(NpcDirAttributeStr);
            xmlNpcDir.InnerText = m_npcDirFlg.ToString();
            atomNode.AppendChild(xmlNpcDir);

            System.Xml.XmlElement xmlNpcDist = xmlDoc.CreateElement(NpcDistAttributeStr);
            // Uses the same ×100 truncation as the radii, so 3.75 becomes 375.
            int roundvalue = (int)(m_npcDist * 100.0f);
            xmlNpcDist.InnerText = roundvalue.ToString();
            atomNode.AppendChild(xmlNpcDist);

            System.Xml.XmlElement xmlOffsetDist = xmlDoc.CreateElement(OffsetDistAttributeStr);
            roundvalue = (int)(m_fOffsetDist * 100.0f);
            xmlOffsetDist.InnerText = roundvalue.ToString();
            atomNode.AppendChild(xmlOffsetDist);

            System.Xml.XmlElement xmlOffsetDir = xmlDoc.CreateElement(OffsetDirAttributeStr);
            xmlOffsetDir.InnerText = m_nDirFlag.ToString();
            atomNode.AppendChild(xmlOffsetDir);

            System.Xml.XmlElement xmlFilterType = xmlDoc.CreateElement(FilterTypeAttributeStr);
            xmlFilterType.InnerText = m_nFilterType.ToString();
            atomNode.AppendChild(xmlFilterType);

            System.Xml.XmlElement xmlBuffIDSet = xmlDoc.CreateElement(BuffIDSetAttributeStr);
            xmlBuffIDSet.InnerText = m_nBuffIDSet.ToString();
            atomNode.AppendChild(xmlBuffIDSet);

            System.Xml.XmlElement xmlTargetCount = xmlDoc.CreateElement(TargetCountAttributeStr);
            xmlTargetCount.InnerText = m_nTargetCount.ToString();
            atomNode.AppendChild(xmlTargetCount);

            System.Xml.XmlElement xmlFragileCargoType = xmlDoc.CreateElement(FragileCargoType);
            xmlFragileCargoType.InnerText = m_fragileCargoType.ToString();
            atomNode.AppendChild(xmlFragileCargoType);

            System.Xml.XmlElement xmlPvpEnemySkillID = xmlDoc.CreateElement(PvpEnemySkillAttributeStr);
            xmlPvpEnemySkillID.InnerText = m_pvpEnemySkillID.ToString();
            atomNode.AppendChild(xmlPvpEnemySkillID);

            System.Xml.XmlElement xmlDeathEffectProbability = xmlDoc.CreateElement(DeathEffectProbabilityAttributeStr);
            xmlDeathEffectProbability.InnerText = DeathEffectProbability.ToString();
            atomNode.AppendChild(xmlDeathEffectProbability);

            return atomNode;
        }
    }
}
