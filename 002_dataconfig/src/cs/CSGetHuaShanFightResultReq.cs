/// <summary>
/// cs协议: Huashan.proto/CSGetHuaShanFightResultReq
/// 华山临战，获取战报
/// </summary>
namespace cs{
    /// <summary>
    /// A request message with no fields. Its encoding is empty, and decoding only skips over
    /// whatever keys arrive.
    /// </summary>
    public class CSGetHuaShanFightResultReq
    {
    	/// <summary>
    	/// Calls Clear only to match the other messages; there is no state to set.
    	/// </summary>
    	public CSGetHuaShanFightResultReq()
        {
            Clear();
        }

        /// <summary>
        /// Has nothing to reset, but gives callers the same Clear call that other messages have.
        /// </summary>
        public void Clear()
        {		
		}

        /// <summary>
        /// The static overloads without an instance argument decode into a new object and return
        /// it.
        /// </summary>
        public static CSGetHuaShanFightResultReq Deserialize(System.IO.Stream  stream)
        {
            CSGetHuaShanFightResultReq instance = new CSGetHuaShanFightResultReq();
            Deserialize(stream, instance);
            return instance;
        }


        public static CSGetHuaShanFightResultReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSGetHuaShanFightResultReq instance = new CSGetHuaShanFightResultReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSGetHuaShanFightResultReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CSGetHuaShanFightResultReq instance = new CSGetHuaShanFightResultReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the buffer in a MemoryStream, which is disposed after the read.
        /// </summary>
        public static CSGetHuaShanFightResultReq Deserialize(byte[] buffer)
        {
            CSGetHuaShanFightResultReq instance = new CSGetHuaShanFightResultReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static CSGetHuaShanFightResultReq Deserialize(byte[] buffer, CSGetHuaShanFightResultReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Reads to the end of the stream and returns the instance unchanged. The switch has no
        /// cases, so every key goes through ReadKey and SkipKey.
        /// </summary>
        public static CSGetHuaShanFightResultReq Deserialize(System.IO.Stream stream, CSGetHuaShanFightResultReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                // Field 0 cannot appear in a valid key, so it stops decoding with an exception
                // instead of being skipped.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            
            return instance;
        }
        public static CSGetHuaShanFightResultReq DeserializeLengthDelimited(System.IO.Stream stream, CSGetHuaShanFightResultReq instance)
        {
            // For a message written by SerializeLengthDelimited the prefix is 0, so the limit
            // equals the current position and the loop never runs.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before the limit is an error in the length-bounded readers.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            // A skipped field that crossed the limit leaves Position past it, and that case is
            // reported here.
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static CSGetHuaShanFightResultReq DeserializeLength(System.IO.Stream stream, int length, CSGetHuaShanFightResultReq instance)
        {
            // The caller supplies the length, so no prefix is read from the stream.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                }
                                       
                var skey = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = skey.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, skey);
            }
            if(stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, CSGetHuaShanFightResultReq instance)
        {
            // A ThreadStatic field keeps its initializer value only on the first thread, so other
            // threads see null and create their own stack here.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // The scratch stream is taken and returned without use, since there is no field to
            // write. The output stream is left unchanged.
            var _ms = stack.Pop();
            stack.Push(_ms);
        }

        /// <summary>
        /// Always returns an empty array, because Serialize writes nothing.
        /// </summary>
        public static byte[] SerializeToBytes(CSGetHuaShanFightResultReq instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes a single varint 0 as the length prefix, followed by no bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSGetHuaShanFightResultReq instance)
        {
                byte[] buffer = SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
        }
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
