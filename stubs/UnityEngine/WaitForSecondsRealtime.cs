// Stand-in for UnityEngine.WaitForSecondsRealtime (Unity engine): waits in unscaled time.
namespace UnityEngine
{
    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float m_Until;
        public WaitForSecondsRealtime(float time) { m_Until = Time.unscaledTime + time; }
        public override bool keepWaiting { get { return Time.unscaledTime < m_Until; } }
    }
}
