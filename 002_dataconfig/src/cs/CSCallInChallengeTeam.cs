/*
 * Encodes and decodes the request and reply messages for a challenge-team call-in, using protocol
 * buffer wire format through the SilentOrbit ProtocolParser helpers. Each class has three ways to
 * read. Deserialize reads until the stream ends. DeserializeLengthDelimited first reads a varint
 * byte count. DeserializeLength takes that count from the caller. Every convenience overload
 * creates a new instance and hands it to one of these readers. On the write side,
 * SerializeLengthDelimited calls SerializeToBytes, which calls Serialize on a MemoryStream. Each
 * class also keeps its own per-thread stack of streams, which is popped and pushed back around
 * every Serialize call.
 */
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace cs
{
    /// <summary>
    /// Request with no fields of its own: readers skip every field they meet, and Serialize writes
    /// nothing to the stream.
    /// </summary>
    public class CSCallInChallengeTeamReq
    {
        public CSCallInChallengeTeamReq() { Clear(); }
        #region Extensibility

        /// <summary>
        /// ThreadStatic gives each thread its own stack. The field initializer runs only on the
        /// first thread that touches the class, so on any other thread this field starts as null
        /// until Serialize fills it.
        /// </summary>
        [ThreadStatic]
        private static pb::MemoryStreamStack stack = new pb::ThreadUnsafeStack();
        #endregion

        public void Clear()
        {
        }

        /// <summary>
        /// Reads until the end of the stream, so the stream must hold only this message.
        /// </summary>
        public static CSCallInChallengeTeamReq Deserialize(Stream stream) { CSCallInChallengeTeamReq instance = new CSCallInChallengeTeamReq(); Deserialize(stream, instance); return instance; }

        public static CSCallInChallengeTeamReq DeserializeLengthDelimited(Stream stream)
        {
            CSCallInChallengeTeamReq instance = new CSCallInChallengeTeamReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSCallInChallengeTeamReq DeserializeLength(Stream stream, int length)
        {
            CSCallInChallengeTeamReq instance = new CSCallInChallengeTeamReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, which is disposed once decoding finishes.
        /// </summary>
        public static CSCallInChallengeTeamReq Deserialize(byte[] buffer)
        {
            CSCallInChallengeTeamReq instance = new CSCallInChallengeTeamReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the caller's instance without calling Clear first.
        /// </summary>
        public static CSCallInChallengeTeamReq Deserialize(byte[] buffer, CSCallInChallengeTeamReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Ending at ReadByte's -1 is the only normal exit. A message that stops partway through a
        /// field is left to the ProtocolParser calls to detect.
        /// </summary>
        public static CSCallInChallengeTeamReq Deserialize(Stream stream, CSCallInChallengeTeamReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                {
                    // ReadKey continues the varint key from the byte already read. Field number 0
                    // is never valid in protobuf. SkipKey uses the key's wire type to step over
                    // the value.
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

        public static CSCallInChallengeTeamReq DeserializeLengthDelimited(Stream stream, CSCallInChallengeTeamReq instance)
        {
            // The length prefix is a varint, and it is added to the current Position to get an
            // absolute end offset. For example, with prefix 0 read at position 0 the loop never
            // runs. This requires a stream that reports Position.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                {
                var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            // Position can only overshoot the limit when a field's value runs across the declared
            // end. Stopping exactly on the limit is required.
            if (stream.Position != limit)
                throw new pb::ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same as the length-delimited form, but the caller supplies the byte count instead of
        /// reading a prefix.
        /// </summary>
        public static CSCallInChallengeTeamReq DeserializeLength(Stream stream, int length, CSCallInChallengeTeamReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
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

        /// <summary>
        /// Writes no bytes for this message. The stream popped from the per-thread stack is pushed
        /// back before returning.
        /// </summary>
        public static void Serialize(Stream stream, CSCallInChallengeTeamReq instance)
        {
            // Covers threads where the ThreadStatic initializer never ran.
            if (stack == null)
                stack = new pb::ThreadUnsafeStack();
            var msInstance = stack.Pop();
            stack.Push(msInstance);
        }

        /// <summary>
        /// Because Serialize writes nothing, the result here is an empty array.
        /// </summary>
        public static byte[] SerializeToBytes(CSCallInChallengeTeamReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first because its length must be written before it. For this message
        /// the output is the single varint byte 0x00.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSCallInChallengeTeamReq instance)
        {
            var data = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

    /// <summary>
    /// Reply carrying a result code (field 1, varint) and a repeated list of role names (field 2,
    /// UTF-8 strings).
    /// </summary>
    public class CSCallInChallengeTeamRes
    {
        /// <summary>
        /// RoleName is created before Clear runs, so Clear empties an existing list rather than
        /// finding null.
        /// </summary>
        public CSCallInChallengeTeamRes() { RoleName = new List<string>(); Clear(); }
        public uint RetCode { get; set; }
        public List<string> RoleName { get; set; }
        #region Extensibility

        [ThreadStatic]
        private static pb::MemoryStreamStack stack = new pb::ThreadUnsafeStack();
        #endregion

        /// <summary>
        /// Clears the list in place, so any outside reference to RoleName sees it emptied.
        /// </summary>
        public void Clear()
        {
            this.RetCode = 0;
            if (RoleName != null)
                RoleName.Clear();
        }

        public static CSCallInChallengeTeamRes Deserialize(Stream stream) { CSCallInChallengeTeamRes instance = new CSCallInChallengeTeamRes(); Deserialize(stream, instance); return instance; }

        public static CSCallInChallengeTeamRes DeserializeLengthDelimited(Stream stream)
        {
            CSCallInChallengeTeamRes instance = new CSCallInChallengeTeamRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSCallInChallengeTeamRes DeserializeLength(Stream stream, int length)
        {
            CSCallInChallengeTeamRes instance = new CSCallInChallengeTeamRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSCallInChallengeTeamRes Deserialize(byte[] buffer)
        {
            CSCallInChallengeTeamRes instance = new CSCallInChallengeTeamRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSCallInChallengeTeamRes Deserialize(byte[] buffer, CSCallInChallengeTeamRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSCallInChallengeTeamRes Deserialize(Stream stream, CSCallInChallengeTeamRes instance)
        {
            // RoleName has a public setter and may have been set to null, so the list is recreated
            // before any strings are added.
            if(instance.RoleName == null)
                instance.RoleName = new List<string>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Single-byte keys are matched directly. Byte 8 is field 1 with varint wire type,
                // and byte 18 is field 2 with length-delimited wire type. Any other byte,
                // including field 1 sent with a different wire type, falls through to the generic
                // skip path.
                switch (keyByte) {
                    case 8:
                        instance.RetCode = pb::ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        // Each occurrence appends one name. Because the instance is not cleared
                        // first, decoding into a reused instance adds to the names it already
                        // holds.
                        instance.RoleName.Add(pb::ProtocolParser.ReadString(stream));
                        continue;
                }
                {
                    // Unknown fields are skipped, so a newer sender's extra fields do not stop
                    // decoding.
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

        public static CSCallInChallengeTeamRes DeserializeLengthDelimited(Stream stream, CSCallInChallengeTeamRes instance)
        {
            if(instance.RoleName == null)
                instance.RoleName = new List<string>();
            // The end offset is absolute: a prefix of 6 read with the position then at 1 gives
            // limit 7.
            long limit = pb::ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.RetCode = pb::ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.RoleName.Add(pb::ProtocolParser.ReadString(stream));
                        continue;
                }
                {
                var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                pb::ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            // Rejects a name or code whose bytes cross the declared end of this message.
            if (stream.Position != limit)
                throw new pb::ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static CSCallInChallengeTeamRes DeserializeLength(Stream stream, int length, CSCallInChallengeTeamRes instance)
        {
            if(instance.RoleName == null)
                instance.RoleName = new List<string>();
            // The limit is computed before the first byte is read, so length counts only the
            // message body.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.RetCode = pb::ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 18:
                        instance.RoleName.Add(pb::ProtocolParser.ReadString(stream));
                        continue;
                }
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

        /// <summary>
        /// Worked example: RetCode 5 with names ["ab"] writes 08 05 12 02 61 62, six bytes, so the
        /// length-delimited form prefixes these with 06.
        /// </summary>
        public static void Serialize(Stream stream, CSCallInChallengeTeamRes instance)
        {
            if (stack == null)
                stack = new pb::ThreadUnsafeStack();
            var msInstance = stack.Pop();
            // RetCode is written even when it is 0, giving 08 00. An empty reply is therefore two
            // bytes, not zero.
            stream.WriteByte(0x8);
            pb::ProtocolParser.WriteUInt32(stream, instance.RetCode);
            if (instance.RoleName != null)
            {
                foreach (var i in instance.RoleName)
                {
                    // Each name gets its own 0x12 key followed by its length-prefixed UTF-8 bytes.
                    // A null list writes no names at all.
                    stream.WriteByte((byte)0x12);  var RoleName__bytes = Encoding.UTF8.GetBytes(i);
                    pb::ProtocolParser.WriteBytes(stream, RoleName__bytes);
                }
            }
            stack.Push(msInstance);
        }

        public static byte[] SerializeToBytes(CSCallInChallengeTeamRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSCallInChallengeTeamRes instance)
        {
            var data = SerializeToBytes(instance);
            pb::ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }

}
#endregion
