/*
 * Succeeds when the owner's monster configuration is valid and its type, as an int, equals the
 * SpecialType value. The configuration is fetched once in OnAwake.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using NS_Actor;

namespace BehaviorDesigner.Runtime.Tasks.CustomTask
{
    [TaskCategory("CustomTask")]
    [TaskDescription("check it's the specified type")]
    public class IsMonsterType : Conditional
    {
        public SharedInt SpecialType = 0;

        private dataconfig.MonsterProperty m_monsterProperty = dataconfig.MonsterProperty.DummyObj;

        public override void OnAwake()
        {
            base.OnAwake();
            m_monsterProperty = BehaviorCacheMgr.GetMonsterProperty(Owner);
        }

        public override TaskStatus OnUpdate()
        {
            // An invalid configuration always fails, even if SpecialType happens to match its
            // type.
            if (!m_monsterProperty.Invalid() && (int)m_monsterProperty.type == SpecialType.Value)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
