/*
 * Clears the eIsGetHit flag on the blackboard, but only for monsters whose triggerType has the
 * GetHit bit set. The blackboard and monster property are fetched lazily from BehaviorCacheMgr and
 * cached. The task returns Success whether or not anything was cleared. It undoes the flag that
 * AIMonsterGetHitEnable sets.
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
    [TaskDescriptionAttribute("monster GetHit Data setting")]
    public class AIMonsterGetHitDataReset : Action
    {
        private BlackBoard m_blackBoard;

        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        private dataconfig.MonsterProperty GetMonsterProperty
        {
            get
            {
                if (m_monsterProperty.Invalid())
                    m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(this.Owner);
                return m_monsterProperty;
            }
        }

        //For Blackboard
        private BlackBoard GetBlackBoard
        {
            get
            {
                if(m_blackBoard == null)
                    m_blackBoard = BehaviorCacheMgr.GetBB(this.Owner);
                return m_blackBoard;
            }
        }

        public override void OnAwake()
        {
            base.OnAwake ();
        }

        private bool IsCanReset()
        {
            // Evaluating GetBlackBoard and GetMonsterProperty first fills m_blackBoard and
            // m_monsterProperty, which is why the bit test here and OnUpdate can read those fields
            // directly.
            if (GetBlackBoard == null || GetMonsterProperty.Invalid() || !UtilTool.IsBitMask(m_monsterProperty.triggerType, (int)(NS_AI.EnumMonsterTrigger.GetHit)))
            {
                return false;
            }
          
            return true;
        }


        public override TaskStatus OnUpdate()
        {
            if (IsCanReset())
            {
                m_blackBoard.SetData((int)(EnumBlackBoard.eIsGetHit),0);
            }
            return TaskStatus.Success;
        }
    }

}
