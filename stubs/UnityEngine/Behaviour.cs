// Stand-in for UnityEngine.Behaviour (Unity engine): a component that can be enabled.
namespace UnityEngine
{
    public class Behaviour : Component
    {
        bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                bool was = isActiveAndEnabled;
                m_Enabled = value;
                if (this is MonoBehaviour mb && value && gameObject != null && gameObject.activeInHierarchy) mb.EnsureAwake();
                if (was && !isActiveAndEnabled) OnBecameInactive();
                else if (!was && isActiveAndEnabled) OnBecameActive();
            }
        }
        public bool isActiveAndEnabled { get { return m_Enabled && !m_Destroyed && gameObject != null && gameObject.activeInHierarchy; } }

        internal virtual void OnBecameActive() { }
        internal virtual void OnBecameInactive() { }
    }
}
