/*
 * Carries a single integer result code and converts it to and from protobuf bytes with the
 * SilentOrbit ProtocolParser. Decoding either reads a stream to its end or stops at a given byte
 * length, and both paths fill the same RetCode field. Encoding always writes the field, so an
 * encoded message is never empty.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

namespace cs
{

    public class CSLevelContinueBatteRes
    {
        /// <summary>
        /// A new instance starts with RetCode 0 and keeps that value if the bytes it decodes lack
        /// field 1.
        /// </summary>
        public CSLevelContinueBatteRes() { Clear(); }
	
        private int _RetCode = default(int);
        public int RetCode
        {
            get { return _RetCode; }
            set { _RetCode = value; }
        }
        public void Clear()
        {
		
            this.RetCode = 0;
        }

        /// <summary>
        /// Overloads without an instance create a fresh one; the byte-array overloads wrap the
        /// buffer in a MemoryStream and read all of it.
        /// </summary>
        public static CSLevelContinueBatteRes Deserialize(global::System.IO.Stream stream)
        {
            var instance = new CSLevelContinueBatteRes();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSLevelContinueBatteRes DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSLevelContinueBatteRes instance = new CSLevelContinueBatteRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSLevelContinueBatteRes DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSLevelContinueBatteRes instance = new CSLevelContinueBatteRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSLevelContinueBatteRes Deserialize(byte[] buffer)
        {
            var instance = new CSLevelContinueBatteRes();
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the given instance without clearing it, so its old RetCode survives when
        /// the buffer lacks field 1.
        /// </summary>
        public static CSLevelContinueBatteRes Deserialize(byte[] buffer, CSLevelContinueBatteRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until the stream ends. Key 8 is field 1 with the varint wire type; if it
        /// repeats, each read overwrites the last, so the final value wins.
        /// </summary>
        public static CSLevelContinueBatteRes Deserialize(global::System.IO.Stream stream, CSLevelContinueBatteRes instance)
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
                        // The varint is read as 64 bits and truncated, so a negative code written
                        // sign-extended decodes to the same negative int.
                        instance.RetCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Other keys are decoded with ReadKey, which may consume more key bytes, and
                    // their values are skipped. Field number 0 throws because no valid key carries
                    // it.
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
        /// The varint prefix gives how many bytes the message occupies, and reading stops exactly
        /// there.
        /// </summary>
        public static CSLevelContinueBatteRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSLevelContinueBatteRes instance)
        {
		    long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		    return DeserializeLength(stream, (int)length, instance);
        }

        /// <summary>
        /// The limit is the current position plus length. Starting at 3 with length 2, the loop
        /// ends at 5, throws if a read passes 5, and throws EndOfStreamException if the stream ends
        /// first. Needs a stream that supports Position.
        /// </summary>
        public static CSLevelContinueBatteRes DeserializeLength(global::System.IO.Stream stream, int length, CSLevelContinueBatteRes instance)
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
                        instance.RetCode = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// The null check covers threads other than the one that ran the ThreadStatic initializer.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CSLevelContinueBatteRes instance)
        {
            if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var stackItem = stack.Pop();
		
            stream.WriteByte(8);
            // RetCode 0 encodes as 08 00, while -1 is sign-extended and takes ten varint bytes
            // after the key.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

            stack.Push(stackItem);
        }
		
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns its bytes without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(CSLevelContinueBatteRes instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Writes the byte count as a varint before the bytes, matching DeserializeLengthDelimited.
        /// RetCode 5 gives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSLevelContinueBatteRes instance)
        {
            var bytes = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
	

        /// <summary>
        /// One stack per thread, created lazily by Serialize on threads where the ThreadStatic
        /// initializer left it null.
        /// </summary>
        [global::System.ThreadStatic]
        static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
