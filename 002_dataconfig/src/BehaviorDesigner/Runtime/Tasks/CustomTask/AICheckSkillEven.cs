/*
 * Fires skill-triggered events with a limited or unlimited number of uses. The blackboard
 * dictionary named by DataBBName maps config indices to remaining counts. A count of -1 means
 * unlimited and 0 means spent. When skillIDVariable matches the skillTrigger entry at an index
 * with uses left, the event type goes to BB_SkillEvenType and its parameter goes to the list named
 * by paramListBBName. The count then drops by one unless it is unlimited, and Success is returned.
 */
using System.Collections;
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
    [TaskDescription("AICheckSkillEven")]
    public class AICheckSkillEven : AIConditionalBase
    {
        public SharedString paramListBBName;
        public SharedString DataBBName;
        public SharedInt skillIDVariable;

        public override TaskStatus OnUpdate()
        {
            if (CheckSkillEven())
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
        /// <summary>
        /// Reused list: it is cleared and refilled each time an event fires, and the same instance
        /// is stored on the blackboard.
        /// </summary>
        private List<int> _params = new List<int>();

        private bool CheckSkillEven()
        {
            if (paramListBBName == null || paramListBBName.Value == null || DataBBName == null || DataBBName.Value == null)
            {
                return false;
            }
            IEnumerable value = m_blackBoard.GetEnumerable(DataBBName.Value);
            if (value == null)
            {
                return false;
            }
            Dictionary<int, int> _tmpData = value as Dictionary<int, int>;

            foreach (KeyValuePair<int, int> kvInt in _tmpData)
            {
                // Counts above zero or the -1 marker qualify; entries at 0 are skipped.
                if (kvInt.Value > 0 || kvInt.Value == -1)
                {
                    if (skillIDVariable.Value == m_monsterProperty.skillTrigger[kvInt.Key])
                    {
                        m_blackBoard.SetData(BlackBoard.BB_SkillEvenType, m_monsterProperty.SkillEvenType[kvInt.Key]);
                        _params.Clear();
                        _params.Add(m_monsterProperty.SkillEvenParam1[kvInt.Key]);
                        m_blackBoard.SetEnumerable(paramListBBName.Value, _params);
                        if (kvInt.Value != -1)
                        {
                            // Example: a count of 2 becomes 1, and a later 0 disables the entry.
                            // The return right after means the enumerator never advances past this
                            // change.
                            _tmpData[kvInt.Key] = kvInt.Value - 1;
                            m_blackBoard.SetEnumerable(DataBBName.Value, _tmpData);
                        }
                        return true;
                    }
                }
                
            }
            return false;
        }
    }
}
