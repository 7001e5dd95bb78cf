// Stand-in for UnityEngine.Coroutine (Unity engine): a running routine, stepped by StandIn.EngineLoop.
using System.Collections;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        internal readonly string m_MethodName;
        internal object m_Wait;
        internal float m_WaitStart;
        internal bool m_Done;
        internal Coroutine m_Inner;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_MethodName = routine.GetType().Name.Split('>')[0].TrimStart('<');
        }
    }
}
