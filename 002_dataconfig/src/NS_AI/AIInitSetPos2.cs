/*
 * Teleports the owning monster toward its current target so the target ends up just inside the
 * reach of the monster's first normal skill. It plays a leave effect at the old spot and an enter
 * effect at the new one. OnAwake caches the blackboard, the actor's radius, that skill, and the
 * two effect IDs and paths from global and effect config. If the skill cannot be found, a flag
 * makes every update fail. OnUpdate reads the target ID from blackboard key 20, writes the chosen
 * spot to AimPosition, and succeeds only when a move was made.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using Framework;
using NS_Actor;
using NS_AI;
using NS_Beast;
using NS_BehaviorTree;
using NS_Level;
using NS_SkillSys;
using System;
using UnityEngine;
using UnityEngine.AI;

namespace NS_AI
{
	[TaskCategory("ZendeLio")]
	[TaskDescription("AISetInitPos")]
    public class AIInitSetPos2 : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
	{
        public SharedVector3 AimPosition;
        Transform targetTr;
        float m_selfRadius;

        private BlackBoard BB;
        private bool isInitFaulure;
        SkillInfo normalSkillInfo;

        uint EnterID;
        uint LeaveID;
        string EnterEffectPath;
        string LeaveEffectPath;
        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);

            if(null != m_self)
                m_selfRadius = m_self.GetActorData().Radius;
            var mon = ((m_self as Beast).GetMonsterData() as BeastData);
            var skillInfoList = mon.GetNormalSkillList();
            if (skillInfoList == null || skillInfoList.Count == 0)
            {
                // Without a normal skill there is no attack distance to measure against, so the
                // task is marked to fail on every update.
                isInitFaulure = true;
                return;
            }
            normalSkillInfo = m_self.skillCtrl.GetSkillInCtrlByID(skillInfoList[0].uSkillID, false);
            if(normalSkillInfo == null)
            {
                isInitFaulure = true;
                return;
            }

            // The value under global config 1602270 becomes LeaveID and the one under 1602271
            // becomes EnterID; an invalid entry leaves that ID at 0 and its effect path null.
            dataconfig.GlobalConfig globalEffectLeave = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1602270);
            if (!globalEffectLeave.Invalid())
                LeaveID = globalEffectLeave.GlobalValue;
            globalEffectLeave = Framework.GameKernel.GetDataCenter().GetResBinData().GetGlobalConfig(1602271);
            if (!globalEffectLeave.Invalid())
                EnterID = globalEffectLeave.GlobalValue;

            dataconfig.EffectConfig effectLeave = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID(LeaveID);
            if (!effectLeave.Invalid())
                LeaveEffectPath = effectLeave.effectName;
            var effect = Framework.GameKernel.GetDataCenter().GetResBinData().GetEffectCfgByID(EnterID);
            if (!effect.Invalid())
                EnterEffectPath = effect.effectName;
        }

		public override TaskStatus OnUpdate()
		{
            if (isInitFaulure)
                return TaskStatus.Failure;

            ulong targetId = BB.GetULong(20u);
            IActor target = LevelActorMgr.Instance.GetActor(targetId);

            if (target == null || !target.IsAlive())
                return TaskStatus.Failure;

            float targetSkillDistance = normalSkillInfo.GetMaxAttackDistance();
            Vector3 targetPos = target.transForm.position;
            Vector3 selfPos = m_self.transForm.position;
            // This is the gap left after subtracting the skill reach and both radii from the
            // centre distance; for example, a distance of 10 with reach 3 and radii 0.5 and 0.5
            // gives 6.
            float dis = Math.Abs(Vector3.Distance(selfPos, targetPos)) - targetSkillDistance - m_selfRadius - target.GetActorData().Radius;
            if (dis > 0.1)
            {
                m_self.actorEffectCtrl.AddEffect2Pos(LeaveID, 3, 0, LeaveEffectPath, m_self.GetDir(), m_self.GetPosition(), Vector3.zero, Vector3.zero);
                // Moves dis units along the line to the target, so in that example the monster
                // lands 4 units from the target, leaving exactly reach plus both radii.
                Vector3 aimPos = selfPos + (targetPos - selfPos).normalized * dis;
                AimPosition.Value = AICommon.GetFollowInitPos(selfPos, aimPos, 1.0f);
                var navAgent = BehaviorCacheMgr.GetComponient<NavMeshAgent>(Owner);
                m_self.transForm.position = AimPosition.Value;
                m_self.actorEffectCtrl.AddEffect2Pos(EnterID, 3, 0.2f, EnterEffectPath, m_self.GetDir(), AimPosition.Value, Vector3.zero, Vector3.zero);
                if(null != navAgent)
                {
                    // Turning the agent off and on again makes it take up the new transform
                    // position after the direct teleport instead of keeping its old navmesh
                    // position.
                    navAgent.enabled = !navAgent.enabled;
                    navAgent.enabled = !navAgent.enabled;
                }

                return TaskStatus.Success;
            }
            // A gap of 0.1 or less means the target is already within reach, and this task reports
            // that as failure.
            return TaskStatus.Failure;
		}
	}
}
