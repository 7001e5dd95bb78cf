// Stand-in for UnityEngine.AnimatorStateInfo (Unity engine): the state an Animator layer is in.
namespace UnityEngine
{
    public struct AnimatorStateInfo
    {
        private readonly string m_Name;

        public AnimatorStateInfo(string name, int fullPathHash)
        {
            m_Name = name;
            this.fullPathHash = fullPathHash;
        }

        public int fullPathHash { get; }

        public bool IsName(string name) { return name != null && (name == m_Name || Animator.StringToHash(name) == fullPathHash); }
    }
}
