/*
 * Holds a reply with a return code, four unsigned counters, a flag and a rank, and converts it to
 * and from protocol buffer bytes. Serialize writes all six fields in field-number order, using
 * fields 1, 3, 4, 5, 7 and 8. Numbers 2 and 6 have no case, so their tags fall to the skip branch
 * when read. The three Deserialize variants share the same switch and differ only in how the end
 * of the message is found.
 */
using System;
using System.Linq;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
	public class CSLevelGetEndlessBaseInfoRes
	{
		public CSLevelGetEndlessBaseInfoRes()
		{
			// The values Clear sets match what each field holds when its tag is missing from the
			// input.
			this.Clear();
		}

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public int RetCode { get; set; }

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public uint RemainderBattleNum { get; set; }

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public uint HistoryMaxWaveNum { get; set; }

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public uint CurBattleWaveNum { get; set; }

        /// <summary>
        /// <remarks>
        ///   默认值是： false
        /// </remarks>
        /// </summary>
        public bool IsOpenTime { get; set; }

        /// <summary>
        /// <remarks>
        ///   默认值是： 0
        /// </remarks>
        /// </summary>
        public uint CurRank { get; set; }


		public void Clear()
		{
            RetCode = 0;
            RemainderBattleNum = 0;
            HistoryMaxWaveNum = 0;
            CurBattleWaveNum = 0;
            IsOpenTime = false;
            CurRank = 0;

		}
        #region Serializer

        public static CSLevelGetEndlessBaseInfoRes Deserialize(Stream stream)
        {
            CSLevelGetEndlessBaseInfoRes instance = new CSLevelGetEndlessBaseInfoRes();
            CSLevelGetEndlessBaseInfoRes.Deserialize(stream, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoRes DeserializeLengthDelimited(Stream stream)
        {
            CSLevelGetEndlessBaseInfoRes instance = new CSLevelGetEndlessBaseInfoRes();
            CSLevelGetEndlessBaseInfoRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoRes DeserializeLength(Stream stream, int length)
        {
            CSLevelGetEndlessBaseInfoRes instance = new CSLevelGetEndlessBaseInfoRes();
            CSLevelGetEndlessBaseInfoRes.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoRes Deserialize(byte[] buffer)
        {
            CSLevelGetEndlessBaseInfoRes instance = new CSLevelGetEndlessBaseInfoRes();
            using (var ms = new MemoryStream(buffer))
                CSLevelGetEndlessBaseInfoRes.Deserialize(ms, instance);
            return instance;
        }

        public static CSLevelGetEndlessBaseInfoRes Deserialize(byte[] buffer, CSLevelGetEndlessBaseInfoRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                return CSLevelGetEndlessBaseInfoRes.Deserialize(ms, instance);
        }
        /// <summary>
        /// Reads to end of stream. Each field is overwritten by every matching tag, and fields
        /// whose tags are missing keep what the instance already held, so pass a cleared instance
        /// when reusing one.
        /// </summary>
        public static CSLevelGetEndlessBaseInfoRes Deserialize(Stream stream, CSLevelGetEndlessBaseInfoRes instance)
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
                        // Also handles tags for field numbers 2 and 6, which this message does not
                        // read. Their values are skipped according to the wire type in the key.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    // Each tag byte is the field number times 8 plus wire type 0 (varint): 8 is
                    // field 1, 24 is field 3, 32 is field 4, 40 is field 5, 56 is field 7 and 64
                    // is field 8.
                    case 8:
                        // RetCode is read as 64 bits and cast to int, which keeps negative codes.
                        // A code of -1 arrives as the ten-byte varint of 0xFFFFFFFFFFFFFFFF and
                        // casts back to -1.
                        instance.RetCode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.RemainderBattleNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.HistoryMaxWaveNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.CurBattleWaveNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56:
                        instance.IsOpenTime = ProtocolParser.ReadBool(stream);
                        continue;
                    case 64:
                        instance.CurRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            return instance;
        }
        public static CSLevelGetEndlessBaseInfoRes DeserializeLengthDelimited(Stream stream, CSLevelGetEndlessBaseInfoRes instance)
        {
            // The length prefix is relative, and adding the current position gives the absolute
            // end. For example, a prefix of 10 read at position 0 leaves Position at 1 and limit
            // at 11.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit is an error here, whereas the unbounded
                // Deserialize treats end of stream as the end of the message.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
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
                    case 8: //CSLevelGetEndlessBaseInfoRes.RetCode
                        instance.RetCode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //CSLevelGetEndlessBaseInfoRes.RemainderBattleNum
                        instance.RemainderBattleNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32: //CSLevelGetEndlessBaseInfoRes.HistoryMaxWaveNum
                        instance.HistoryMaxWaveNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40: //CSLevelGetEndlessBaseInfoRes.CurBattleWaveNum
                        instance.CurBattleWaveNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56: //CSLevelGetEndlessBaseInfoRes.IsOpenTime
                        instance.IsOpenTime = ProtocolParser.ReadBool(stream);
                        continue;
                    case 64: //CSLevelGetEndlessBaseInfoRes.CurRank
                        instance.CurRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            // The loop stops once Position is at or past the limit, so a mismatch means a value
            // crossed the declared end.
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSLevelGetEndlessBaseInfoRes DeserializeLength(Stream stream, int length, CSLevelGetEndlessBaseInfoRes instance)
        {
            // The caller gives the body length directly, and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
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
                    case 8: //CSLevelGetEndlessBaseInfoRes.RetCode
                        instance.RetCode = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //CSLevelGetEndlessBaseInfoRes.RemainderBattleNum
                        instance.RemainderBattleNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32: //CSLevelGetEndlessBaseInfoRes.HistoryMaxWaveNum
                        instance.HistoryMaxWaveNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40: //CSLevelGetEndlessBaseInfoRes.CurBattleWaveNum
                        instance.CurBattleWaveNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 56: //CSLevelGetEndlessBaseInfoRes.IsOpenTime
                        instance.IsOpenTime = ProtocolParser.ReadBool(stream);
                        continue;
                    case 64: //CSLevelGetEndlessBaseInfoRes.CurRank
                        instance.CurRank = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Each thread has its own stack. Threads other than the first to use the class see null,
        /// and Serialize then creates one.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSLevelGetEndlessBaseInfoRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var memoryStream = stack.Pop();
            // Every field is written, including zero and false, so a cleared instance serializes
            // to 12 bytes: six one-byte tags, each followed by a one-byte zero value.
            stream.WriteByte(8);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stream.WriteByte(24);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt32(stream, instance.RemainderBattleNum);
            stream.WriteByte(32);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt32(stream, instance.HistoryMaxWaveNum);
            stream.WriteByte(40);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt32(stream, instance.CurBattleWaveNum);
            stream.WriteByte(56);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteBool(stream, instance.IsOpenTime);
            stream.WriteByte(64);
		    //write uint32,int32,uint64,int64,sint32,sint64,bool,enum field
		    ProtocolParser.WriteUInt32(stream, instance.CurRank);
            stack.Push(memoryStream);
        }
        public static byte[] SerializeToBytes(CSLevelGetEndlessBaseInfoRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the whole message to learn its length, then writes the varint prefix followed by
        /// the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSLevelGetEndlessBaseInfoRes instance)
        {
            var data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
        
        

        #endregion
	}

}
