/*
 * Behavior-tree action that aims the actor at the nearest reachable scene-switch point of the
 * current level. OnAwake copies the level's scene switches into a list, reading level data from
 * the multiplayer level system or else from the single-player level system, and returns early if
 * any link is missing. OnUpdate picks the reachable switch with the smallest horizontal distance,
 * writes its position to AimPosition, sets the agent's stopping distance to zero and succeeds.
 * With no switches, or none reachable, it fails.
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
    public class AIPlayerGuardSwitchPos : Action
    {
        
        NS_Actor.IActor m_self = null;
        List<NS_Level.LevelSceneSwitch> m_LevelSceneSwitchList = new List<NS_Level.LevelSceneSwitch>();
        public SharedVector3 AimPosition;
        NavMeshAgent m_navAgent;
        public override void OnAwake()
        {
            base.OnAwake();

            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            NS_Level.LevelDataInfo levelData = null;
            if (Framework.GameKernel.IsInMultiPlayerLevel())
            {
                levelData = Framework.GameKernel.GetLevelSysMulti().GetLevelBatchDataCenter().GetDataInfo();
            }
            else
            {
                NS_Level.LevelSys levelSys = Framework.GameKernel.GetLevelSys();
                // An early return leaves the list empty and m_navAgent unset; OnUpdate then fails
                // at its empty-list check before touching the agent.
                if (levelSys == null) { return; }
                NS_Level.LevelBatchDataCenter levelBatch = levelSys.GetLevelBatchDataCenter();
                if (levelBatch == null) { return; }
                levelData = levelBatch.GetDataInfo();
            }
            if (levelData == null) { return; }
            // Clearing first keeps a repeated OnAwake from duplicating the switch entries.
            m_LevelSceneSwitchList.Clear();
            for (int i = 0; i < levelData.SceneSwitchs.Length; i++)
            {
                m_LevelSceneSwitchList.Add(levelData.SceneSwitchs[i]);
            }
            m_navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (m_LevelSceneSwitchList.Count <= 0)
            {
                return TaskStatus.Failure;
            }
            Vector3 position = m_self.transForm.position;
            float distance = float.MaxValue;
            bool canMove = false;
            for (int i = 0; i < m_LevelSceneSwitchList.Count; i++)
            {
                // Only switches that IsCanMoveTo reports as reachable from the current position
                // are considered at all.
                if (NS_AI.AICommon.IsCanMoveTo(null,position, m_LevelSceneSwitchList[i].normalAttr.Position.V3))
                {
                    // This is a squared distance that ignores height. For example, from the origin
                    // a switch at (3,5,4) scores 25 and one at (0,0,6) scores 36, so the first
                    // wins despite its height.
                    float tempDist = UtilTool.GetSqrDistNoYAxis(m_LevelSceneSwitchList[i].normalAttr.Position.V3, position);
                    if (tempDist < distance)
                    {
                        distance = tempDist;
                        AimPosition.Value = m_LevelSceneSwitchList[i].normalAttr.Position.V3;
                        canMove = true;
                    }
                }
            }
            // Zeroing the stopping distance makes the agent move onto the point itself; it happens
            // before the result is known, so it also applies when the task fails.
            m_navAgent.stoppingDistance = 0f;
            if (!canMove)
            {
                return TaskStatus.Failure;
            }
            else
            {
                return TaskStatus.Success;
            }
        }
    }
    
        
}
