/*
 * Moves an actor into position for a skill and then casts it. Both entry points store the request
 * in one reused cache struct. If the actor's movement component reports that the cast position is
 * out of range, that component gets the position plus a completion callback and the cast is
 * deferred; otherwise the actor is placed there and the skill fires at once. NpcCastSkill drives
 * monsters through monsterNavMoveComp and CastSkill. ReceiveSkill handles a server skill
 * notification through playerTransSyncComp and casts with CastActiveSkillNotSendSrv. The return
 * value is true only when the cast happened immediately.
 */
using cs;
using UnityEngine;

namespace NS_Actor
{
    public class SkillDecisionMoveComp : BaseComponent
    {
        /// <summary>
        /// Shared by both paths and by the deferred callbacks, which read it when the move
        /// completes. A new request before that point overwrites the fields the callback will use.
        /// </summary>
        DoSkillInfoCache m_Cache = default(DoSkillInfoCache);

        public SkillDecisionMoveComp()
        {
            m_type = ComponentType.COMP_SKILL_DECISION_MOVE_CTRL;
        }

        #region Base Method
        public override void Initialize(IActor actor)
        {
            base.Initialize(actor);
            // Registers this component on the actor so other code can reach it through
            // skillDesicionMoveCtrl; Uninitialize clears that link after Reset.
            GetActor().skillDesicionMoveCtrl = this;
        }

        public override void Uninitialize()
        {
            Reset();
            if (GetActor() != null)
            {
                GetActor().skillDesicionMoveCtrl = null;
            }
            base.Uninitialize();
        }

        public override void Reset()
        {
            base.Reset();

            // Clear empties the cached request on reuse, though TrueSkillFlag is left untouched.
            m_Cache.Clear();
        }
        #endregion

        #region 功能
        /// <summary>
        /// 怪物放技能
        /// </summary>
        /// <param name="skillid"></param>
        /// <param name="dir"></param>
        /// <param name="curPos"></param>
        public bool NpcCastSkill(uint skillid, Vector3 dir, Triple curPos)
        {
            if (GetActor() == null)
            {
                return false;
            }

            // A null position rejects the request before the cache is touched.
            if (null == curPos)
            {
                return false;
            }

            // The cache is not cleared on this path, so Dir, IsPvpNotMoveFlag and TrueSkillFlag
            // keep whatever an earlier request left.
            m_Cache.SkillID = skillid;
            m_Cache.IsNeedSelectTarget = false;
            m_Cache.Pos = UtilTool.TripleToVector3(curPos);
            // The adjusted value replaces Pos, and this is what the range check, the forced move
            // target and the later drift check in DoAISkill all use.
            m_Cache.Pos = Utility_GameObject.AdjustPosition(m_Cache.Pos, 10f);

            if (GetActor().monsterNavMoveComp != null && GetActor().monsterNavMoveComp.CheckTargetPosOutDist(m_Cache.Pos))
            {
                // Records where the actor stood when the move began; it is only reported in the
                // DoAISkill warning.
                m_Cache.DoSkillPos = GetActor().GetPosition();
                GetActor().monsterNavMoveComp.SetForceTargetPos(m_Cache.Pos, dir);
                // Deferred path: DoAISkill runs when the nav move completes, and false tells the
                // caller nothing was cast yet.
                GetActor().monsterNavMoveComp.SetMoveCompleteCallBack(DoAISkill);
                return false;
            }

            // In range, the actor is snapped to the position, its nav movement is stopped, and the
            // skill is cast synchronously.
            GetActor().SetPosition(m_Cache.Pos);
            if (GetActor().monsterNavMoveComp != null)
            {
                GetActor().monsterNavMoveComp.Stop();
            }
            DoAISkill();

            return true;
        }

