/*
 * Base action for choosing a beast's enemy. InitData loads the guard range, the maximum distance
 * from the followed actor, and whether this node's NRuleType matches the configured targetRule.
 * OnUpdate first consumes the attacker id that other tasks left under AttackMeEnemyID. If the rule
 * matches, it asks the subclass hook GetSelfAttackTarget for a target and writes its id, or 0,
 * under EnemyID. Subclasses filter candidates with the IsEnemy overloads: hostile, alive, within
 * guard range of the beast and within fight range of the followed actor.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.CustomTask;
using NS_Actor;
using NS_AI;

namespace Assets.ObdeZo.LogicSystem.AISys.AIScripts.Action.ShenShou
{
    [TaskCategory("Shenshou")]
    [TaskDescription("AIShenShouSelectEnemy")]
    public class AIShenShouSelectEnemy : AIActionBase
    {
        protected float m_GuardDistance;

        protected float m_MaxFightDistance;

        protected IActor m_OwerAttackActor;

        protected IActor m_FollowTarget;

        public bool IsExecute { get; private set; }

        public RuleType NRuleType = RuleType.None;

        public string SFollowTarget = "FollowTarget";

        public override void OnAwake()
        {
            base.OnAwake();
            InitData();
        }

        protected virtual void InitData()
        {
            m_FollowTarget = (IActor)this.m_blackBoard.GetValue(SFollowTarget);
            var petConfig = GetCurMapBeastBattle();
            this.m_GuardDistance = petConfig.WarningRange;
            this.m_MaxFightDistance = petConfig.Distance3;
            // Only the node whose rule equals the config's targetRule runs; with the default None,
            // it runs only when targetRule equals the int value of None.
            this.IsExecute = petConfig.targetRule == (int)NRuleType;
        }

        public override void OnPause(bool paused)
        {
            if (!paused)
            {
                InitData();
            }
        }

        public override TaskStatus OnUpdate()
        {
            // Runs before the rule check, so AttackMeEnemyID is consumed on every tick, even by
            // nodes that then fail.
            GetOwerAttackTarget();
            if (this.IsExecute == false)
            {
                return TaskStatus.Failure;
            }

            IActor target = GetSelfAttackTarget();
            if (target == null)
            {
                m_blackBoard.SetULong((uint)AIConditionKeyId.EnemyID, 0);
                return TaskStatus.Failure;
            }

            m_blackBoard.SetULong((uint)AIConditionKeyId.EnemyID, target.GetID());

            return TaskStatus.Success;
        }


        protected virtual IActor GetSelfAttackTarget()
        {
            // Without an override, no target is ever found, and the node always clears EnemyID and
            // fails.
            return null;
        }

        protected bool IsEnemy(IActor actor)
        {
            if (!m_self.IsEnemy(actor))
            {
                return false;
            }

            if (actor.IsDied())
            {
                return false;
            }

            if (GetDistance(m_self, actor) > m_GuardDistance)
            {
                return false;
            }

            if (GetDistance(m_FollowTarget, actor) > m_MaxFightDistance)
            {
                return false;
            }

            return true;
        }
        
        protected bool IsEnemy(IActor actor, out float dis)
        {
            // dis is set only after the guard check passes, so the result can be false with a real
            // distance when the actor is outside the followed actor's range; on earlier failures
            // dis stays -1.
            dis = -1;
            if (!m_self.IsEnemy(actor))
            {
                return false;
            }

            if (actor.IsDied())
            {
                return false;
            }

            var range = GetDistance(m_self, actor);
            if (range > m_GuardDistance)
            {
                return false;
            }

            dis = range;
            range = GetDistance(m_FollowTarget, actor);
            if (range > m_MaxFightDistance)
            {
                return false;
            }

            return true;
        }
        
        protected bool IsEnemy(IActor actor, out float dis, out float angle)
        {
            dis = -1;
            angle = -1;
            if (!m_self.IsEnemy(actor))
            {
                return false;
            }

            if (actor.IsDied())
            {
                return false;
            }

            var range = GetDistance(m_self, actor);
            if (range > m_GuardDistance)
            {
                return false;
            }

            dis = range;
            // Vector3.Angle gives 0 to 180 degrees between the beast's facing and the direction to
            // the actor, without a left or right sign.
            angle = UnityEngine.Vector3.Angle((actor.GetPosition() - m_self.GetPosition()).normalized, m_self.GetDir());
            range = GetDistance(m_FollowTarget, actor);
            if (range > m_MaxFightDistance)
            {
                return false;
            }

            return true;
        }

        
        protected dataconfig.Petbattle GetCurMapBeastBattle()
        {
            return Framework.GameKernel.GetAIBeastSystem().GetPetBattle();
        }

        protected float GetDistance(IActor actor, IActor self)
        {
            // Gap between the two bodies: centre distance minus both radii, e.g. centres 5 apart
            // with radii 0.5 and 1 give 3.5. Swapping the arguments gives the same value.
            float dis = System.Math.Abs(UnityEngine.Vector3.Distance(self.transForm.position, actor.transForm.position)) - self.GetActorData().Radius - actor.GetActorData().Radius;
            // Overlapping bodies give a negative gap, e.g. centres 1 apart with radii 1 and 1 give
            // -1, which is raised to 0.1.
            dis = System.Math.Max(0.1f, dis);
            return dis;
        }

        private void GetOwerAttackTarget()
        {
            ulong ower = m_blackBoard.GetULong((uint)AIConditionKeyId.AttackMeEnemyID, 0);
            var actor = LevelActorMgr.Instance.GetActor(ower);
            // The actor is kept only when AICommon.CommonFilter returns false; otherwise the
            // stored attacker is cleared.
            if (!AICommon.CommonFilter(actor))
            {
                m_OwerAttackActor = actor;
            }
            else
            {
                m_OwerAttackActor = null;
            }
            // Resetting to 0 means each recorded attacker is seen on one tick only.
            m_blackBoard.SetULong((uint)AIConditionKeyId.AttackMeEnemyID, 0);
        }
    }
}
