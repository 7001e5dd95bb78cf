using System.IO;
using System.Net;

namespace Network
{
    /// <summary>
    /// Builds one network frame: a 4-byte big-endian prefix whose high 24 bits give the length of
    /// what follows and whose low 8 bits give the codec flags (encryption and compression types),
    /// then the data. ReceiverThread cuts frames in the same layout.
    /// </summary>
    public class ByteBuffer
    {
        private MemoryStream m_Stream = new MemoryStream();
        private BinaryWriter m_Writer;

        public ByteBuffer()
        {
            m_Writer = new BinaryWriter(m_Stream);
        }

        public void WriteNetBytesExt(MemoryStream data, int expand)
        {
            int len = (int)data.Length;
            int first4B = ((len & 0xffffff) << 8) | (expand & 0xff);
            m_Writer.Write(IPAddress.HostToNetworkOrder(first4B));
            m_Writer.Write(data.GetBuffer(), 0, len);
            m_Writer.Flush();
        }

        public MemoryStream GetStream()
        {
            return m_Stream;
        }

        public void Clear()
        {
            m_Stream.Position = 0;
            m_Stream.SetLength(0);
        }
    }
}
