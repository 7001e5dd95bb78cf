//This file is auto-generated. Modify at your own risk.
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    /// <summary>
    /// 犁地机副本结算界面打开
    /// </summary>
    public class CSMultiLevelCloseAccountPageRes
    {
        /// <summary>
        /// 错误码
        /// </summary>
		public int RetCode { get;  set; }
		
		public CSMultiLevelCloseAccountPageRes()
		{
			Clear();
		}
		
		public void Clear()
		{
			// 0 is also what an instance holds when field 1 never appears in the input.
			RetCode = 0;
		}
		
		public static CSMultiLevelCloseAccountPageRes Deserialize(Stream stream)
		{
			CSMultiLevelCloseAccountPageRes instance = new CSMultiLevelCloseAccountPageRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelCloseAccountPageRes DeserializeLengthDelimited(Stream stream)
		{
			CSMultiLevelCloseAccountPageRes instance = new CSMultiLevelCloseAccountPageRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSMultiLevelCloseAccountPageRes DeserializeLength(Stream stream, int length)
		{
			CSMultiLevelCloseAccountPageRes instance = new CSMultiLevelCloseAccountPageRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSMultiLevelCloseAccountPageRes Deserialize(byte[] buffer)
		{
			CSMultiLevelCloseAccountPageRes instance = new CSMultiLevelCloseAccountPageRes();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Does not call Clear first, so a field absent from the buffer keeps whatever value the
		/// instance already had.
		/// </summary>
		public static CSMultiLevelCloseAccountPageRes Deserialize(byte[] buffer, CSMultiLevelCloseAccountPageRes instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		

		/// <summary>
		/// Switching on the raw first byte lets the common single-byte tag match directly. Parsing
		/// runs until the stream ends.
		/// </summary>
		public static CSMultiLevelCloseAccountPageRes Deserialize(Stream stream, CSMultiLevelCloseAccountPageRes instance)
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
						
						// Any other tag, including field 1 sent with a different wire type, is
						// parsed as a full key and skipped.
						Key keyObj = ProtocolParser.ReadKey((byte)key, stream);
					    uint field = keyObj.Field;
						if (field == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

						ProtocolParser.SkipKey(stream, keyObj);
						continue;
					// Tag 8 is field 1 with varint wire type, (1 << 3) | 0. The value is read as
					// 64 bits and cast to int, keeping the low 32 bits. A RetCode of -1 written as
					// ulong 0xFFFFFFFFFFFFFFFF therefore reads back as -1.
					case 8:
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

		
			return instance;
		}
		

		public static CSMultiLevelCloseAccountPageRes DeserializeLengthDelimited(Stream stream, CSMultiLevelCloseAccountPageRes instance)
		{
			// Reads the varint byte count, then hands off to the bounded reader.
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}


		public static CSMultiLevelCloseAccountPageRes DeserializeLength(Stream stream, int length, CSMultiLevelCloseAccountPageRes instance)
		{
			// Parsing is confined to [Position, Position + length). Ending exactly on the limit is
			// success, while overshooting it throws.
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
				// Running out of data inside the declared length throws EndOfStreamException.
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
						// Decodes the same way as the unbounded reader, so both give identical
						// RetCode values for the same bytes.
						instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}

		
			return instance;
		}
		
        [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static void Serialize(Stream stream, CSMultiLevelCloseAccountPageRes instance)
		{
            // The ThreadStatic initializer only covers the first thread, so other threads build
            // their stack here.
            if (stack == null) stack = new ThreadUnsafeStack();
            var buffer = stack.Pop();
            // Field 1 is written even when RetCode is 0, so the smallest output is the two bytes
            // 08 00. A negative code is sign-extended to 64 bits and takes a ten-byte varint.
            stream.WriteByte((byte)8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stack.Push(buffer);
		}
		
		public static byte[] SerializeToBytes(CSMultiLevelCloseAccountPageRes instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CSMultiLevelCloseAccountPageRes instance)
		{
			// The whole body is encoded first so its length can be written as the varint prefix
			// ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length); 
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }
	
}
