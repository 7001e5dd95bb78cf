/*
 * Holds a request with a single LevelID and converts it to and from protocol buffer bytes.
 * Serialize always writes LevelID as field 1, under tag byte 8, followed by its varint. The three
 * Deserialize variants read that tag and skip any other field. They differ only in where the
 * message ends: at end of stream, at a varint length prefix, or at a length the caller gives.
 */
using System;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSLevelGetEndlessBaseInfoReq
	{
		public CSLevelGetEndlessBaseInfoReq()
		{
			// Clear sets LevelID to 0, the same value a new instance keeps when field 1 is absent
			// from the input.
			this.Clear();
		}

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public uint LevelID { get; set; }


		public void Clear()
		{
            LevelID = 0;

		}
        #region Serializer

        public static CSLevelGetEndlessBaseInfoReq Deserialize(Stream stream)
        {
            CSLevelGetEndlessBaseInfoReq instance = new CSLevelGetEndlessBaseInfoReq();
            CSLevelGetEndlessBaseInfoReq.Deserialize(stream, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoReq DeserializeLengthDelimited(Stream stream)
        {
            CSLevelGetEndlessBaseInfoReq instance = new CSLevelGetEndlessBaseInfoReq();
            CSLevelGetEndlessBaseInfoReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoReq DeserializeLength(Stream stream, int length)
        {
            CSLevelGetEndlessBaseInfoReq instance = new CSLevelGetEndlessBaseInfoReq();
            CSLevelGetEndlessBaseInfoReq.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoReq Deserialize(byte[] buffer)
        {
            CSLevelGetEndlessBaseInfoReq instance = new CSLevelGetEndlessBaseInfoReq();
            using (var ms = new MemoryStream(buffer))
                CSLevelGetEndlessBaseInfoReq.Deserialize(ms, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoReq Deserialize(byte[] buffer, CSLevelGetEndlessBaseInfoReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                return CSLevelGetEndlessBaseInfoReq.Deserialize(ms, instance);
        }
        /// <summary>
        /// Reads until the stream ends, with no length check. Each tag 8 overwrites LevelID, so the
        /// last one wins; if there is none, the prior value stays.
        /// </summary>
        public static CSLevelGetEndlessBaseInfoReq Deserialize(Stream stream, CSLevelGetEndlessBaseInfoReq instance)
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
                    // Tag 8 is field 1 as a varint (1 << 3 | 0).
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }
        public static CSLevelGetEndlessBaseInfoReq DeserializeLengthDelimited(Stream stream, CSLevelGetEndlessBaseInfoReq instance)
        {
            // For example, a prefix of 2 read from position 0 moves the stream to 1, so limit is
            // 3. That fits tag 8 plus a one-byte LevelID, such as the bytes 8, 5 for LevelID 5.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                // Same handling as the switch in Deserialize, written as an if. Tag 8 sets
                // LevelID, and any other byte is decoded as a full key and its value skipped.
                if (keyByte == 8)
                {
                    instance.LevelID = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // Position can only end past the limit when the last value read crossed the declared
            // length.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSLevelGetEndlessBaseInfoReq DeserializeLength(Stream stream, int length, CSLevelGetEndlessBaseInfoReq instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.LevelID = ProtocolParser.ReadUInt32(stream);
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
        /// initializer's value, so Serialize creates one when it finds null.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSLevelGetEndlessBaseInfoReq instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var memoryStream = stack.Pop();
            // LevelID is written even when it is 0, so the output is never empty. For example,
            // LevelID 300 gives the bytes 8, 172, 2.
            stream.WriteByte(8);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt32(stream, instance.LevelID);
            stack.Push(memoryStream);
        }
        public static byte[] SerializeToBytes(CSLevelGetEndlessBaseInfoReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is serialized to a byte array first so its length can be written as the
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSLevelGetEndlessBaseInfoReq instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        

        #endregion
	}

}
