/*
 * Holds a pair of ints and converts it to and from the protocol buffer wire format via
 * SilentOrbit's ProtocolParser. iKey is field 1 and iValue is field 2, both varints, which gives
 * the single-byte keys 8 (1<<3|0) and 16 (2<<3|0) that the readers match and Serialize writes.
 * Every reader overload ends in one of three loops: to end of stream, to a varint length prefix,
 * or to a length the caller gives; unknown fields are skipped.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace cs
{

    public partial class CampAttr
    {
        /// <summary>
        /// Both fields start at 0 via Clear.
        /// </summary>
        public CampAttr() {
            this.Clear();
        }
        public int iKey { get; set; }

        public int iValue { get; set; }

        public void Clear() {
            iKey = default(int);
            iValue = default(int);
        }

        #region Serialize, Deserialize, helpers
        /// <summary>
        /// Consumes the stream to its end as one message; for messages packed back to back, use
        /// DeserializeLengthDelimited.
        /// </summary>
        public static CampAttr Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CampAttr();
            Deserialize(stream, instance);
            return instance;
        }

        public static CampAttr DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new CampAttr();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CampAttr DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new CampAttr();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CampAttr Deserialize(byte[] buffer)
        {
            var instance = new CampAttr();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites only the fields found in the buffer; nothing is reset first, so a field
        /// absent from the data keeps its prior value in the given instance.
        /// </summary>
        public static CampAttr Deserialize(byte[] buffer, CampAttr instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CampAttr Deserialize(global::System.IO.Stream stream, CampAttr instance)
        {
            while (true)
            {
                var key = stream.ReadByte();
                switch (key)
                {
                    // ReadByte returning -1 at end of stream is the only normal way out of this
                    // loop.
                    case -1:
                        return instance;
                    case 8:
                        // Read as a 64-bit varint and cast down to the low 32 bits, so a negative
                        // value stored as a 10-byte varint, such as -5, reads back as -5.
                        instance.iKey = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.iValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // An unrecognised first byte starts a key for some other field. ReadKey
                        // finishes decoding it, field 0 marks a corrupt stream, and SkipKey passes
                        // over the value by wire type.
                        var keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        uint fieldId = keyStruct.Field;
                        if (fieldId == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
                        continue;
                    }
            }
        }

        public static CampAttr DeserializeLengthDelimited(global::System.IO.Stream stream, CampAttr instance)
        {
            // The prefix counts bytes after itself, so adding Position gives the absolute end;
            // e.g. reading prefix 4 leaves Position at 1, so the message ends at 5. The stream
            // must support Position.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                var key = stream.ReadByte();
                // Hitting end of stream before the declared end means the data is truncated.
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 8:
                        instance.iKey = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.iValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        uint fieldId = keyStruct.Field;
                        if (fieldId == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
                        continue;
                    }
            }
            // A value that ran past the declared end leaves Position beyond it and is rejected.
            if (stream.Position != length)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static CampAttr DeserializeLength(global::System.IO.Stream stream, int length, CampAttr instance)
        {
            // Works like the length-delimited reader, but the byte count comes from the caller
            // rather than from a prefix.
            long finalPosition = stream.Position + length;
            while (stream.Position < finalPosition)
            {
                var key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    case 8:
                        instance.iKey = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.iValue = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var keyStruct = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                        uint fieldId = keyStruct.Field;
                        if (fieldId == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, keyStruct);
                        continue;
                    }
            }
            if (stream.Position != finalPosition)
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// [ThreadStatic] initializers run only for the first thread, so Serialize creates the
        /// stack when another thread finds it null.
        /// </summary>
        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public static void Serialize(global::System.IO.Stream stream, CampAttr instance)
        {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            // Both fields are always written, even when 0; a negative int becomes a 10-byte varint
            // after the cast to ulong.
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.iKey);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.iValue);
            stack.Push(msField);
        }

        public static byte[] SerializeToBytes(CampAttr instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }


        /// <summary>
        /// Builds the full byte array first to know its size, then writes a varint length followed
        /// by the bytes, matching DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CampAttr instance)
        {
            var data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
