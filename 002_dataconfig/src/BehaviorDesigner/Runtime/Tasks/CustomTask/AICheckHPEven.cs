/*
 * Fires one-shot health-threshold events for a monster. The blackboard dictionary named by
 * DataBBName maps each threshold index to whether it has already fired. The monster config
 * supplies per-index HP percentages, event types and parameters. On the first unfired index whose
 * percentage health has dropped to, the event type goes to BB_HPEvenType and a one-element
 * parameter list goes under paramListBBName. That index is then marked fired and Success is
 * returned for later tasks to act on.
 */
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using NS_Actor;
using Framework;
using dataconfig;
using cs;
using NS_DataCenter;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("AICheckHPEven")]
    public class AICheckHPEven : AIConditionalBase
    {
        public SharedString paramListBBName;
        public SharedString DataBBName;
        public override TaskStatus OnUpdate()
        {
            if (CheckHpEven())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
        /// <summary>
        /// One list instance is reused across calls: it is cleared and refilled, then stored on the
        /// blackboard again.
        /// </summary>
        public List<int> _params = new List<int>();
        private Dictionary<int, bool> _tmpData = new Dictionary<int, bool>();
        
        private bool CheckHpEven()
        {
            if (paramListBBName == null || paramListBBName.Value == null || DataBBName == null || DataBBName.Value == null)
            {
                return false;
            }
            // The dictionary is the blackboard's own object, so marking an entry fired changes
            // shared state.
            _tmpData = m_blackBoard.GetEnumerable(DataBBName.Value) as Dictionary<int, bool>;
            if (_tmpData == null)
            {
                return false;
            }
            float curHp = m_self.GetActorData().Hp;
            float maxHp = m_self.GetActorData().MaxHp;
            float HpGot = curHp / maxHp;
            // Keys are read as 0 to Count-1, so the dictionary must be keyed by consecutive
            // indices that line up with HPTrigger positions.
            for (int i = 0; i < _tmpData.Count; i++)
            {
                if (_tmpData[i] == false)
                {
                    // Example: 30 of 100 HP gives 30, which fires a trigger of 50 or 30 but not
                    // one of 25.
                    if (HpGot*100 <= m_monsterProperty.HPTrigger[i])
                    {
                        m_blackBoard.SetData(BlackBoard.BB_HPEvenType, m_monsterProperty.HPEvenType[i]);
                        _params.Clear();
                        _params.Add(m_monsterProperty.HPEvenParam1[i]);
                        m_blackBoard.SetEnumerable(paramListBBName.Value, _params);
                        
                        _tmpData[i] = true;
                        m_blackBoard.SetEnumerable(DataBBName.Value, _tmpData);
                        // At most one event fires per update; further crossed thresholds fire on
                        // later updates.
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
