// Stand-in for UnityEngine.Networking.DownloadHandler (Unity engine): holds the body received.
using System.Text;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal byte[] m_Data;

        public byte[] data { get { return m_Data; } }
        // Unity gives "" when nothing was received.
        public string text { get { return m_Data == null || m_Data.Length == 0 ? "" : Encoding.UTF8.GetString(m_Data); } }
    }
}
