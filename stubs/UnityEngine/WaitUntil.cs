// Stand-in for UnityEngine.WaitUntil (Unity engine).
namespace UnityEngine
{
    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly System.Func<bool> m_Predicate;
        public WaitUntil(System.Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }
}
