using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    /// <summary>
    /// Packet head in front of every message body: 1 CmdID, 2 MsgSeqID (the request's sequence
    /// number, echoed by its reply; 0 for pushes) and 8 NotifyMsgSeqID (the sequence number of a
    /// server push that a client reply answers), all varints, in the field order of the old
    /// binary PkgHead.
    /// </summary>
    public class CSPkgHead
    {
        public uint CmdID { get; set; }

        public uint MsgSeqID { get; set; }

        public uint NotifyMsgSeqID { get; set; }

        public void Clear()
        {
            this.CmdID = 0;
            this.MsgSeqID = 0;
            this.NotifyMsgSeqID = 0;
        }

        /// <summary>
        /// Reads to the end of the stream; unknown fields are skipped.
        /// </summary>
        public static CSPkgHead Deserialize(Stream stream, CSPkgHead instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.CmdID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.MsgSeqID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 64:
                        instance.NotifyMsgSeqID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, CSPkgHead instance)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt32(stream, instance.CmdID);
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt32(stream, instance.MsgSeqID);
            stream.WriteByte((byte)64);
            ProtocolParser.WriteUInt32(stream, instance.NotifyMsgSeqID);
        }
    }
}
