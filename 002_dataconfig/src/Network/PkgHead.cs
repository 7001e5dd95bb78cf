/*
 * Packs and unpacks a fixed 32-byte message header of eight unsigned 32-bit fields in network
 * (big-endian) byte order. ConvertToMemoryStream writes the fields in declaration order into an
 * internal stream and returns that stream itself. ConvertFromByte reads the fields back in the
 * same order. Both internal streams accumulate, so Clear must be called between uses of one
 * instance.
 */
using System.IO;
using System.Net;

namespace Network
{
    // 报文头,所有报文都是用这个头做headscan的,服务器端也这么玩
    public class PkgHead
    {
        private const int STREAM_LENGTH = 128; //注意这个长度要大于 HEAD_LENGTH
        /// <summary>
        /// Eight fields of four bytes each give the 32 bytes; adding or reordering a field changes
        /// the wire layout shared with the server.
        /// </summary>
        private const int HEAD_LENGTH = 32;

        public uint CmdID = 0;
        public uint MsgSeqID = 0;
        public uint Timestamp = 0;
        public uint IsRetry = 0;
        public uint Reserve = 0;

        public uint EncryptType = 0;
        public uint CompressType = 0;
        public uint NotifyMsgSeqID = 0;

        private MemoryStream writeStream = new MemoryStream(STREAM_LENGTH);
        private BinaryWriter binaryWriter;

        private MemoryStream readStream = new MemoryStream(STREAM_LENGTH);
        private BinaryReader binaryReader;

        public PkgHead()
        {
            binaryWriter = new BinaryWriter(writeStream);
            binaryReader = new BinaryReader(readStream);
        }

        /// <summary>
        /// Without this reset, ConvertToMemoryStream appends a second header after the first.
        /// ConvertFromByte would also write new bytes after the old ones yet read from position 0,
        /// returning the previous header.
        /// </summary>
        public void Clear()
        {
            writeStream.Position = 0;
            writeStream.SetLength(0);
            readStream.Position = 0;
            readStream.SetLength(0);
        }

        //Protocl to stream
        public MemoryStream ConvertToMemoryStream()
        {
            // Casting to int picks the Int32 overload, so each field is written as exactly four
            // bytes. Values above int.MaxValue keep their bit pattern and come back unchanged
            // through the uint cast on read.
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)CmdID));
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)MsgSeqID));
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)Timestamp));
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)IsRetry));
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)Reserve));
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)EncryptType));
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)CompressType)); 
            binaryWriter.Write(IPAddress.HostToNetworkOrder((int)NotifyMsgSeqID));
            binaryWriter.Flush();
            return writeStream;
        }
        //Stream to protocol
        public static int HeadLength
        {
            get { return HEAD_LENGTH; }
        }

        /// <summary>
        /// source must hold at least 32 bytes, or the reads throw EndOfStreamException; any bytes
        /// past the first 32 are stored but ignored.
        /// </summary>
        public void ConvertFromByte(byte[] source)
        {
            readStream.Write(source, 0, source.Length);
            readStream.Position = 0;
			   
            CmdID  = (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());
            MsgSeqID = (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());
            Timestamp =  (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());
            IsRetry = (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());
            Reserve = (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());

            EncryptType =  (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());
            CompressType = (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32()); 
            NotifyMsgSeqID = (uint)IPAddress.NetworkToHostOrder(binaryReader.ReadInt32());
        }
    }
}
