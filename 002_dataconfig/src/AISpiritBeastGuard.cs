/*
 * Picks an attack target for a beast owner. It scans every actor in the level and takes the first
 * one whose distance falls inside the range of any of the owner's skills. Skill IDs are collected
 * once at awake from the beast data. The chosen actor's ID goes to the fighting key on the
 * blackboard and is also registered with the beast AI system.
 */
using UnityEngine;
using System.Collections.Generic;
using NS_AI;
using BehaviorDesigner.Runtime.Tasks;
using NS_Beast;
using Framework;
using NS_Actor;
using NS_SkillSys;

/// <summary>
/// 神兽按技能距离选择攻击目标
/// </summary>
[TaskCategory("ZendeLio")]
[TaskDescription("AISpiritBeastChooseSkill")]
public class AISpiritBeastGuard : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    //跟随对象
    public string SFollowTarget = "FollowTarget";

    /// <summary>
    /// Stays empty for owners that are not beasts or have no beast data; in that case OnUpdate
    /// always fails.
    /// </summary>
    private List<uint> skillLists = new List<uint>();

    IActor m_FollowTarget;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
    }

    void InitData()
    {
        skillLists.Clear();
        if(m_self == null || m_self.GetActorData() == null)
        {
            return;
        }

        m_FollowTarget = (IActor)m_blackBoard.GetValue(SFollowTarget);
        if (m_self.IsBeast)
        {
            BeastData tbeastData = ((Beast)m_self).GetMonsterData() as BeastData;
            if (tbeastData != null)
            {
                var tlistull = tbeastData.GetSkillInfoList();
                for (int i = 0; i < tlistull.Count; i++)
                {
                    skillLists.Add(tlistull[i].uSkillID);
                }
            }
        }
    }

    void SetFightData(IActor tempActor)
    {
        //更改目标
        ulong FightObjID = tempActor == null ? 0 : tempActor.GetID();
        m_blackBoard.SetULong(BBKEY_FIGHTING, FightObjID);
        //注入AI系统

        GameKernel.GetAIBeastSystem().AddCacheTarget(m_FollowTarget.GetID(), FightObjID);
    }
     
    // 行为树更新
	public override TaskStatus OnUpdate()
    {
        // Actors are tested in list order and the first match wins, so a nearer actor later in the
        // list is not preferred.
        List<IActor> actorLists = LevelActorMgr.Instance.GetActorList();
        for (int j = 0; j < actorLists.Count; j++)
        {
            //特殊怪物过滤
            if (AICommon.IsAutoPlayWithoutMonster(actorLists[j]))
            {
                continue;
            }
            if(AICommon.CommonFilterWithCamp(m_self, actorLists[j]))
            {
                continue;
            }

            //找到怪物
            float tempdis = Vector3.Distance(m_self.GetPosition(), actorLists[j].GetPosition());
            // The ID list is fixed at awake and rebuilt only when InitData runs again, so skills
            // gained later are not tried.
            for (int i = 0; i < skillLists.Count; i++)
            {
                SkillInfo tskillinfo = m_self.skillCtrl.GetSkillInCtrlByID(skillLists[i]);
                // Both bounds are inclusive. With a skill range of 2 to 6, actors at 2, 4 or 6
                // units qualify, and one at 1.5 does not.
                if (tempdis >= tskillinfo.GetMinAttackDistance() && tempdis <= tskillinfo.GetMaxAttackDistance())
                {
                    SetFightData(actorLists[j]);
                    return TaskStatus.Success;
                }
            }
        }
        return TaskStatus.Failure;
    }
}
