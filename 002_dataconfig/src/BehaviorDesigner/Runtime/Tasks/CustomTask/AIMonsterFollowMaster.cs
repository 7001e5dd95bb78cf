/*
 * Snaps a monster onto its master's position on each update when it has a master and its property
 * says it should follow. The task fails only when the owner has no blackboard. Every early exit
 * inside FollowMaster still ends with Success.
 */
using System;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using LuaInterface;
using NS_Actor;
using NS_Monster;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategoryAttribute("Monster")]
    [TaskDescriptionAttribute("monster follow master")]
    public class AIMonsterFollowMaster : Action
    {
        private BlackBoard m_blackBoard;

        public override void OnAwake()
        {
            base.OnAwake();
            m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
        }

        public override TaskStatus OnUpdate()
        {
            if (m_blackBoard == null)
            {
                return TaskStatus.Failure;
            }

            IActor self = BehaviorCacheMgr.GetSelfActor(this.Owner);

            FollowMaster(self);

            return TaskStatus.Success;
        }

        private void FollowMaster(IActor self)
        {
            // Nothing moves unless the self actor is a Monster with a non-zero master id, a valid
            // property with IsFollowMaster set, and a master that LevelActorMgr still finds.
            Monster monster = self as Monster;
            if (monster == null)
            {
                return;
            }

            if (monster.GetMasterID() == 0)
            {
                return;
            }

            if (monster.GetMonsterProperty().Invalid())
            {
                return;
            }

            if (!monster.GetMonsterProperty().IsFollowMaster)
            {
                return;
            }

            IActor master = LevelActorMgr.Instance.GetActor(monster.GetMasterID());
            if (master != null)
            {
                monster.SetPosition(master.GetPosition());
            }
        }
    }
}
