/*
 * Puts the beast into fight state when its follow target casts a skill, or when the beast casts
 * its own unique skill on an enemy, and takes it out again on lurking or exit-fight messages. All
 * the work happens in message handlers that are registered in OnAwake and removed in
 * OnBehaviorComplete. Results go to the blackboard's SFightingState flag and ULong slot 20, and
 * into the AI beast system's target cache keyed by the follow target's id.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_AI;

[TaskCategory("ZendeLio")]

/// <summary>
/// 灵兽获取攻击方向行为
/// </summary>
[TaskDescription("AIGetSpiritBeastAttackTarget")]
public class AIGetSpiritBeastAttackTarget : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    //几个黑板变量名
    //获取到战斗状态
    public string SFightingState = "SFightingState";
    //跟随兽
    public string SFollowTarget = "FollowTarget";

    private NS_Actor.IActor m_FollowTarget;

    public override void OnAwake()
    {
        base.OnAwake();
        InitData();
        Messenger.AddListener<NS_Actor.IActor, uint, NS_Actor.IActor>("MSG_PLAYER_DOSKILL", PlayerDoSkill);
        Messenger.AddListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
        Messenger.AddListener<object>("MSG_BEAST_EXIT_FIGHTSTATE", ExitFighting);
        Messenger.AddListener<NS_Actor.IActor>("MSG_BUFF_LURKING", LurkingBuff);
        
    }

    /// <summary>
    /// Called when the parent of this task object has completed its update cycle and is about to put the object back into the task pool.
    /// </summary>
    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        Messenger.RemoveListener<NS_Actor.IActor, uint, NS_Actor.IActor>("MSG_PLAYER_DOSKILL", PlayerDoSkill);
        Messenger.RemoveListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
        Messenger.RemoveListener<object>("MSG_BEAST_EXIT_FIGHTSTATE", ExitFighting);
        Messenger.RemoveListener<NS_Actor.IActor>("MSG_BUFF_LURKING", LurkingBuff);
    }

    private void LurkingBuff(NS_Actor.IActor actor)
    {
        // Reacts only to this beast; while it is fighting, it clears the cached target, the target
        // id and the fight flag.
        if (m_self != actor)
        {
            return;
        }
        if (m_blackBoard.GetBool(SFightingState, false))
        {
            Framework.GameKernel.GetAIBeastSystem().RemoveCacheTarget(m_FollowTarget.GetID());
            m_blackBoard.SetULong(20, 0);
            m_blackBoard.SetBool(SFightingState, false);
        }
    }

    private void ExitFighting(object actor)
    {
        // A null actor is treated as this beast.
        if (actor == null)
        {
            LurkingBuff(m_self);
        }
        else
        {
            LurkingBuff(actor as NS_Actor.IActor);
        }
    }

    private void PlayerDoSkill(NS_Actor.IActor caster, uint skillId, NS_Actor.IActor targetActor)
    {
        if (m_FollowTarget != caster)
        {
            return;
        }
        // Owner skills enter combat here, including ones cast with no target; skills on a non-enemy do not.
        if (targetActor != null && !m_self.IsEnemy(targetActor))
        {
            return;
        }
        SetFightData(targetActor);
    }

    private void CastUniqueSkill(object arg1, object arg2, object arg3)
    {
        if (arg1 != m_self)
        {
            return;
        }
        // The unique skill enters combat only when it is aimed at an enemy; a null target is
        // ignored here, unlike in PlayerDoSkill.
        if (arg3 != null && m_self.IsEnemy(arg3 as NS_Actor.IActor))
        {
            SetFightData((NS_Actor.IActor)arg3);
        }
    }

    private NS_Actor.IActor owerTarget;
    private void SetFightData(NS_Actor.IActor tempActor)
    {
        owerTarget = tempActor;
        //设置数据 传入敌人信息
        ulong targetId = 0;
        // With no target, a beast that is not yet fighting turns to face the follow target's
        // direction and gets target id 0; a beast already fighting keeps its current id.
        if (tempActor == null)
        {
            if (!m_blackBoard.GetBool(SFightingState, false))
            {
                m_self.transForm.forward = m_FollowTarget.GetDir();
                m_blackBoard.SetULong(20, targetId);
            }
        }
        else
        {
            targetId = tempActor.GetID();
            m_blackBoard.SetULong(20, targetId);
        }
        // The flag is set in every case, so even a targetless owner skill starts a fight.
        m_blackBoard.SetBool(SFightingState, true);
        // targetId stays 0 whenever tempActor is null, so 0 is what gets cached then, even if slot
        // 20 still holds an earlier id.
        Framework.GameKernel.GetAIBeastSystem().AddCacheTarget(m_FollowTarget.GetID(), targetId);
    }
    // 获取监视对象
    private void InitData()
    {
        // The follow target is read once, at wake-up.
        m_FollowTarget = (NS_Actor.IActor)m_blackBoard.GetValue(SFollowTarget);
    }
}
