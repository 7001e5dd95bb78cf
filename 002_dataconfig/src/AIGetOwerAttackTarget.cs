/*
 * Picks the enemy the beast should fight and writes it to the blackboard: its position into
 * AimPosition, its id into ULong slot 20, the distance into SDistance and true into
 * SFightingState. Targets arrive through messages, either as this beast's own unique skill on an
 * enemy or as a skill the follow target casts at an enemy; lurking and exit-fight messages clear
 * the fight state. The chosen target is also cached per follow target in the AI beast system, so
 * InitData can restore it on wake-up or resume. While paused, all handlers ignore messages.
 */
using UnityEngine;
using System.Collections;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using dataconfig;
using NS_AI;

[TaskCategory("ZendeLio")]
[TaskDescription("AIGetOwerAttackTarget")]
/// <summary>
/// 獲取自己要攻擊的敵人
/// </summary>
public class AIGetOwerAttackTarget : BehaviorDesigner.Runtime.Tasks.CustomTask.AIActionBase
{
    //几个黑板变量名
    //获取到战斗状态
    public string SFightingState = "SFightingState";
    //目的地
    public SharedVector3 AimPosition;
    //跟随兽
    public string SFollowTarget = "FollowTarget";

    //距离
    public string SDistance = "Distance";

    private NS_Actor.IActor m_FollowTarget;
    private float m_ChangeCD;
    private float m_MaxFightDis;

    /// <summary>
    /// Time of the last written target; starting at float.MinValue makes the first cooldown check
    /// pass.
    /// </summary>
    private float m_GameTime = float.MinValue;//cd记录

    private bool m_IsPause = false;

    /// <summary>
    /// Pending delayed target switch; there is at most one, because StartTimer stops the previous
    /// one first.
    /// </summary>
    private Coroutine m_Cor;

    public override void OnAwake()
    {
        base.OnAwake();
        // Each listener added here is removed in OnBehaviorComplete with the same message name and
        // signature.
        Messenger.AddListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
        Messenger.AddListener<NS_Actor.IActor, uint, NS_Actor.IActor>("MSG_PLAYER_DOSKILL", GetFollowHitSkillInfo);
        Messenger.AddListener<object>("MSG_BEAST_EXIT_FIGHTSTATE", ExitFighting);
        Messenger.AddListener<NS_Actor.IActor>("MSG_BUFF_LURKING", LurkingBuff);

        InitData();
    }

    public override TaskStatus OnUpdate()
    {
        if (m_FollowTarget != null)
        {
            // Keeps running while a follow target exists; the real work happens in the message
            // handlers.
            return TaskStatus.Running;
        }
        return TaskStatus.Failure;
    }

    public override void OnPause(bool paused)
    {
        m_IsPause = paused;
        if (!paused)
        {
            InitData();
        }
    }

    /// <summary>
    /// Called when the parent of this task object has completed its update cycle and is about to put the object back into the task pool.
    /// </summary>
    public override void OnBehaviorComplete()
    {
        base.OnBehaviorComplete();
        Messenger.RemoveListener<object, object, object>("MSG_BEAST_UNIQUE_SKILL_CAST", CastUniqueSkill);
        Messenger.RemoveListener<NS_Actor.IActor, uint, NS_Actor.IActor>("MSG_PLAYER_DOSKILL", GetFollowHitSkillInfo);
        Messenger.RemoveListener<object>("MSG_BEAST_EXIT_FIGHTSTATE", ExitFighting);
        Messenger.RemoveListener<NS_Actor.IActor>("MSG_BUFF_LURKING", LurkingBuff);
        UnInitData();
    }

    private void InitData()
    {
        dataconfig.Petbattle task_datas = Framework.GameKernel.GetAIBeastSystem().GetPetBattle();
        m_ChangeCD = task_datas.ChangeCD;
        // Distance3 from the pet battle config caps how far away a cached enemy may be when
        // restored.
        m_MaxFightDis = task_datas.Distance3;
        m_FollowTarget = (NS_Actor.IActor)m_blackBoard.GetValue(SFollowTarget);
        InitRecordEnemy();
    }

    private void UnInitData()
    {
        m_FollowTarget = null;
        StopTimer();
    }

    private void ExitFighting(object actor)
    {
        if (m_IsPause)
        {
            return;
        }
        if (actor == null)
        {
            // A null actor means the exit applies to this beast itself.
            LurkingBuff(m_self);
        }
        else
        {
            LurkingBuff(actor as NS_Actor.IActor);
        }
    }

        private void CastUniqueSkill(object actor, object skillId, object targetactor)
        {
            if (m_IsPause)
            {
                return;
            }
            // Only this beast's own unique skill counts here, and it sets the target without the
            // switch cooldown.
            if (actor as NS_Actor.IActor != m_self)
            {
                return;
            }
            NS_Actor.IActor target = targetactor as NS_Actor.IActor;
            if (m_self != null && target != null && m_self.IsEnemy(target))
            {
                SetTarget(target, false);
            }
        }

