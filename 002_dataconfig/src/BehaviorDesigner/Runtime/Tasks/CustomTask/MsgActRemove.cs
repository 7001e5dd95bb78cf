/*
 * Removes from the blackboard the entry whose key is the name of the PropertyType enum value, and
 * always succeeds.
 */
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_SkillSys;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Message")]
    [TaskDescription("is message arrived")]
    public class MsgActRemove : Action
    {
        public eSkillPro PropertyType;

        private BlackBoard BB;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // The key is the enum member's name, so it matches only entries stored under that same
            // string.
            BB.Remove(PropertyType.ToString());
            return TaskStatus.SUCCESS;
        }
    }
}
