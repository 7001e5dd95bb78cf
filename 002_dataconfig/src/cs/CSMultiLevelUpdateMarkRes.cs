//This file is auto-generated. Modify at your own risk.
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    /// <summary>
    /// 更新副本进度
    /// </summary>
    public class CSMultiLevelUpdateMarkRes
    {
        /// <summary>
        /// 错误码
        /// </summary>
		public int RetCode { get;  set; }
        /// <summary>
        /// 增加的进度
        /// </summary>
		public int IncreaseMark { get;  set; }
		
		public CSMultiLevelUpdateMarkRes()
		{
			Clear();
		}
		
		public void Clear()
		{
			// Both counters reset to 0, the same values a message lacking those fields decodes to.
			RetCode = 0;
            IncreaseMark = 0;
		}
		
		public static CSMultiLevelUpdateMarkRes Deserialize(Stream stream)
		{
			CSMultiLevelUpdateMarkRes instance = new CSMultiLevelUpdateMarkRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelUpdateMarkRes DeserializeLengthDelimited(Stream stream)
		{
			CSMultiLevelUpdateMarkRes instance = new CSMultiLevelUpdateMarkRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelUpdateMarkRes DeserializeLength(Stream stream, int length)
		{
			CSMultiLevelUpdateMarkRes instance = new CSMultiLevelUpdateMarkRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSMultiLevelUpdateMarkRes Deserialize(byte[] buffer)
		{
			CSMultiLevelUpdateMarkRes instance = new CSMultiLevelUpdateMarkRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the supplied instance without resetting it first, so a field missing from the
		/// buffer keeps its prior value.
		/// </summary>
		public static CSMultiLevelUpdateMarkRes Deserialize(byte[] buffer, CSMultiLevelUpdateMarkRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		

		/// <summary>
		/// Consumes the stream to its end, so it suits a buffer holding exactly one message.
		/// </summary>
		public static CSMultiLevelUpdateMarkRes Deserialize(Stream stream, CSMultiLevelUpdateMarkRes instance)
 		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
				{
					break;
				}	
				switch (key)
				{
					
					
					
					default:
						
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						// Field 0 cannot occur in valid data and indicates the reader has lost its
						// place.
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, keyObj);
						continue;
					// Tag 8 is field 1 as a varint, read as 64 bits and cast down to int.
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				// Tag 16 is field 2 as a varint, (2 << 3) | 0. IncreaseMark is truncated to 32
				// bits the same way, so negative values round-trip.
				case 16:
						instance.IncreaseMark = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

		
			return instance;
		}
		

		public static CSMultiLevelUpdateMarkRes DeserializeLengthDelimited(Stream stream, CSMultiLevelUpdateMarkRes instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static CSMultiLevelUpdateMarkRes DeserializeLength(Stream stream, int length, CSMultiLevelUpdateMarkRes instance)
		{
			// For example, a 4-byte body starting at Position 20 must end exactly at 24, or an
			// exception is thrown.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new ProtocolBufferException("Read past max limit");
				}
				int key = stream.ReadByte();
				// End of data before the limit is treated as truncation, not as a normal finish.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					
					default:
						
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, keyObj);
						continue;
						
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				// Same decoding as the unbounded reader, constrained by the limit.
				case 16:
						instance.IncreaseMark = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

		
			return instance;
		}
		
        /// <summary>
        /// A ThreadStatic field is initialized only on the first thread, so Serialize checks for
        /// null.
        /// </summary>
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSMultiLevelUpdateMarkRes instance)
		{
            if (stack == null) stack = new ThreadUnsafeStack();
            var buffer = stack.Pop();
            // Both fields are written unconditionally. For example, RetCode 0 and IncreaseMark 5
            // produce the bytes 08 00 10 05.
            stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stream.WriteByte((byte)16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.IncreaseMark);
            stack.Push(buffer);
		}
		
		public static byte[] SerializeToBytes(CSMultiLevelUpdateMarkRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSMultiLevelUpdateMarkRes instance)
		{
			// Building the body first gives its length. For the example above the prefix is 04,
			// followed by the four body bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }
	
}
