/*
 * Succeeds when the monster config's trigger bitmask contains any of the types listed in
 * triggerTypeList. OnAwake loads the owner's actor and its monster config once. Before that, or
 * for an owner with no actor, the DummyObj placeholder is what gets checked. Unlike the
 * AIConditionalBase tasks, this one derives from Conditional directly and holds no blackboard.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using cs;
using NS_DataCenter;
using Framework;
using dataconfig;
//检测触发器
namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Trigger")]
    [TaskDescription("check AIIsTimerEnable")]
    public class AICheckTriggerType : Conditional
    {
        /// <summary>
        /// ETT_NULL entries are skipped, and an empty list makes the task fail.
        /// </summary>
        public List<EnmTriggerType> triggerTypeList = new List<EnmTriggerType>();

        private IActor m_self;
        /// <summary>
        /// Starts as the shared placeholder so the bitmask can be read before OnAwake has found a
        /// real config.
        /// </summary>
        private MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;

        public bool CheckTriggerList()
        {
            var ret = false;
            var count = this.triggerTypeList.Count;

            // The scan stops at the first type found in the mask.
            for (var i = 0; i < count; i++)
            {
                int trigerType = (int)(this.triggerTypeList[i]);
                if (trigerType != (int)EnmTriggerType.ETT_NULL)
                {
                    if (UtilTool.IsBitMask(this.m_monsterProperty.triggerType, trigerType))
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (this.m_self != null)
            {
                this.m_monsterProperty = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(
                    (int)this.m_self.GetConfigID());
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (this.CheckTriggerList())
            {
                return TaskStatus.Success;
            }
            else
            {
                return TaskStatus.Failure;
            }
        }
    }
}
