/*
 * Holds a reply with only a RetCode and converts it to and from protocol buffer bytes. Serialize
 * always writes field 1 as a varint under tag byte 8. The Deserialize variants read that tag and
 * skip any other field. They differ only in whether the message ends at end of stream, at a varint
 * length prefix, or at a length the caller gives.
 */
using System;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSQuitLevelRes
	{
		public CSQuitLevelRes()
		{
			// After Clear, RetCode is 0, the same value a new instance keeps when the input has no
			// field 1.
			this.Clear();
		}

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public int RetCode { get; set; }


		public void Clear()
		{
            RetCode = 0;

		}
        #region Serializer

        public static CSQuitLevelRes Deserialize(Stream stream)
        {
            CSQuitLevelRes instance = new CSQuitLevelRes();
            CSQuitLevelRes.Deserialize(stream, instance);
            return instance;
        }

        public static CSQuitLevelRes DeserializeLengthDelimited(Stream stream)
        {
            CSQuitLevelRes instance = new CSQuitLevelRes();
            CSQuitLevelRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSQuitLevelRes DeserializeLength(Stream stream, int length)
        {
            CSQuitLevelRes instance = new CSQuitLevelRes();
            CSQuitLevelRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSQuitLevelRes Deserialize(byte[] buffer)
        {
            CSQuitLevelRes instance = new CSQuitLevelRes();
            using (var ms = new MemoryStream(buffer))
                CSQuitLevelRes.Deserialize(ms, instance);
            return instance;
        }

        public static CSQuitLevelRes Deserialize(byte[] buffer, CSQuitLevelRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                return CSQuitLevelRes.Deserialize(ms, instance);
        }
        /// <summary>
        /// Stops at end of stream. Each tag 8 overwrites RetCode, and if none appears, the old
        /// value is kept.
        /// </summary>
        public static CSQuitLevelRes Deserialize(Stream stream, CSQuitLevelRes instance)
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
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 8:
                        // The 64-bit read is cast to int, so a code sent as -1, the ten-byte
                        // varint of 0xFFFFFFFFFFFFFFFF, comes back as -1.
                        instance.RetCode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
            return instance;
        }
        public static CSQuitLevelRes DeserializeLengthDelimited(Stream stream, CSQuitLevelRes instance)
        {
            // For example, a prefix of 2 at position 0 gives a limit of 3. That is room for tag 8
            // and a one-byte RetCode such as 5.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.RetCode = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Every byte other than 8 is decoded as a full key and its value skipped. A key
                // naming field 0 is rejected.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // Position only ends past the limit when the last value ran beyond the declared
            // length.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSQuitLevelRes DeserializeLength(Stream stream, int length, CSQuitLevelRes instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.RetCode = (int) ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Each thread has its own stack. Only the first thread to use the class gets the
        /// initializer's instance, and other threads create one in Serialize.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSQuitLevelRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var memoryStream = stack.Pop();
            // RetCode is written even when it is 0, giving the bytes 8, 0.
            stream.WriteByte(8);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(memoryStream);
        }
        public static byte[] SerializeToBytes(CSQuitLevelRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a byte array first so the varint length prefix can be written before the
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSQuitLevelRes instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        

        #endregion
	}

}
