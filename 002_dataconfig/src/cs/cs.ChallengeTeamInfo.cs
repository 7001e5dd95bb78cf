/*
 * Holds a team record of eleven protocol-buffer fields (a name string, unsigned 32-bit values, a
 * 64-bit score, a nested MyUint64 message and two flags) and converts it to and from the wire
 * format. Three readers share one field switch: Deserialize reads to end of stream,
 * DeserializeLengthDelimited reads a varint length prefix first, and DeserializeLength takes the
 * length from the caller. The length-delimited form is the one CSSelectChallengeTeamDataRes calls
 * for its nested field. Serialize writes the fields in number order, buffering the nested MyUint64
 * in a per-thread pooled stream so its length can be written ahead of it. Readers fill an existing
 * instance without clearing it, so fields missing from the input keep their prior values.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    /// <summary>
    /// Field numbers run 1 to 11 in declaration order, and each key byte is the field number times
    /// 8 plus the wire type. For example, ChallengeTeamID is field 6 with wire type 2, giving 50,
    /// and Rank is field 5 with wire type 0, giving 40.
    /// </summary>
    public class ChallengeTeamInfo
    {
        public ChallengeTeamInfo()
        {
            Clear();
        }

        public string ChallengeTeamName { get; set; }

        public uint FinishNum { get; set; }

        public ulong TotalScore { get; set; }

        public uint TodayFinishNum { get; set; }

        public uint Rank { get; set; }

        public MyUint64 ChallengeTeamID { get; set; }

        public uint ChallengeTeamNum { get; set; }

        public uint CrossFightTeamState { get; set; }

        public bool CanEnterAcross { get; set; }

        public bool IsEnterAcrossFinal { get; set; }

        public uint AcrossHuaShanResult { get; set; }

        public void Clear()
        {
            // The name resets to an empty string rather than null, so a cleared record still
            // serializes key 10 with a zero length.
            ChallengeTeamName = "";
            FinishNum = 0u;
            TotalScore = 0ul;
            TodayFinishNum = 0u;
            Rank = 0u;
            // ChallengeTeamID is cleared in place when present and left null otherwise, which
            // matches how the readers reuse an existing object.
            if (ChallengeTeamID != null) {
                ChallengeTeamID.Clear();
            }
            ChallengeTeamNum = 0u;
            CrossFightTeamState = 0u;
            CanEnterAcross = false;
            IsEnterAcrossFinal = false;
            AcrossHuaShanResult = 0u;
        }

        /// <summary>
        /// Per-thread pool of scratch streams. The initializer runs only for the first thread, so
        /// Serialize recreates the pool when another thread finds it null.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static ChallengeTeamInfo Deserialize(Stream stream)
        {
            ChallengeTeamInfo challengeTeamInfo = new ChallengeTeamInfo();
            Deserialize(stream, challengeTeamInfo);
            return challengeTeamInfo;
        }

        public static ChallengeTeamInfo DeserializeLengthDelimited(Stream stream)
        {
            ChallengeTeamInfo challengeTeamInfo = new ChallengeTeamInfo();
            DeserializeLengthDelimited(stream, challengeTeamInfo);
            return challengeTeamInfo;
        }

        public static ChallengeTeamInfo DeserializeLength(Stream stream, int length)
        {
            ChallengeTeamInfo challengeTeamInfo = new ChallengeTeamInfo();
            DeserializeLength(stream, length, challengeTeamInfo);
            return challengeTeamInfo;
        }

        public static ChallengeTeamInfo Deserialize(byte[] buffer)
        {
            ChallengeTeamInfo challengeTeamInfo = new ChallengeTeamInfo();
            using (MemoryStream stream = new MemoryStream(buffer)) {
                Deserialize(stream, challengeTeamInfo);
            }
            return challengeTeamInfo;
        }

        public static ChallengeTeamInfo Deserialize(byte[] buffer, ChallengeTeamInfo instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer)) {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Loops until ReadByte returns -1, so the stream is expected to end exactly where this
        /// record ends. On a stream carrying more data, the loop would try to read that data as
        /// further fields.
        /// </summary>
        public static ChallengeTeamInfo Deserialize(Stream stream, ChallengeTeamInfo instance)
        {
            for (;;)            {
                var key = stream.ReadByte();
                if (key == -1) {
                    break;
                }
                switch (key) {
                // Wire type 2: ReadString reads a varint byte count and then that many bytes as
                // the name.
                case 10:
                    instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
                    break;
                case 16:
                    instance.FinishNum = ProtocolParser.ReadUInt32(stream);
                    break;
                // TotalScore is the only 64-bit field. Its varint can run up to ten bytes, against
                // five for the 32-bit fields.
                case 24:
                    instance.TotalScore = ProtocolParser.ReadUInt64(stream);
                    break;
                case 32:
                    instance.TodayFinishNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 40:
                    instance.Rank = ProtocolParser.ReadUInt32(stream);
                    break;
                // Embedded message: when the ID object already exists, its fields are overwritten
                // in place instead of a new one being allocated.
                case 50:
                    if (instance.ChallengeTeamID == null) {
                        instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                    }
                    else {
                        MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
                    }
                    break;
                case 56:
                    instance.ChallengeTeamNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 64:
                    instance.CrossFightTeamState = ProtocolParser.ReadUInt32(stream);
                    break;
                // Fields 9 and 10 are varints read as booleans.
                case 72:
                    instance.CanEnterAcross = ProtocolParser.ReadBool(stream);
                    break;
                case 80:
                    instance.IsEnterAcrossFinal = ProtocolParser.ReadBool(stream);
                    break;
                case 88:
                    instance.AcrossHuaShanResult = ProtocolParser.ReadUInt32(stream);
                    break;
                // Any key not listed, including a multi-byte key for a field above 15, is finished
                // by ReadKey. Field 0 means the data is corrupt and throws; any other unknown
                // field is skipped so records with extra fields still decode.
                default:
                    Key key2 = ProtocolParser.ReadKey((byte)key, stream);
                    if (key2.Field == 0u) {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key2);
                    break;
                }
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint length, then decodes until the position reaches the end of the prefix
        /// plus that length. With a 7-byte record whose prefix ends at position 20, fields are read
        /// up to position 27.
        /// </summary>
        public static ChallengeTeamInfo DeserializeLengthDelimited(Stream stream, ChallengeTeamInfo instance)
        {
            long num = ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num) {
                var key = stream.ReadByte();
                // Running out of data inside the declared length means the input is truncated.
                if (key == -1) {
                    throw new EndOfStreamException();
                }
                switch (key) {
                case 10:
                    instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
                    break;
                case 16:
                    instance.FinishNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 24:
                    instance.TotalScore = ProtocolParser.ReadUInt64(stream);
                    break;
                case 32:
                    instance.TodayFinishNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 40:
                    instance.Rank = ProtocolParser.ReadUInt32(stream);
                    break;
                case 50:
                    if (instance.ChallengeTeamID == null) {
                        instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                    }
                    else {
                        MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
                    }
                    break;
                case 56:
                    instance.ChallengeTeamNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 64:
                    instance.CrossFightTeamState = ProtocolParser.ReadUInt32(stream);
                    break;
                case 72:
                    instance.CanEnterAcross = ProtocolParser.ReadBool(stream);
                    break;
                case 80:
                    instance.IsEnterAcrossFinal = ProtocolParser.ReadBool(stream);
                    break;
                case 88:
                    instance.AcrossHuaShanResult = ProtocolParser.ReadUInt32(stream);
                    break;
                default:
                    Key key2 = ProtocolParser.ReadKey((byte)key, stream);
                    if (key2.Field == 0u) {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key2);
                    break;
                }
            }
            // Ending beyond the limit means the last field crossed the declared boundary, so the
            // read is rejected.
            if (stream.Position != num) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Same loop and checks as the length-delimited reader, with the byte count passed in by
        /// the caller rather than read from the stream.
        /// </summary>
        public static ChallengeTeamInfo DeserializeLength(Stream stream, int length, ChallengeTeamInfo instance)
        {
            long num = stream.Position + length;
            while (stream.Position < num) {
                var key = stream.ReadByte();
                if (key == -1) {
                    throw new EndOfStreamException();
                }
                switch (key) {
                case 10:
                    instance.ChallengeTeamName = ProtocolParser.ReadString(stream);
                    break;
                case 16:
                    instance.FinishNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 24:
                    instance.TotalScore = ProtocolParser.ReadUInt64(stream);
                    break;
                case 32:
                    instance.TodayFinishNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 40:
                    instance.Rank = ProtocolParser.ReadUInt32(stream);
                    break;
                case 50:
                    if (instance.ChallengeTeamID == null) {
                        instance.ChallengeTeamID = MyUint64.DeserializeLengthDelimited(stream);
                    }
                    else {
                        MyUint64.DeserializeLengthDelimited(stream, instance.ChallengeTeamID);
                    }
                    break;
                case 56:
                    instance.ChallengeTeamNum = ProtocolParser.ReadUInt32(stream);
                    break;
                case 64:
                    instance.CrossFightTeamState = ProtocolParser.ReadUInt32(stream);
                    break;
                case 72:
                    instance.CanEnterAcross = ProtocolParser.ReadBool(stream);
                    break;
                case 80:
                    instance.IsEnterAcrossFinal = ProtocolParser.ReadBool(stream);
                    break;
                case 88:
                    instance.AcrossHuaShanResult = ProtocolParser.ReadUInt32(stream);
                    break;
                default:
                    Key key2 = ProtocolParser.ReadKey((byte)key, stream);
                    if (key2.Field == 0u) {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key2);
                    break;
                }
            }
            if (stream.Position != num) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Every scalar field is written even when zero or false, so default values don't shrink
        /// the output. The name and the ID are skipped only when null.
        /// </summary>
        public static void Serialize(Stream stream, ChallengeTeamInfo instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream memoryStream = stack.Pop();
            if (instance.ChallengeTeamName != null) {
                stream.WriteByte(10);
                // The name is encoded as UTF-8, and WriteBytes adds the varint byte count. A
                // 5-character ASCII name therefore takes key 10, length 5, then 5 bytes.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.ChallengeTeamName));
            }
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, instance.FinishNum);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt64(stream, instance.TotalScore);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.TodayFinishNum);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, instance.Rank);
            if (instance.ChallengeTeamID != null) {
                stream.WriteByte(50);
                // Truncates the scratch stream so leftover bytes from an earlier record aren't
                // counted.
                memoryStream.SetLength(0L);
                MyUint64.Serialize(memoryStream, instance.ChallengeTeamID);
                // The ID is serialized into scratch first so its length can be written before it,
                // giving key 50, the length, then the bytes.
                uint value = (uint)memoryStream.Length;
                ProtocolParser.WriteUInt32(stream, value);
                memoryStream.WriteTo(stream);
            }
            stream.WriteByte(56);
            ProtocolParser.WriteUInt32(stream, instance.ChallengeTeamNum);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, instance.CrossFightTeamState);
            stream.WriteByte(72);
            ProtocolParser.WriteBool(stream, instance.CanEnterAcross);
            stream.WriteByte(80);
            ProtocolParser.WriteBool(stream, instance.IsEnterAcrossFinal);
            stream.WriteByte(88);
            ProtocolParser.WriteUInt32(stream, instance.AcrossHuaShanResult);
            // Gives the scratch stream back to this thread's pool for the next call.
            stack.Push(memoryStream);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of its contents as an array.
        /// </summary>
        public static byte[] SerializeToBytes(ChallengeTeamInfo instance)
        {
            using (MemoryStream memoryStream = new MemoryStream()) {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint length and then the bytes, the form that DeserializeLengthDelimited
        /// and a parent message's field 2 reader read back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ChallengeTeamInfo instance)
        {
            byte[] array = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
    }
}
