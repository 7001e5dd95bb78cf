// Stand-in for UnityEngine.Networking.UnityWebRequestAsyncOperation (Unity engine): done when the
// request's transfer has ended.
namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
        internal void Finish() { Complete(); }
    }
}
