/*
 * Fires one-time monster skills as the actor's HP falls below configured percentage thresholds.
 * OnAwake loads the monster's configuration by its config ID and starts an empty record of fired
 * thresholds. Each tick, every newly crossed threshold is recorded with its skill ID and a false
 * flag. The whole record is published to the blackboard entry named by skillListBBName. The task
 * succeeds on ticks that add at least one entry.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_Actor;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("CheckOneTimeSkill")]
    public class CheckOneTimeSkill : Conditional
    {
        public SharedString skillListBBName;
        private IActor m_self;
        private BlackBoard BB;

        /// <summary>
        /// Keyed by threshold index; each value pairs the skill ID from oneTimeSkillList with a
        /// flag that starts false. An index is added once, so each threshold fires only once per
        /// awake.
        /// </summary>
        private Dictionary<int,KeyValuePair<uint,bool>> m_oneTimeSkillData;

        private MonsterProperty monsterAttr = MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                IDataCenter dataCenter = Framework.GameKernel.Get<IDataCenter>();
                IResBinData ResData = dataCenter.GetDataType<IResBinData>();
                // Falls back to DummyObj only when no actor resolves; otherwise whatever the data
                // center returns for the config ID is used.
                monsterAttr = ResData.GetMonsterAttrByID((int)m_self.GetConfigID());
            }

            // A fresh dictionary on awake means thresholds fired in an earlier run can fire again.
            m_oneTimeSkillData = new Dictionary<int,KeyValuePair<uint,bool>>();
        }

        private bool RefreshSkillShouldFire()
        {
            bool ret = false;
            float curHP = m_self.GetActorData().Hp;
            float maxHP = m_self.GetActorData().MaxHp;

            // Float division: HP 300 of 1000 gives 0.3, i.e. 30, which passes a limit of 50 but
            // not one of 25. A MaxHp of 0 yields infinity or NaN, and neither passes any
            // threshold.
            float curPre = curHP/maxHP;
            for (int i = 0; i < monsterAttr.oneTimeLimit.Count; i++)
            {
                // oneTimeLimit and oneTimeSkillList are read with the same index, so their entries
                // must line up; several thresholds crossed at once are all added on the same tick.
                if(curPre*100 <= monsterAttr.oneTimeLimit[i] && !m_oneTimeSkillData.ContainsKey(i))
                {
                    m_oneTimeSkillData.Add(i,new KeyValuePair<uint, bool>(monsterAttr.oneTimeSkillList[i],false));
                    ret = true;
                    BB.SetEnumerable(skillListBBName.Value, m_oneTimeSkillData);
                }
            }

            if(ret)
                BB.SetEnumerable(skillListBBName.Value, m_oneTimeSkillData);

            return ret;
        }
        public override TaskStatus OnUpdate()
        {
            if (RefreshSkillShouldFire())
                return TaskStatus.Success;

            return TaskStatus.Failure;

        }
    }
}
