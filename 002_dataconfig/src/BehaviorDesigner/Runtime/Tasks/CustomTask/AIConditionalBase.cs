/*
 * Base for most custom conditions here. OnAwake resolves the owning actor, its monster config and
 * the blackboard through BehaviorCacheMgr. Subclasses that override OnAwake call base.OnAwake()
 * first so these fields are ready.
 */
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using Framework;
using dataconfig;
using cs;
using NS_DataCenter;
using NS_AI;
using UnityEngine.AI;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    public class AIConditionalBase : Conditional
    {
        /// <summary>
        /// Stays the placeholder for owners without an actor.
        /// </summary>
        protected MonsterProperty m_monsterProperty = MonsterProperty.DummyObj;
        protected IActor m_self;
        protected BlackBoard m_blackBoard;
        /// <summary>
        /// Extra blackboard key offset 70 past EnumBlackBoard.eMax.
        /// </summary>
        protected const uint BBKEY_FIGHTING = (uint)EnumBlackBoard.eMax + 70;

        public override void OnAwake()
        {
            base.OnAwake();
            this.m_self = BehaviorCacheMgr.GetSelfActor(Owner);
            if (m_self != null)
            {
                this.m_monsterProperty = GameKernel.GetDataCenter().GetResBinData().GetMonsterAttrByID(
                    (int)this.m_self.GetConfigID());
            }
            m_blackBoard = BehaviorCacheMgr.GetBB(Owner);
        }
    }
}
