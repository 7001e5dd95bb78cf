/*
 * Keeps a summoned monster's "still alive" branch running by returning Success until a destroy
 * condition from its configuration is met. Each tick re-reads the monster property. It then fails
 * on an expired lifetime, a reached trigger count, too great a distance from its master, or a dead
 * master. Begin time, self and master are resolved lazily through cached fields. OnAwake resets
 * them so a reused task starts fresh.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;
using NS_Monster;
using Framework;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("Monster")]
    [TaskDescription("is summon monster alive")]

    public class AIIsSummonMonsterAlived : Conditional
    {
        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        /// <summary>
        /// Only refetches while the cached value is Invalid; OnUpdate overwrites m_monsterProperty
        /// each tick anyway.
        /// </summary>
        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (this.m_monsterProperty.Invalid())
                {
                    this.m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
                }

                return this.m_monsterProperty;
            }
        }

        private BlackBoard m_blackBoard;
        /// <summary>
        /// Cached after the first non-null lookup; GetBeginTime and the trigger-count check go
        /// through it.
        /// </summary>
        private BlackBoard GetBB
        {
            get
            {
                if (this.m_blackBoard == null)
                {
                    this.m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
                }

                return this.m_blackBoard;
            }
        }

        /// <summary>
        /// -1 marks "not read yet"; any non-negative value is kept, so the begin time is read once
        /// per awake.
        /// </summary>
        private float m_beginTime = -1f;
        private float GetBeginTime
        {
            get
            {
                if (this.GetBB != null && this.m_beginTime < 0f)
                {
                    // BeginTime is stored in milliseconds, e.g. 12500 becomes 12.5, which is then
                    // compared with Time.time in seconds.
                    this.m_beginTime = this.m_blackBoard.GetData<long>((uint)BBKeys.BeginTime,0) * 0.001f;
                }

                return this.m_beginTime;
            }
        }

        private IMonster m_self;
        /// <summary>
        /// Null when the owner is not an IMonster, which also makes GetMaster return whatever
        /// m_master already holds.
        /// </summary>
        private IMonster GetSelf
        {
            get
            {
                if (this.m_self == null)
                {
                    this.m_self = BehaviorCacheMgr.GetSelfActor(Owner) as IMonster;
                }

                return this.m_self;
            }
        }

        private IActor m_master;
        /// <summary>
        /// Looks the master up again on every access while a master ID is set, so it tracks whether
        /// the master is still found alive; with ID 0 the last value (null after OnAwake) is
        /// returned.
        /// </summary>
        private IActor GetMaster
        {
            get
            {
                if (this.GetSelf != null && this.GetSelf.GetMasterID() != 0)
                {
                    this.m_master = Framework.GameKernel.GetLevelSys().FindAliveActor(this.GetSelf.GetMasterID());
                }

                return this.m_master;
            }
        }

        /// <summary>
        /// Uses m_monsterProperty directly, relying on OnUpdate having refreshed it; existDist 0 or
        /// the bit-5 condition unset disables the range rule.
        /// </summary>
        private bool IsOutDist()
        {
            if (this.GetMaster == null || m_monsterProperty.existDist == 0 || !UtilTool.IsBitMask(m_monsterProperty.destroyCondition, 5))
                return false;

            // existDist is in thousandths: 5000 means the monster fails once it is more than 5
            // units from its master.
            if (Vector3.Distance(this.m_master.GetPosition(),this.GetSelf.GetPosition()) > m_monsterProperty.existDist * 0.001f)
                return true;

            return false;
        }

        /// <summary>
        /// Clears cached self, master and begin time so a reused task does not carry values from an
        /// earlier run.
        /// </summary>
        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = null;
            this.m_master = null;
            this.m_beginTime = -1f;
        }

        public override TaskStatus OnUpdate()
        {
            // Refreshed unconditionally every tick, so configuration changes take effect at once
            // and the lazy getter is bypassed here.
            this.m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
            if (this.m_monsterProperty.Invalid())
                return TaskStatus.Failure;

            // Lifetime rule: with existTime 3000 and begin time 10 s, the task fails once
            // Time.time passes 13 s.
            if (UtilTool.IsBitMask(this.m_monsterProperty.destroyCondition, 1) && this.m_monsterProperty.existTime > 0f && (Time.time - this.GetBeginTime > m_monsterProperty.existTime * 0.001f))
                return TaskStatus.Failure;

            // Trigger-count rule: with triggerTimes 3, the task fails once the blackboard
            // TriggerTimes reaches 3 or more; triggerTimes 0 disables it.
            if (UtilTool.IsBitMask(this.m_monsterProperty.destroyCondition, 2) && this.m_monsterProperty.triggerTimes > 0 && (long)this.m_monsterProperty.triggerTimes <= this.GetBB.GetData<long>((uint)BBKeys.TriggerTimes,0))
                return TaskStatus.Failure;

            if (this.IsOutDist())
                return TaskStatus.Failure;

            // Master lookup can return null when no alive actor matches, in which case this rule
            // does not fail.
            if (this.GetMaster != null && this.m_master.IsDied())
                return TaskStatus.Failure;

            return TaskStatus.Success;
        }

    }
}
