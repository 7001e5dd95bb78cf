/*
 * Hides the owner's actor by deactivating its GameObject; it always reports Success, even when
 * there is no GameObject to hide.
 */
using System;
using UnityEngine;
using NS_SkillSys;
using NS_Actor;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("DisAppear")]
    public class DisAppear : Action
    {
        private IActor m_self;

        public override void OnAwake()
        {
            base.OnAwake();
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // A deactivated GameObject stops its components' updates and rendering until it is
            // reactivated.
            if (m_self.gameObject != null)
            {
                m_self.gameObject.SetActive(false);
            }

            return TaskStatus.Success;
        }
    }
}
