/*
 * Holds a response message of three protocol-buffer fields (an unsigned code, a nested
 * ChallengeTeamInfo and an unsigned state) and converts it to and from the wire format. The
 * Deserialize family reads single-byte field keys and sends each one to the matching setter. It
 * hands the nested message to ChallengeTeamInfo's length-delimited reader. Serialize writes the
 * same keys back, buffering the nested message in a per-thread pooled stream so its length can be
 * written before its bytes. Reads into an existing instance overwrite only the fields present in
 * the input, so values from earlier use remain unless Clear is called first.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    /// <summary>
    /// Field numbers are RetCode 1, ChallengeTeamInfo 2 and CrossFightState 3. Each key byte below
    /// is the field number shifted left three bits plus the wire type, so 18 is (2 &lt;&lt; 3) | 2
    /// for a length-delimited field and 24 is (3 &lt;&lt; 3) | 0 for a varint.
    /// </summary>
    public class CSSelectChallengeTeamDataRes
    {
        public CSSelectChallengeTeamDataRes()
        {
            Clear();
        }

        public uint RetCode { get; set; }

        public ChallengeTeamInfo ChallengeTeamInfo { get; set; }

        public uint CrossFightState { get; set; }

        /// <summary>
        /// Scalars reset to zero, but an existing nested ChallengeTeamInfo is kept and cleared in
        /// place, and a null one stays null.
        /// </summary>
        public void Clear()
        {
            RetCode = 0u;
            if (ChallengeTeamInfo != null) {
                ChallengeTeamInfo.Clear();
            }
            CrossFightState = 0u;
        }

        /// <summary>
        /// The scratch-stream pool is per thread. A [ThreadStatic] initializer runs only for the
        /// first thread that touches the class, which is why Serialize checks for null before using
        /// it.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSSelectChallengeTeamDataRes Deserialize(Stream stream)
        {
            CSSelectChallengeTeamDataRes cSSelectChallengeTeamDataRes = new CSSelectChallengeTeamDataRes();
            Deserialize(stream, cSSelectChallengeTeamDataRes);
            return cSSelectChallengeTeamDataRes;
        }

        public static CSSelectChallengeTeamDataRes DeserializeLengthDelimited(Stream stream)
        {
            CSSelectChallengeTeamDataRes cSSelectChallengeTeamDataRes = new CSSelectChallengeTeamDataRes();
            DeserializeLengthDelimited(stream, cSSelectChallengeTeamDataRes);
            return cSSelectChallengeTeamDataRes;
        }

        public static CSSelectChallengeTeamDataRes DeserializeLength(Stream stream, int length)
        {
            CSSelectChallengeTeamDataRes cSSelectChallengeTeamDataRes = new CSSelectChallengeTeamDataRes();
            DeserializeLength(stream, length, cSSelectChallengeTeamDataRes);
            return cSSelectChallengeTeamDataRes;
        }

        public static CSSelectChallengeTeamDataRes Deserialize(byte[] buffer)
        {
            CSSelectChallengeTeamDataRes cSSelectChallengeTeamDataRes = new CSSelectChallengeTeamDataRes();
            using (MemoryStream stream = new MemoryStream(buffer)) {
                Deserialize(stream, cSSelectChallengeTeamDataRes);
            }
            return cSSelectChallengeTeamDataRes;
        }

        public static CSSelectChallengeTeamDataRes Deserialize(byte[] buffer, CSSelectChallengeTeamDataRes instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer)) {
                Deserialize(stream, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads fields until ReadByte reports end of data, so the stream must hold exactly this
        /// message. A field repeated in the input keeps its last value.
        /// </summary>
        public static CSSelectChallengeTeamDataRes Deserialize(Stream stream, CSSelectChallengeTeamDataRes instance)
        {
            for (;;)            {
                int key = stream.ReadByte();
                if (key == -1) {
                    break;
                }
                switch (key) {
                case 8:
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    break;
                case 18:
                    // A nested message already present is filled in place rather than replaced, so
                    // its fields not mentioned by the new bytes keep their values.
                    if (instance.ChallengeTeamInfo == null) {
                        instance.ChallengeTeamInfo = global::cs.ChallengeTeamInfo.DeserializeLengthDelimited(stream);
                    }
                    else {
                        global::cs.ChallengeTeamInfo.DeserializeLengthDelimited(stream, instance.ChallengeTeamInfo);
                    }
                    break;
                case 24:
                    instance.CrossFightState = ProtocolParser.ReadUInt32(stream);
                    break;
                // Any key that is not one of the three single-byte forms, including multi-byte
                // keys and unknown fields, goes to ReadKey, which finishes reading the key. Field
                // 0 can't be valid and stops decoding; any other field is skipped.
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
        /// The input starts with a varint byte count, and the end position is that count added to
        /// the position after the prefix. For example, a prefix of 10 that ends at position 6 gives
        /// a limit of 16.
        /// </summary>
        public static CSSelectChallengeTeamDataRes DeserializeLengthDelimited(Stream stream, CSSelectChallengeTeamDataRes instance)
        {
            long num = ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num) {
                int key = stream.ReadByte();
                switch (key) {
                // Reaching end of data before the limit means the input was cut short.
                case -1:
                    throw new EndOfStreamException();
                case 8:
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    break;
                case 18:
                    if (instance.ChallengeTeamInfo == null) {
                        instance.ChallengeTeamInfo = global::cs.ChallengeTeamInfo.DeserializeLengthDelimited(stream);
                    }
                    else {
                        global::cs.ChallengeTeamInfo.DeserializeLengthDelimited(stream, instance.ChallengeTeamInfo);
                    }
                    break;
                case 24:
                    instance.CrossFightState = ProtocolParser.ReadUInt32(stream);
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
            // A field whose value runs over the limit leaves the position beyond it, and this is
            // reported as an error rather than returning a half-read message.
            if (stream.Position != num) {
                throw new ProtocolBufferException("Read past max limit");
            }
            return instance;
        }

        /// <summary>
        /// Same loop and checks as the length-delimited reader, but the caller supplies the byte
        /// count instead of it being read from a prefix.
        /// </summary>
        public static CSSelectChallengeTeamDataRes DeserializeLength(Stream stream, int length, CSSelectChallengeTeamDataRes instance)
        {
            long num = stream.Position + length;
            while (stream.Position < num) {
                int key = stream.ReadByte();
                switch (key) {
                case -1:
                    throw new EndOfStreamException();
                case 8:
                    instance.RetCode = ProtocolParser.ReadUInt32(stream);
                    break;
                case 18:
                    if (instance.ChallengeTeamInfo == null) {
                        instance.ChallengeTeamInfo = global::cs.ChallengeTeamInfo.DeserializeLengthDelimited(stream);
                    }
                    else {
                        global::cs.ChallengeTeamInfo.DeserializeLengthDelimited(stream, instance.ChallengeTeamInfo);
                    }
                    break;
                case 24:
                    instance.CrossFightState = ProtocolParser.ReadUInt32(stream);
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
        /// RetCode and CrossFightState are always written, even when zero, while the nested message
        /// is written only when it is non-null.
        /// </summary>
        public static void Serialize(Stream stream, CSSelectChallengeTeamDataRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream memoryStream = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.RetCode);
            if (instance.ChallengeTeamInfo != null) {
                stream.WriteByte(18);
                // Truncates the pooled scratch stream so bytes left from an earlier use don't
                // count toward the length.
                memoryStream.SetLength(0L);
                global::cs.ChallengeTeamInfo.Serialize(memoryStream, instance.ChallengeTeamInfo);
                // The nested bytes are serialized first so their length can precede them. For a
                // 12-byte ChallengeTeamInfo the output is 18, 12, then the 12 bytes.
                uint value = (uint)memoryStream.Length;
                ProtocolParser.WriteUInt32(stream, value);
                memoryStream.WriteTo(stream);
            }
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.CrossFightState);
            // Returns the scratch stream to this thread's pool for the next Serialize call.
            stack.Push(memoryStream);
        }

        public static byte[] SerializeToBytes(CSSelectChallengeTeamDataRes instance)
        {
            using (MemoryStream memoryStream = new MemoryStream()) {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// The message is first serialized to an array so its length is known. Then a varint byte
        /// count is written, followed by the bytes, which is the form DeserializeLengthDelimited
        /// reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSSelectChallengeTeamDataRes instance)
        {
            byte[] array = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)array.Length);
            stream.Write(array, 0, array.Length);
        }
    }
}