        public bool ReceiveSkill(CSDoSkillNotify doSkillNtf)
        {
            if (GetActor() == null)
            {
                return false;
            }

            if (doSkillNtf == null)
            {
                return false;
            }

            // Any in-progress sync move is completed first, before the cache is rebuilt and the
            // range is checked.
            if (GetActor().playerTransSyncComp != null)
            {
                GetActor().playerTransSyncComp.ImmediatelyMoveComplete();
            }

            m_Cache.Clear();

            m_Cache.Pos = UtilTool.TripleToVector3(doSkillNtf.CurPos);
            m_Cache.Dir = UtilTool.TripleToVector3(doSkillNtf.Dir);
            m_Cache.SkillID = doSkillNtf.SkillID;
            m_Cache.IsNeedSelectTarget = false;
            m_Cache.TrueSkillFlag = doSkillNtf.TrueSkillFlag;
            // A non-empty target list sets IsPvpNotMoveFlag, which is passed on to
            // CastActiveSkillNotSendSrv.
            if (doSkillNtf.Target != null && doSkillNtf.Target.Count > 0)
            {
                m_Cache.IsPvpNotMoveFlag = true;
            }

            // The range check uses the raw notified position, while the forced move goes to the
            // adjusted one. DoSkill is registered as the callback before the move starts.
            if (GetActor().playerTransSyncComp != null && GetActor().playerTransSyncComp.CheckTargetPosOutDist(m_Cache.Pos))
            {
                GetActor().playerTransSyncComp.SetMoveCompleteCallBack(DoSkill);
                GetActor().playerTransSyncComp.SetForceTargetPos(Utility_GameObject.AdjustPosition(m_Cache.Pos,10f), 0.05f);
                return false;
            }

            DoSkill();
            return true;
        }

        void DoSkill()
        {
            if (GetActor() == null)
            {
                return;
            }

            if (!CheckExcuteSkill(m_Cache.SkillID))
            {
                return;
            }

            // The position is adjusted again here, so both the immediate and the deferred paths
            // place the actor at the adjusted point and face Dir before casting.
            GetActor().SetPosition(Utility_GameObject.AdjustPosition(m_Cache.Pos, 10f));
            GetActor().SetDir(m_Cache.Dir, true);
            if (GetActor().skillCtrl != null)
            {
                GetActor().skillCtrl.CastActiveSkillNotSendSrv(m_Cache.SkillID, m_Cache.IsNeedSelectTarget, m_Cache.IsPvpNotMoveFlag, m_Cache.TrueSkillFlag);
            }
        }

        /// <summary>
        /// Filters only outside release builds. There, a beast whose data lists skills but lacks
        /// this id is refused. Missing data, beasts with an empty skill list, non-beasts and all
        /// release builds pass.
        /// </summary>
        bool CheckExcuteSkill(uint skillId)
        {
            if (!BuildManifestUtility.GetBuildManifest().IsReleaseVer)
            {
                if (GetActor().IsBeast)
                {
                    NS_Beast.BeastData data = GetActor().GetActorData() as NS_Beast.BeastData;
                    if (data != null && !data.IsEmptySkill() && !data.HasSkill(skillId))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 单机类副本使用虚拟随机目标,Debug这里是否正确
        /// </summary>
        void DoAISkill()
        {
            if (GetActor() == null)
            {
                return;
            }

            // Positions before and after CastSkill are compared with the cached target. A squared
            // horizontal distance above 25 (more than 5 units) logs a warning but does not undo
            // the cast.
            Vector3 firstPos = GetActor().GetPosition();
            GetActor().skillCtrl.CastSkill(m_Cache.SkillID, m_Cache.IsNeedSelectTarget, null);
            Vector3 cachePos = m_Cache.Pos;
            Vector3 lastPos = GetActor().GetPosition();
            if (UtilTool.GetSqrDistNoYAxis(cachePos, lastPos) > 25.0f)
            {
                Debug.LogWarningFormat("Monster Do Skill Error DoSkillPos:{0}, CachePos:{1}, FirstPos:{2}, LastPos:{3}, Dis:{4}, CacheSkillID:{5}",
                    m_Cache.DoSkillPos, cachePos, firstPos, lastPos, Vector3.Distance(cachePos, lastPos), m_Cache.SkillID);
            }
        }
        #endregion

        #region class Cache
        /// <summary>
        /// A struct held in a field, so Clear and the assignments edit the field in place rather
        /// than a copy.
        /// </summary>
        struct DoSkillInfoCache
        {
            // 是否有效数据
            public bool BValid;

            // 技能ID
            public uint SkillID;

            // 释放技能时的位置
            public Vector3 DoSkillPos;

            // 目标位置
            public Vector3 Pos;

            // 方向
            public Vector3 Dir;

            // 是否需要选择靶子
            public bool IsNeedSelectTarget;

            public bool IsPvpNotMoveFlag;

            public bool TrueSkillFlag;

            /// <summary>
            /// TrueSkillFlag is not reset here, which is why ReceiveSkill assigns it explicitly
            /// after clearing.
            /// </summary>
            public void Clear()
            {
                BValid = false;
                IsNeedSelectTarget = false;
                IsPvpNotMoveFlag = false;
                Pos = Vector3.zero;
                Dir = Vector3.zero;
                DoSkillPos = Vector3.zero;
                SkillID = 0;
            }
        }
        #endregion
    }
}
