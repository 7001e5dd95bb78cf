using System.Collections.Generic;
using UnityEngine;
using NS_Actor;
using NS_Battle;

namespace NS_SkillSys
{
    /// <summary>
    /// The lock fan in front of an actor that picks a skill's target: the skill's lock angle and
    /// inner/outer lock distances (from the skill table) around the actor's facing, or around the
    /// joystick direction while the stick is held. The pick itself is the filter's
    /// (LockTypeComplicateCircle by default).
    /// </summary>
    public class CFanBody
    {
        /// <summary>Picks the best target among list inside the fan; null when none survives.</summary>
        public interface filterFun
        {
            IActor FilterActorList(IActor selfActor, bool bHadJostick, Vector3 originPos, Vector3 vForward, float innerDis, float outDis, float fAngle, uint uTargetType, List<IActor> list);
        }

        private IActor m_owner;
        private filterFun m_filter = LockTypeComplicateCircle.Instance;

        public CFanBody(IActor owner)
        {
            m_owner = owner;
        }

        /// <summary>Turns the owner on the ground plane to face target before the skill is cast.</summary>
        public void CorrectDirBeforeDoSkill(SkillInfo skillInfo, IActor target)
        {
            if (m_owner == null || target == null || skillInfo == null)
            {
                return;
            }
            Vector3 dir = target.GetPosition() - m_owner.GetPosition();
            dir.y = 0;
            if (dir.sqrMagnitude > 0.0001f)
            {
                m_owner.SetDir(dir.normalized, true);
            }
        }

        /// <summary>
        /// The target the skill locks when the owner has none: the filter's pick among the level's
        /// actors inside the skill's lock fan. The owner is turned to face it.
        /// </summary>
        public IActor CheckLockActor(SkillInfo skillInfo)
        {
            if (m_owner == null || skillInfo == null)
            {
                return null;
            }
            bool bHadJostick = MoveCtrl.Instance.JiggleInput && MoveCtrl.Instance.JiggleDir.sqrMagnitude > 0.0001f;
            Vector3 vForward = bHadJostick ? MoveCtrl.Instance.JiggleDir : m_owner.GetDir();
            vForward.y = 0;
            IActor target = m_filter.FilterActorList(m_owner, bHadJostick, m_owner.GetPosition(), vForward.normalized,
                skillInfo.GetLockInnerDist, skillInfo.GetLockOutDist, skillInfo.GetLockAngle,
                skillInfo.m_xlsData.uTargetType, LevelActorMgr.Instance.GetActorList());
            if (target != null)
            {
                CorrectDirBeforeDoSkill(skillInfo, target);
            }
            return target;
        }
    }
}
