/*
 * Holds a one-field message carrying an unsigned 32-bit value and converts it to and from protocol
 * buffer wire format. Reading uses one of three loops that differ only in where they stop: end of
 * stream, a varint length prefix, or a length the caller gives. The other overloads wrap a byte
 * array or create a new instance and then call those loops. Serialize always writes the single
 * field, so even a zero value produces two bytes on the wire.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
    public class CSQuitLevelReq
    {
        public CSQuitLevelReq()
		{
            Clear();
        }

        /// <summary>
        /// Field 1, varint (key byte 8 = 1 &lt;&lt; 3 | 0), read and written as a 32-bit unsigned
        /// value.
        /// </summary>
        public uint IsSuccess { get; set; }
        public void Clear()
        {
            IsSuccess = 0;
        }
        
		public static CSQuitLevelReq Deserialize(Stream stream)
		{
            CSQuitLevelReq instance = new CSQuitLevelReq();
			Deserialize(stream, instance);
			return instance;
		}

        public static CSQuitLevelReq DeserializeLengthDelimited(Stream stream)
        {
            CSQuitLevelReq instance = new CSQuitLevelReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSQuitLevelReq DeserializeLength(Stream stream, int length)
        {
            CSQuitLevelReq instance = new CSQuitLevelReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }


        public static CSQuitLevelReq Deserialize(byte[] buffer)
        {
            CSQuitLevelReq instance = new CSQuitLevelReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance without clearing it first, so if the buffer lacks the field,
        /// the old value stays in place.
        /// </summary>
        public static CSQuitLevelReq Deserialize(byte[] buffer, CSQuitLevelReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// End of stream at a key position ends the message normally here, so all remaining bytes
        /// are treated as this message.
        /// </summary>
        public static CSQuitLevelReq Deserialize(Stream stream, CSQuitLevelReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Only the single-byte key 8 matches a case. Field 1 sent with another wire type,
                // any other field, and multi-byte keys all go to default and are skipped, except
                // field 0, which signals a misaligned stream.
                switch (keyByte) {
                    case 8:
                        instance.IsSuccess = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        public static CSQuitLevelReq DeserializeLengthDelimited(Stream stream, CSQuitLevelReq instance)
        {
            // The prefix plus the current position gives the absolute end. For example, a prefix
            // of 2 read with Position then at 3 gives a limit of 5, which holds exactly the key
            // byte and a one-byte value.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Ending exactly on the limit is normal; overshooting means the last field ran
                // past the message, and the message is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.IsSuccess = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        public static CSQuitLevelReq DeserializeLength(Stream stream, int length, CSQuitLevelReq instance)
        {
            // Uses the same bounded loop as the length-delimited reader, with the end offset
            // computed from the caller's length.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte) {
                    case 8:
                        instance.IsSuccess = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default: {
                            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }

        public static void Serialize(Stream stream, CSQuitLevelReq instance)
		{
            if (stack == null) stack = new ThreadUnsafeStack();
            var msInner = stack.Pop();
            
            // The field is written unconditionally, so a reader that reuses an instance always has
            // this value overwritten.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.IsSuccess);
            stack.Push(msInner);
		}

        public static byte[] SerializeToBytes(CSQuitLevelReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body in a temporary array so its length is known for the varint prefix
        /// written in front of it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSQuitLevelReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }


        /// <summary>
        /// This is a per-thread stack; the [ThreadStatic] initializer covers only the first thread,
        /// which is why Serialize checks it for null.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        }
}
