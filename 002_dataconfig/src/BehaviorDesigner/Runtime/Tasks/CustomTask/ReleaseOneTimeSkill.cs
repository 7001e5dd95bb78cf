/*
 * Casts at most one not-yet-released skill per update from a blackboard dictionary whose values
 * pair a skill ID with a released flag. The first unreleased skill whose cast succeeds is marked
 * released, and the dictionary is written back. An empty dictionary succeeds at once; if no cast
 * succeeds, the task fails.
 */
using System.Collections.Generic;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("ReleaseOneTimeSkill")]
    public class ReleaseOneTimeSkill : Action
    {
        public SharedString skillListBBName;
        NS_Actor.IActor m_self;
        BlackBoard BB;

        public override void OnAwake()
        {
            base.OnAwake();
            BB = BehaviorCacheMgr.GetBB(Owner);
            m_self = BehaviorCacheMgr.GetSelfActor(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // The stored value must be this dictionary type; the cast throws otherwise.
            Dictionary<int, KeyValuePair<uint, bool>> skillSave = (Dictionary<int, KeyValuePair<uint, bool>>)BB.GetEnumerable(skillListBBName.Value);

            if (skillSave.Count == 0)
            {
                return TaskStatus.Success;
            }

            foreach (KeyValuePair<int, KeyValuePair<uint, bool>> entry in skillSave)
            {
                if (!entry.Value.Value)
                {
                    uint skillID = entry.Value.Key;

                    if (m_self.CastSkill(skillID) == NS_SkillSys.CheckSpellResult.Success)
                    {
                        KeyValuePair<uint, bool> newNode = new KeyValuePair<uint, bool>(entry.Value.Key, true);
                        // KeyValuePair is immutable, so the entry is replaced. The method returns
                        // before the foreach enumerator moves again, which would otherwise throw
                        // after the dictionary is changed.
                        skillSave.Remove(entry.Key);
                        skillSave.Add(entry.Key, newNode);

                        BB.SetEnumerable(skillListBBName.Value, skillSave);

                        return TaskStatus.Success;
                    }
                }
            }

            return TaskStatus.Failure;

        }

    }
}
