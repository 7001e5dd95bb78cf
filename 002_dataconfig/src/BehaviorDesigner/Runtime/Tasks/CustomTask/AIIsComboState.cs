/*
 * Checks whether the monster is in the middle of a combo. BB_LastSkillComboIndex holds a position
 * in the config's comboSkills list, with -1 meaning none. Without checkCurSkill, any in-range
 * index succeeds. With it, the current common skill must equal the combo entry at that index.
 * Otherwise the index is reset to -1 and the combo is dropped.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;
using Framework;
using dataconfig;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check AIIsComboState")]
    public class AIIsComboState : Conditional
    {
        public bool checkCurSkill = false;
        private IActor m_self;
        private BlackBoard m_blackBoard;
        private MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (this.m_self != null)
            {
                this.m_monsterProperty = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(
                    (int)this.m_self.GetConfigID());
            }
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (CheckState())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        private bool CheckState()
        {
            uint curSkillId = this.m_self.skillCtrl.GetCurCommonSkillID();
            // -1 is returned when no index is stored, and it fails the range check below.
            long comboIndex = m_blackBoard.GetData(BlackBoard.BB_LastSkillComboIndex, -1);
            // Example: with three comboSkills, only indices 0 to 2 pass; 3 or -1 fails.
            if (this.m_monsterProperty.Invalid() || comboIndex > (m_monsterProperty.comboSkills.Count - 1) || comboIndex < 0)
            {
                return false;
            }
            if (!checkCurSkill)
            {
                return true;
            }
            uint curComboId = m_monsterProperty.comboSkills[(int)comboIndex];
            if (curSkillId != curComboId)
            {
                // After the reset, later updates fail at the range check until something stores a
                // new index.
                m_blackBoard.SetData(BlackBoard.BB_LastSkillComboIndex, -1);
                return false;
            }
            return true;
        }
    }
}
