/*
 * Encodes and decodes a protocol buffers message with one field, AsssitNo, an unsigned 32-bit
 * varint under field number 1. The public Deserialize overloads all lead into three read loops
 * that differ only in where they stop: at end of stream, at a varint length prefix read first, or
 * at a byte count the caller passes. Serialize always writes the field, even when it is 0.
 * SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited reads back.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class CSAssistKillNotify
    {
        public CSAssistKillNotify()
        {
            this.Clear();
        }

        public uint AsssitNo
        {
            get;
            set;
        }

        /// <summary>
        /// Resets AsssitNo to 0. The constructor calls this, so a new instance starts from the
        /// protobuf default.
        /// </summary>
        public void Clear()
        {
            this.AsssitNo = 0U;
        }

        #region Deserialize

        public static CSAssistKillNotify Deserialize(global::System.IO.Stream stream)
        {
            CSAssistKillNotify instance = new CSAssistKillNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSAssistKillNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSAssistKillNotify instance = new CSAssistKillNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSAssistKillNotify DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSAssistKillNotify instance = new CSAssistKillNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSAssistKillNotify Deserialize(byte[] buffer)
        {
            CSAssistKillNotify instance = new CSAssistKillNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one, and does not clear it first. A buffer
        /// that lacks field 1 leaves the earlier AsssitNo in place.
        /// </summary>
        public static CSAssistKillNotify Deserialize(byte[] buffer, CSAssistKillNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until ReadByte returns -1, so the message runs to the end of the stream. Use
        /// the length-bounded readers when more data follows it.
        /// </summary>
        public static CSAssistKillNotify Deserialize(global::System.IO.Stream stream, CSAssistKillNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0 (1 << 3 | 0), the varint form. If field 1
                    // appears again, it overwrites the earlier value, so the last one wins.
                    case 8:
                        instance.AsssitNo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                // Any other key byte takes the general path. ReadKey finishes a key that may span
                // several bytes, field number 0 is rejected as corrupt input, and other unknown
                // fields are skipped by wire type so messages with extra fields still parse.
                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSAssistKillNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSAssistKillNotify instance)
        {
            // The body is preceded by its byte count as a varint. Adding the current Position
            // turns that count into an absolute end offset, so the stream must support Position.
            // Example: a one-byte prefix of 3 read at offset 10 leaves Position at 11 and the
            // limit at 14.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on the limit ends the message. Landing past it means a field's
                // bytes crossed the declared boundary, and that is reported as an error.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Running out of stream before the limit means the input was cut short, so this
                // throws instead of returning a partial message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.AsssitNo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static CSAssistKillNotify DeserializeLength(global::System.IO.Stream stream, int length, CSAssistKillNotify instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, but the byte count comes from the
            // caller, not from a prefix in the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.AsssitNo = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        #endregion

        #region Serialize

        /// <summary>
        /// Writes key 8 and then AsssitNo as a varint, with no default-value check, so 0 is still
        /// sent. Example: AsssitNo 300 gives the bytes 08 AC 02, because 300 splits into the 7-bit
        /// groups 0x2C and 0x02, with the continuation bit set on the first.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CSAssistKillNotify instance)
        {
            if (stack == null)
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msPreAsssitNo = stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.AsssitNo);
            stack.Push(msPreAsssitNo);
        }

        public static byte[] SerializeToBytes(CSAssistKillNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a byte array first because the length prefix must be written before the
        /// body. With AsssitNo 300 the output is 03 08 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSAssistKillNotify instance)
        {
            byte[] protomsg = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protomsg.Length);
            stream.Write(protomsg, 0, protomsg.Length);
        }

        /// <summary>
        /// A ThreadStatic field gets its initializer only on the thread that runs the static
        /// initialization. On any other thread it starts as null, which is why Serialize creates it
        /// when it is null.
        /// </summary>
        [ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        #endregion

    }

}
