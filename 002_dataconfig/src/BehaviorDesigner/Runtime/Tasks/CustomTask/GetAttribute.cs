/*
 * Reads the integer attribute selected by attrID from the owner's actor data and stores it on the
 * blackboard under BB_Save, always succeeding.
 */
using System;
using UnityEngine;
using NS_SkillSys;
using NS_Actor;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using cs;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("get player attribute from ACTOR_ATTRIBUTE_TYPE")]
    public class GetAttribute : Action
    {
        public string BB_Save;

        public cs.ActorAttrEnum attrID;

        private IActor m_self;
        private BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();

            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // After the uint cast, values above int.MaxValue wrap to negative when stored; for
            // example, 4294967295 is stored as -1.
            uint value = (uint)m_self.GetActorData().GetIntValue((uint)attrID);
            BB.SetInt(BB_Save, (int)value);
            return TaskStatus.Success;
        }
    }
}
