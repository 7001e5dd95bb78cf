// Stand-in for UnityEngine.ResourceRequest (Unity engine): a finished asynchronous load.
namespace UnityEngine
{
    public class ResourceRequest : AsyncOperation
    {
        readonly Object m_Asset;
        internal ResourceRequest(Object asset) : base(true) { m_Asset = asset; }
        public Object asset { get { return m_Asset; } }
    }
}