        private void LurkingBuff(NS_Actor.IActor actor)
        {
            if (m_IsPause)
            {
                return;
            }
            if (m_self != actor)
            {
                return;
            }

            // Clears the cache entry, the target id and the fight flag, but only while the beast
            // is fighting.
            if (m_blackBoard.GetBool(SFightingState, false))
            {
                Framework.GameKernel.GetAIBeastSystem().RemoveCacheTarget(m_FollowTarget.GetID());
                m_blackBoard.SetULong(20, 0);
                m_blackBoard.SetBool(SFightingState, false);
            }
        }

        private void GetFollowHitSkillInfo(NS_Actor.IActor attacker, uint skillId, NS_Actor.IActor targetActor)
        {
            if (m_IsPause)
            {
                return;
            }
            if (m_FollowTarget != attacker)
            {
                return;
            }
            if (targetActor != null && m_self.IsEnemy(targetActor))
            {
                SetTarget(targetActor);
            }
        }

        //设置目标
        private void SetTarget(NS_Actor.IActor target, bool isNeedWait = true)
        {
            bool fightState = m_blackBoard.GetBool(SFightingState, false);
            ulong fightTargetId = m_blackBoard.GetULong(20, 0);
            // Ignored when there is no target, when it already is the current fight target, or
            // when the config's isPetLock is 1 and the target is a beast.
            if (target == null || (target.GetID() == fightTargetId && fightState) || (Framework.GameKernel.GetAIBeastSystem().GetPetBattle().isPetLock == 1 &&
                target.IsBeast))
            {
                return;
            }
            // The cooldown applies only to switching during a fight. Example: ChangeCD 3, last
            // write at 10.0 s, now 11.5 s: elapsed 1.5 is not above 3, so a timer writes the
            // target after 1.5 s.
            if (fightState && isNeedWait)
            {
                float currentTime = Time.realtimeSinceStartup - m_GameTime;
                if (currentTime > m_ChangeCD)
                {
                    WriteFightTarget(target);
                }
                else
                {
                    StartTimer(m_ChangeCD - currentTime, () =>
                    {
                        WriteFightTarget(target);
                    });
                }
            }
            else
            {
                // Outside a fight, or when no waiting is asked for, any pending delayed switch is
                // dropped and the target is written at once.
                StopTimer();
                WriteFightTarget(target);
            }
        }

        //写入战斗目标
        private bool WriteFightTarget(NS_Actor.IActor target)
        {
            // Writes only when CommonFilter returns false for the target; otherwise nothing
            // changes and the method returns false.
            if (!NS_AI.AICommon.CommonFilter(target))
            {
                AimPosition.Value = target.GetPosition();
                m_blackBoard.SetULong(20, target.GetID());
                float disTemp = Vector3.Distance(m_self.GetPosition(), AimPosition.Value);
                // Floors the distance at 0.1: 0.03 becomes 0.1, while 5 stays 5.
                disTemp = Mathf.Clamp(disTemp, 0.1f, disTemp);
                m_blackBoard.SetFloat(SDistance, disTemp);
                m_blackBoard.SetBool(SFightingState, true);
                m_GameTime = Time.realtimeSinceStartup;
                // Caching under the follow target's id lets InitRecordEnemy pick this enemy up
                // again later.
                Framework.GameKernel.GetAIBeastSystem().AddCacheTarget(m_FollowTarget.GetID(), target.GetID());
                return true;
            }
            return false;
        }

        //设置初始敌人
        private void InitRecordEnemy()
        {
            ulong recordEnemyID = 0;
            if (m_FollowTarget == null)
            {
                return;
            }
            // No cached entry, or a cached id with no live actor, leaves everything unchanged.
            if (Framework.GameKernel.GetAIBeastSystem().TryGetCacheTarget(m_FollowTarget.GetID(), out recordEnemyID))
            {
                NS_Actor.IActor enemy = LevelActorMgr.Instance.GetActor(recordEnemyID);
                if (enemy != null)
                {
                    // A cached enemy closer than m_MaxFightDis that passes the filter is set again
                    // through SetTarget; otherwise the cache entry is dropped.
                    if (Vector3.Distance(m_self.GetPosition(), enemy.GetPosition()) < m_MaxFightDis && !NS_AI.AICommon.CommonFilter(enemy))
                    {
                        SetTarget(enemy);
                    }
                    else
                    {
                        Framework.GameKernel.GetAIBeastSystem().RemoveCacheTarget(m_FollowTarget.GetID());
                    }
                }
            }
        }

        private void StartTimer(float waitTime, System.Action callback)
        {
            StopTimer();
            m_Cor = Owner.StartCoroutine(Timer(waitTime, callback));
        }

        private void StopTimer()
        {
            if (m_Cor != null)
            {
                Owner.StopCoroutine(m_Cor);
                m_Cor = null;
            }
        }

        private IEnumerator Timer(float waitTime, System.Action callback)
        {
            yield return new WaitForSeconds(waitTime);
            if (callback != null)
            {
                callback();
            }
            // Clearing the handle tells StopTimer there is nothing left to stop.
            m_Cor = null;
        }
}
