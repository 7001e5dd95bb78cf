// Stand-in for UnityEngine.MonoBehaviour (Unity engine): its messages (Awake, OnEnable, Start,
// Update, LateUpdate, FixedUpdate, OnDisable, OnDestroy) and coroutines are run by the frame
// loop in StandIn.EngineLoop.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool m_Awoken;
        internal bool m_Started;

        public bool useGUILayout { get; set; } = true;

        internal void EnsureAwake()
        {
            if (m_Awoken || m_Destroyed) return;
            m_Awoken = true;
            StandIn.EngineLoop.Invoke(this, "Awake", null);
        }
        internal override void OnBecameActive() { if (m_Awoken) StandIn.EngineLoop.Invoke(this, "OnEnable", null); }
        internal override void OnBecameInactive()
        {
            StopAllCoroutines();
            if (m_Awoken) StandIn.EngineLoop.Invoke(this, "OnDisable", null);
        }
        internal override object CloneForInstantiate()
        {
            var c = (MonoBehaviour)base.CloneForInstantiate();
            c.m_Awoken = false;
            c.m_Started = false;
            return c;
        }
        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            if (isActiveAndEnabled) OnBecameInactive();
            StopAllCoroutines();
            if (m_Awoken) StandIn.EngineLoop.Invoke(this, "OnDestroy", null);
            base.DestroyNow();
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (gameObject == null || !gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return StandIn.EngineLoop.StartCoroutine(this, routine);
        }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = StandIn.EngineLoop.FindMessage(GetType(), methodName);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            object r = m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            return r is IEnumerator e ? StartCoroutine(e) : null;
        }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void StopCoroutine(IEnumerator routine) { StandIn.EngineLoop.StopCoroutines(this, c => c.m_Routine == routine); }
        public void StopCoroutine(Coroutine routine) { if (routine != null) StandIn.EngineLoop.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) { StandIn.EngineLoop.StopCoroutines(this, c => c.m_MethodName == methodName); }
        public void StopAllCoroutines() { StandIn.EngineLoop.StopCoroutines(this, c => true); }

        public void Invoke(string methodName, float time) { StandIn.EngineLoop.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { StandIn.EngineLoop.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { StandIn.EngineLoop.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { StandIn.EngineLoop.CancelInvoke(this, methodName); }
        public bool IsInvoking() { return StandIn.EngineLoop.IsInvoking(this, null); }
        public bool IsInvoking(string methodName) { return StandIn.EngineLoop.IsInvoking(this, methodName); }

        public static void print(object message) { Debug.Log(message); }
    }
}
