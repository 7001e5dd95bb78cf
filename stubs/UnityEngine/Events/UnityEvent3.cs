// Stand-in for UnityEngine.Events.UnityEvent<T0,T1,T2> (Unity engine): a list of listeners invoked in order.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        readonly List<UnityAction<T0, T1, T2>> m_Calls = new List<UnityAction<T0, T1, T2>>();
        public void AddListener(UnityAction<T0, T1, T2> call) { m_Calls.Add(call); }
        /// <summary>
        /// Removes one copy of a twice-added listener; Unity removes every copy.
        /// </summary>
        public void RemoveListener(UnityAction<T0, T1, T2> call) { m_Calls.Remove(call); }
        public override void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2) { foreach (UnityAction<T0, T1, T2> c in m_Calls.ToArray()) c(arg0, arg1, arg2); }
    }
}
