/*
 * Holds one integer level type for a daily-level query and converts it to and from protobuf bytes
 * via the SilentOrbit ProtocolParser. Decoding reads field 1 as a varint, either to the end of the
 * stream or up to a given byte length. Encoding always writes field 1, even when it is 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace cs
{
    public class CSQueryDailyLevelBaseInfoReq
    {
        /// <summary>
        /// Clear leaves LevelType at 0, the value kept when decoded bytes carry no field 1.
        /// </summary>
        public CSQueryDailyLevelBaseInfoReq() { Clear(); }
        private int _LevelType = default(int);
        public int LevelType
        {
            get { return _LevelType; }
            set { _LevelType = value; }
        }
        public void Clear()
        {

            this.LevelType = 0;
        }

        /// <summary>
        /// Overloads without an instance start from a cleared one. The byte-array forms wrap the
        /// buffer in a MemoryStream and read it fully.
        /// </summary>
        public static CSQueryDailyLevelBaseInfoReq Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CSQueryDailyLevelBaseInfoReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSQueryDailyLevelBaseInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSQueryDailyLevelBaseInfoReq instance = new CSQueryDailyLevelBaseInfoReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSQueryDailyLevelBaseInfoReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSQueryDailyLevelBaseInfoReq instance = new CSQueryDailyLevelBaseInfoReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSQueryDailyLevelBaseInfoReq Deserialize(byte[] buffer)
        {
            var instance = new CSQueryDailyLevelBaseInfoReq();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance without clearing it, so a buffer lacking field 1
        /// leaves the old LevelType in place.
        /// </summary>
        public static CSQueryDailyLevelBaseInfoReq Deserialize(byte[] buffer, CSQueryDailyLevelBaseInfoReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes keys until ReadByte returns -1, so anything after the message in the stream
        /// would be read as more fields. Key 8 means field 1, varint; a repeated key 8 overwrites,
        /// so the last value wins.
        /// </summary>
        public static CSQueryDailyLevelBaseInfoReq Deserialize(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    case 8:
                        // The 64-bit varint is truncated to int, so a sign-extended negative type
                        // reads back unchanged.
                        instance.LevelType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // An unknown key, or field 1 with a different wire type, is decoded by ReadKey
                    // and its value skipped. Field number 0 is rejected since no valid key has it.
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            var field = key.Field;
                            if (field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }


            return instance;
        }

        /// <summary>
        /// Reads an unsigned varint byte count and hands it to DeserializeLength as the budget for
        /// this message.
        /// </summary>
        public static CSQueryDailyLevelBaseInfoReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoReq instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// Stops when the position reaches start plus length. Starting at 10 with length 2, bytes
        /// 10 and 11 hold key 8 and a one-byte value, and the loop exits at 12. Passing 12 throws,
        /// and a stream ending before 12 throws EndOfStreamException.
        /// </summary>
        public static CSQueryDailyLevelBaseInfoReq DeserializeLength(global::System.IO.Stream stream, int length, CSQueryDailyLevelBaseInfoReq instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.LevelType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            var field = key.Field;
                            if (field == 0)
                                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }


            return instance;
        }


        /// <summary>
        /// The ThreadStatic stack is null on any thread besides the one that ran its initializer,
        /// so it is created here on demand.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoReq instance)
        {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var stackItem = stack.Pop();

            stream.WriteByte(8);
            // LevelType 3 encodes as 08 03; a negative value is sign-extended and needs ten varint
            // bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelType);
            stack.Push(stackItem);
        }

        /// <summary>
        /// Returns the encoded message from a fresh MemoryStream, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CSQueryDailyLevelBaseInfoReq instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Puts the message length in front as a varint so DeserializeLengthDelimited knows where
        /// to stop. LevelType 3 gives 02 08 03.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSQueryDailyLevelBaseInfoReq instance)
        {
            var bytes = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }


        /// <summary>
        /// Per-thread stack; threads that find it null create their own in Serialize.
        /// </summary>
        [global::System.ThreadStatic]
        static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
