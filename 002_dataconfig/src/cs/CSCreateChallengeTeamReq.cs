/*
 * Encodes and decodes the create-challenge-team request, whose single field is the team name, as
 * protocol buffer field 1 holding a UTF-8 string. The three readers differ only in where they
 * stop. The first stops at end of stream, the second after a varint length prefix, and the third
 * after a caller-given length. All three accept key byte 10 directly and skip every other field.
 * Serialize refuses a null name, and the byte-array and length-delimited writers both build on
 * Serialize.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
using System.Text;

namespace cs
{
    /// <summary>
    /// A new instance starts with an empty name rather than null, so it can be serialized straight
    /// away.
    /// </summary>
    public class CSCreateChallengeTeamReq
    {
        public CSCreateChallengeTeamReq() { Clear(); }
        //队名
        public string TeamName { get; set; }
        #region Extensibility

        /// <summary>
        /// Per-thread stream stack. Only the first thread gets the initializer's value, and other
        /// threads see null until Serialize creates one.
        /// </summary>
        [ThreadStatic]
        private static pb::MemoryStreamStack stack = new pb::ThreadUnsafeStack();
        #endregion

        /// <summary>
        /// Resets the name to an empty string, not null, which keeps the required-field check in
        /// Serialize from throwing.
        /// </summary>
        public void Clear()
        {
            this.TeamName = "";
        }

        public static CSCreateChallengeTeamReq Deserialize(Stream stream) { CSCreateChallengeTeamReq instance = new CSCreateChallengeTeamReq(); Deserialize(stream, instance); return instance; }

        public static CSCreateChallengeTeamReq DeserializeLengthDelimited(Stream stream)
        {
            CSCreateChallengeTeamReq instance = new CSCreateChallengeTeamReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSCreateChallengeTeamReq DeserializeLength(Stream stream, int length)
        {
            CSCreateChallengeTeamReq instance = new CSCreateChallengeTeamReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSCreateChallengeTeamReq Deserialize(byte[] buffer)
        {
            CSCreateChallengeTeamReq instance = new CSCreateChallengeTeamReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance without clearing it, so a message lacking field 1 leaves
        /// the old name in place.
        /// </summary>
        public static CSCreateChallengeTeamReq Deserialize(byte[] buffer, CSCreateChallengeTeamReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSCreateChallengeTeamReq Deserialize(Stream stream, CSCreateChallengeTeamReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Key byte 10 is field 1 with length-delimited wire type. Any other key is decoded
                // in full and skipped.
                if (keyByte == 10) {
                    // If the name appears more than once, the last value read wins.
                    instance.TeamName = pb::ProtocolParser.ReadString(stream);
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
            return instance;
        }

        public static CSCreateChallengeTeamReq DeserializeLengthDelimited(Stream stream, CSCreateChallengeTeamReq instance)
        {
            // The varint prefix gives the body length, which is turned into an absolute end
            // position. The stream must therefore support Position.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 10) {
                    instance.TeamName = pb::ProtocolParser.ReadString(stream);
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
            // Reaching past the limit means the last field crossed the declared body length.
            if (stream.Position != limit)
                throw new pb::ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes starting from the current position. A stream that ends sooner
        /// throws EndOfStreamException.
        /// </summary>
        public static CSCreateChallengeTeamReq DeserializeLength(Stream stream, int length, CSCreateChallengeTeamReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 10) {
                    instance.TeamName = pb::ProtocolParser.ReadString(stream);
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

        public static void Serialize(Stream stream, CSCreateChallengeTeamReq instance)
        {
            // Creates the stack on threads where the ThreadStatic initializer did not run.
            if (stack == null) stack = new pb::ThreadUnsafeStack();
            var msInstance = stack.Pop();
            // The name is treated as required, so null cannot be written and raises
            // ProtocolBufferException.
            if (instance.TeamName == null)
                throw new pb::ProtocolBufferException("TeamName is required by the proto specification.");
            // Example: "Red" becomes 0A 03 52 65 64, which is the key, the varint length 3, then
            // the UTF-8 bytes.
            stream.WriteByte(0xa); var TeamName__bytes = Encoding.UTF8.GetBytes(instance.TeamName);
            pb::ProtocolParser.WriteBytes(stream, TeamName__bytes);
            stack.Push(msInstance);
        }

        /// <summary>
        /// ToArray returns only the bytes written, not the stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CSCreateChallengeTeamReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSCreateChallengeTeamReq instance)
        {
            // The body is built in full first because its varint length has to go out before it.
            var data = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
#endregion
