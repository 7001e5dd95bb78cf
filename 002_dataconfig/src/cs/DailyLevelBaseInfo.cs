/*
 * Holds a daily level's ID, remaining battle count and completion state, and converts them to and
 * from protobuf bytes with the SilentOrbit ProtocolParser. Fields 1 and 2 travel as 32-bit
 * unsigned varints and field 3 as a 64-bit varint truncated to int. Decoding reads to the end of
 * the stream or to a given length, assigning each field as its key appears. Encoding writes all
 * three fields in order every time, zeros included.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace cs
{

    public class DailyLevelBaseInfo
    {
        /// <summary>
        /// A new instance starts with all three fields at 0, which is what they stay at when the
        /// decoded bytes omit them.
        /// </summary>
        public DailyLevelBaseInfo() { Clear(); }
	
        private uint _LevelID = default(uint);
        public uint LevelID
        {
            get { return _LevelID; }
            set { _LevelID = value; }
        }

        private uint _RemainderBattleNum = default(uint);
        public uint RemainderBattleNum
        {
            get { return _RemainderBattleNum; }
            set { _RemainderBattleNum = value; }
        }

        private int _LevelCompleteState = default(int);
        public int LevelCompleteState
        {
            get { return _LevelCompleteState; }
            set { _LevelCompleteState = value; }
        }

        public void Clear()
        {
		
            this.LevelID = 0;
		
            this.RemainderBattleNum = 0;
		
            this.LevelCompleteState = 0;
        }

        /// <summary>
        /// Overloads without an instance build a cleared one. The byte-array forms read the whole
        /// buffer through a MemoryStream.
        /// </summary>
        public static DailyLevelBaseInfo Deserialize(global::System.IO.Stream stream)
        {
            var instance = new DailyLevelBaseInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static DailyLevelBaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            DailyLevelBaseInfo instance = new DailyLevelBaseInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static DailyLevelBaseInfo DeserializeLength(global::System.IO.Stream stream, int length)
        {
            DailyLevelBaseInfo instance = new DailyLevelBaseInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static DailyLevelBaseInfo Deserialize(byte[] buffer)
        {
            var instance = new DailyLevelBaseInfo();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance without clearing it, so fields missing from the buffer
        /// keep their earlier values.
        /// </summary>
        public static DailyLevelBaseInfo Deserialize(byte[] buffer, DailyLevelBaseInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until the stream ends. Keys 8, 16 and 24 are fields 1, 2 and 3, each with the
        /// varint wire type. A key that repeats overwrites its field, so the last value wins.
        /// </summary>
        public static DailyLevelBaseInfo Deserialize(global::System.IO.Stream stream, DailyLevelBaseInfo instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch(keyByte){
                    case 8:
                        // ReadUInt32 decodes a varint into 32 bits, so LevelID and
                        // RemainderBattleNum cover the full uint range.
                        instance.LevelID = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.RemainderBattleNum = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        // Truncating the 64-bit varint lets a sign-extended negative state decode
                        // back to the same int.
                        instance.LevelCompleteState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Other keys, including fields 1 to 3 sent with another wire type, are decoded
                    // by ReadKey and skipped. Field 0 is rejected.
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        var field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                		
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
			

            return instance;
        }

        /// <summary>
        /// The unsigned varint prefix becomes the byte budget passed to DeserializeLength.
        /// </summary>
        public static DailyLevelBaseInfo DeserializeLengthDelimited(global::System.IO.Stream stream, DailyLevelBaseInfo instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// Reads until the position equals the start plus length. For the 6-byte message 08 01 10
        /// 03 18 02 starting at 0, the loop exits at 6. Overshooting 6 throws, and a stream shorter
        /// than 6 bytes throws EndOfStreamException. The stream must support Position.
        /// </summary>
        public static DailyLevelBaseInfo DeserializeLength(global::System.IO.Stream stream, int length, DailyLevelBaseInfo instance)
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
                switch(keyByte){
                    case 8:
                        instance.LevelID = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.RemainderBattleNum = (uint)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.LevelCompleteState = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        var field = key.Field;
                        if(field == 0)
                            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                		
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
			

            return instance;
        }
		

        /// <summary>
        /// The null check creates the stack on threads that did not run the ThreadStatic
        /// initializer. LevelID 1, RemainderBattleNum 3 and LevelCompleteState 2 encode as 08 01 10
        /// 03 18 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, DailyLevelBaseInfo instance)
        {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var stackItem = stack.Pop();
		
            stream.WriteByte(8);
            // Values up to 127 take one varint byte; 128 takes two, 80 01.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.LevelID);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RemainderBattleNum);
            stream.WriteByte(24);
            // A negative completion state is sign-extended and takes ten varint bytes after key
            // 24.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelCompleteState);

            stack.Push(stackItem);
        }
		
        /// <summary>
        /// Encodes into a fresh MemoryStream and returns the bytes without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(DailyLevelBaseInfo instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the byte count as a varint, then the bytes; the 6-byte example above is sent as
        /// 06 followed by those six bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, DailyLevelBaseInfo instance)
        {
            var bytes = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
	

        /// <summary>
        /// One scratch-stream stack per thread, created lazily in Serialize where the ThreadStatic
        /// initializer did not run.
        /// </summary>
        [global::System.ThreadStatic]
        static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
