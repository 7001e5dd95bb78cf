/*
 * Succeeds only when none of the monster's configured special skills is in cooldown. It looks each
 * one up in the owner's skill controller every tick. The configuration is loaded once in OnAwake
 * by the owner's config ID. An empty special-skill list always succeeds.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_Actor;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("is skill release")]
    public class IsReleaseSkill : Conditional
    {
        private IActor m_self;

        /// <summary>
        /// Stays DummyObj when the owner does not resolve, so OnUpdate then walks the dummy's
        /// specialSkills.
        /// </summary>
        private MonsterProperty monsterAttr = MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                IDataCenter dataCenter = Framework.GameKernel.Get<IDataCenter>();
                IResBinData ResData = dataCenter.GetDataType<IResBinData>();
                monsterAttr = ResData.GetMonsterAttrByID((int)m_self.GetConfigID());
            }
        }

        public override TaskStatus OnUpdate()
        {
            int i = 0;
            uint id;
            // Stops at the first special skill found in cooldown; e.g. with skills A and B, A
            // ready and B in cooldown, the task fails after checking B.
            while (i < monsterAttr.specialSkills.Count)
            {
                id = monsterAttr.specialSkills[i];
                if(m_self.skillCtrl.GetSkillInCtrlByID(id).IsInCD())
                {
                    return TaskStatus.Failure;
                }
                i++;
            }

            return TaskStatus.Success;
        }
    }
}
