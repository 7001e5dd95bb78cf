/*
 * Encodes and decodes the reply to a create-challenge-team request, which holds a single result
 * code as protocol buffer field 1 (varint). Reading can run to the end of the stream, to a varint
 * length prefix, or to a caller-given byte count. Other fields are skipped, and any field-0 key is
 * rejected. Writing always emits the code, and the byte-array and length-delimited forms wrap
 * Serialize.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace cs
{
    /// <summary>
    /// Reply whose only content is an unsigned result code, which is 0 after construction or Clear.
    /// </summary>
    public class CSCreateChallengeTeamRes
    {
        public CSCreateChallengeTeamRes() { Clear(); }
        public uint RetCode { get; set; }
        #region Extensibility

        [ThreadStatic]
        private static pb::MemoryStreamStack stack = new pb::ThreadUnsafeStack();
        #endregion

        public void Clear()
        {
            this.RetCode = 0;
        }

        public static CSCreateChallengeTeamRes Deserialize(Stream stream) { CSCreateChallengeTeamRes instance = new CSCreateChallengeTeamRes(); Deserialize(stream, instance); return instance; }

        public static CSCreateChallengeTeamRes DeserializeLengthDelimited(Stream stream)
        {
            CSCreateChallengeTeamRes instance = new CSCreateChallengeTeamRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSCreateChallengeTeamRes DeserializeLength(Stream stream, int length)
        {
            CSCreateChallengeTeamRes instance = new CSCreateChallengeTeamRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSCreateChallengeTeamRes Deserialize(byte[] buffer)
        {
            CSCreateChallengeTeamRes instance = new CSCreateChallengeTeamRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance. If field 1 is absent, the previous RetCode is kept because
        /// nothing resets it.
        /// </summary>
        public static CSCreateChallengeTeamRes Deserialize(byte[] buffer, CSCreateChallengeTeamRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSCreateChallengeTeamRes Deserialize(Stream stream, CSCreateChallengeTeamRes instance)
        {
            while (true)
            {
                // A -1 from ReadByte marks a clean end between fields.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 8 is field 1 with varint wire type. For example, 08 AC 02 decodes to
                // RetCode 300.
                if (keyByte == 8) {
                    instance.RetCode = pb::ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                else
                {
                    // Anything else is skipped, including field 1 sent with another wire type,
                    // such as key byte 0x0A.
                    var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if (field == 0)
                        throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    pb::ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }

        public static CSCreateChallengeTeamRes DeserializeLengthDelimited(Stream stream, CSCreateChallengeTeamRes instance)
        {
            // The limit is the body length from the varint prefix plus the current position. A
            // 2-byte body read at position 1 stops at 3.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8) {
                    instance.RetCode = pb::ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                else
                {
                var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            // Throws when a varint ran beyond the declared body end.
            if (stream.Position != limit)
                throw new pb::ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static CSCreateChallengeTeamRes DeserializeLength(Stream stream, int length, CSCreateChallengeTeamRes instance)
        {
            // The caller supplies the body length, and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8) {
                    instance.RetCode = pb::ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                else
                {
                var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            if (stream.Position != limit)
                throw new pb::ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, CSCreateChallengeTeamRes instance)
        {
            // Creates the per-thread stack on first use on this thread, then takes a stream from
            // it. The stream is pushed back after writing.
            var msInstance = (stack ?? (stack = new pb::ThreadUnsafeStack())).Pop();
            // The code is written even when it is 0, so a default reply serializes to 08 00.
            stream.WriteByte(0x8);
            pb::ProtocolParser.WriteUInt32(stream, instance.RetCode);
            stack.Push(msInstance);
        }

        public static byte[] SerializeToBytes(CSCreateChallengeTeamRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSCreateChallengeTeamRes instance)
        {
            // The body is serialized to a buffer first so that its length can be written as a
            // varint ahead of it. A RetCode of 0 gives 02 08 00.
            var data = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
#endregion
