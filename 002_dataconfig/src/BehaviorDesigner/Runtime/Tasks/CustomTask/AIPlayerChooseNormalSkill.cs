/*
 * Prepares the current normal attack for the behavior tree. Each update reads the normal skill ID
 * from the actor's skill input controller and stores it on the blackboard. When that skill exists
 * and is off cooldown, the update also publishes the skill's ID, buff-adjusted change time, attack
 * range bounds and lock-target flag, then succeeds.
 */
using System.Linq;
using System.Collections.Generic;

using NS_AI;
using NS_SkillSys;
using NS_Battle;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    /// <summary>
    /// Holds a release flag: Expire sets it, Reset clears it, and IsReleased reports it.
    /// </summary>
    public class AIPlayerSkillInfo : System.Object
    {
        public int m_realIndex;
        public int m_uExpandValue;
        public bool m_bReleased;
        public List<SkillInfo> m_skillList;

        public void Expire()
        {
            m_bReleased = true;
        }
        public bool IsReleased()
        {
            return m_bReleased;
        }
        public void Reset()
        {
            m_bReleased = false;
        }
    };

    /// <summary>
    /// 普攻技能选择
    /// </summary>
    [TaskCategory("Player")]
    [TaskDescription("AIPlayerChooseNormalSkill")]
    public class AIPlayerChooseNormalSkill : Action
    {
        public BehaviorDesigner.Runtime.SharedInt skillIDVariable;
        public BehaviorDesigner.Runtime.SharedFloat frequenceVariable;
        public string BB_rangeVariable;
        public string BB_rangeMin;
        public SharedInt m_curSkillIndex;

        private IActor m_self;
        private BlackBoard BB;
        private SkillInputCtrl m_SkillInput;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            // The cast requires the actor's skill controller to be a SkillInputCtrl; otherwise it
            // throws at awake.
            m_SkillInput = (SkillInputCtrl)m_self.skillCtrl;
            InitSkillList();
        }

        private void InitSkillList()
        {
        }

        public override TaskStatus OnUpdate()
        {
            // Keeps the shared index in the range 0 to 3 for non-negative values. For example, -1
            // becomes 0 and 6 becomes 2.
            if (m_curSkillIndex.Value == -1)
            {
                m_curSkillIndex.Value = 0;
            }
            else
            {
                m_curSkillIndex.Value = (m_curSkillIndex.Value % 4);
            }

            SkillInfo skillInfo = m_self.skillCtrl.GetSkillInCtrlByID(m_SkillInput.GetCurNormalSkillID());
            // The skill ID is written even when the skill is then rejected for being missing or on
            // cooldown.
            BB.SetULong(AINames.BB_NormalSkillUId, m_SkillInput.GetCurNormalSkillID());
            if (skillInfo == null || skillInfo.IsInCD())
            {
                return TaskStatus.Failure;
            }

            uint skillId = skillInfo.GetID();
            skillIDVariable.Value = (int)skillId;
            SkillInfo skillInfoByBuff = m_self.skillCtrl.GetSkillInfoByBuff(skillId);
            // The change time comes from the buff-adjusted skill looked up by the same ID, not
            // from skillInfo itself.
            frequenceVariable.Value = skillInfoByBuff.GetChangeTime();
            // Negative distances are clamped to 0 before being written to the blackboard; both
            // range keys are set per task.
            float aiSkillDis = System.Math.Max(0, skillInfo.GetMaxAttackDistance());
            BB.SetFloat(BB_rangeVariable, aiSkillDis);
            BB.SetFloat(BB_rangeMin, System.Math.Max(0, skillInfo.GetMinAttackDistance()));
            BB.SetBool(AINames.BB_onAttack, true);

            BB.SetBool(BB_isLockTarget, skillInfo.GetIsLockTarget != 0);

            return TaskStatus.Success;
        }

        /// <summary>
        /// Blackboard key for the lock-target flag, with isLockTarget as its default.
        /// </summary>
        public string BB_isLockTarget = "isLockTarget";
    }
}
