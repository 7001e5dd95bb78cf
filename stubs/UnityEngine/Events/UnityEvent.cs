// Stand-in for UnityEngine.Events.UnityEvent (Unity engine): a list of listeners invoked in order.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
        public abstract void RemoveAllListeners();
    }
    /// <summary>
    /// Holds only listeners added in code; unlike Unity, there are no persistent listeners set in
    /// the inspector for Invoke to call.
    /// </summary>
    public class UnityEvent : UnityEventBase
    {
        readonly List<UnityAction> m_Calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction call) { m_Calls.Remove(call); }
        public override void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke() { foreach (UnityAction c in m_Calls.ToArray()) c(); }
    }
    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> m_Calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction<T0> call) { m_Calls.Remove(call); }
        public override void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> c in m_Calls.ToArray()) c(arg0); }
    }
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        readonly List<UnityAction<T0, T1>> m_Calls = new List<UnityAction<T0, T1>>();
        public void AddListener(UnityAction<T0, T1> call) { m_Calls.Add(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { m_Calls.Remove(call); }
        public override void RemoveAllListeners() { m_Calls.Clear(); }
        public void Invoke(T0 arg0, T1 arg1) { foreach (UnityAction<T0, T1> c in m_Calls.ToArray()) c(arg0, arg1); }
    }
}
