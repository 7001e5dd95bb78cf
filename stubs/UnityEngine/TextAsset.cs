// Stand-in for UnityEngine.TextAsset (Unity engine): text or bytes of a data file.
namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] m_Bytes;
        public TextAsset() : this(new byte[0]) { }
        public TextAsset(string text) : this(System.Text.Encoding.UTF8.GetBytes(text ?? "")) { }
        internal TextAsset(byte[] bytes) { m_Bytes = bytes; }
        /// <summary>A copy on each read, as the engine gives: a caller that writes into it changes no later read.</summary>
        public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }
        public string text { get { return System.Text.Encoding.UTF8.GetString(m_Bytes); } }
        public override string ToString() { return text; }
    }
}
