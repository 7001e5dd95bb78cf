/*
 * Behavior-tree action that steers the actor to the oldest pending level trigger. OnAwake
 * registers three Messenger listeners. Each MSG_LEVEL_CREATE_NEXT_TRIGGER appends a TriggerInfo
 * with the group ID, nFlckID and attributes, and both trigger-done messages remove entries that
 * match the group and nFlckID. OnUpdate takes the first queued entry's position, passes it through
 * Utility_GameObject.AdjustPosition, stores the result in AimPosition with a zero stopping
 * distance and succeeds. With nothing pending it fails.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Security.Cryptography;
using UnityEngine.AI;
using cs;
using dataconfig;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;


namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Player")]
    [TaskDescription("guard for objects, return success if guard broken, otherwise return running")]
    public class TriggerInfo
    {
        public int nGrpID;
        public int nFlckID;
        public NS_Level.NormalAttr normalAttr;
    }
    public class AIPlayerGuardTrigger : Action
    {
        public SharedVector3 AimPosition;
        /// <summary>
        /// Entries are kept in arrival order, so index 0 is the earliest trigger not yet reported
        /// done.
        /// </summary>
        List<TriggerInfo> m_triggerList = new List<TriggerInfo>();
        NavMeshAgent m_navAgent;
        public override void OnAwake()
        {
            base.OnAwake();
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
            RegisterEvent();
        }
        /// <summary>
        /// Called from OnAwake; the registered handlers keep this task instance reachable from
        /// Messenger.
        /// </summary>
        private void RegisterEvent()
        {
            Messenger.AddListener<int, int, NS_Level.NormalAttr>("MSG_LEVEL_CREATE_NEXT_TRIGGER", On_MSG_LEVEL_CREATE_NEXT_TRIGGER);
            Messenger.AddListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", On_MSG_LEVEL_TRIGGER_DONE);
            // Both done messages share one handler because they carry the same three int
            // arguments.
            Messenger.AddListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE_SCRIPT", On_MSG_LEVEL_TRIGGER_DONE);
        }
        /// <summary>
        /// Removes the same three listeners; removal uses the same delegate signatures as
        /// registration so the handlers are matched.
        /// </summary>
        private void UnRegisterEvent()
        {
            Messenger.RemoveListener<int, int, NS_Level.NormalAttr>("MSG_LEVEL_CREATE_NEXT_TRIGGER", On_MSG_LEVEL_CREATE_NEXT_TRIGGER);
            Messenger.RemoveListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE", On_MSG_LEVEL_TRIGGER_DONE);
            Messenger.RemoveListener<int, int, int>("MSG_LEVEL_TRIGGER_DONE_SCRIPT", On_MSG_LEVEL_TRIGGER_DONE);
        }
        void On_MSG_LEVEL_CREATE_NEXT_TRIGGER(int nGrpID, int nFlckID, NS_Level.NormalAttr normalAttr)
        {
            TriggerInfo triggerInfo = new TriggerInfo();
            triggerInfo.nGrpID = nGrpID;
            triggerInfo.nFlckID = nFlckID;
            triggerInfo.normalAttr = normalAttr;
            m_triggerList.Add(triggerInfo);
        }

        void On_MSG_LEVEL_TRIGGER_DONE(int nGrpID, int nFlckID, int nTriggerCnt)
        {
            for (int i = 0; i < m_triggerList.Count; i++)
            {
                // An entry is removed only when both the group ID and nFlckID match.
                if (m_triggerList[i].nFlckID == nFlckID
                    && m_triggerList[i].nGrpID == nGrpID)
                {
                    m_triggerList.Remove(m_triggerList[i]);
                }
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (m_triggerList.Count <= 0)
            {
                return TaskStatus.Failure;
            }
            // Only the first entry is used; later triggers wait until it is removed by a done
            // message.
            NS_Level.NormalAttr na = m_triggerList[0].normalAttr;
            Vector3 aimPos = Vector3.zero;
            aimPos = Utility_GameObject.AdjustPosition(na.Position.V3, 10);
            AimPosition.Value = aimPos;
            // A zero stopping distance makes the agent move onto the aim point rather than
            // stopping short of it.
            m_navAgent.stoppingDistance = 0f;
            return TaskStatus.Success;
        }

    }
}
