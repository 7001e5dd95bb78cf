// Stand-in for UnityEngine.WaitWhile (Unity engine).
namespace UnityEngine
{
    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly System.Func<bool> m_Predicate;
        public WaitWhile(System.Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return m_Predicate(); } }
    }
}
