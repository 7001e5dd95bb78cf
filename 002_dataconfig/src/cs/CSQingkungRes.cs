/*
 * Holds a single result code and maps it to and from protocol buffer field 1, encoded as a 64-bit
 * varint. The int property is widened to ulong when written and narrowed back when read, so values
 * round-trip through the wire format. Decoding uses two loops. One runs to the end of the stream;
 * the other stops at a byte limit given directly or read from a varint prefix.
 */
namespace cs
{
	//Type: CSQingkungRes
	public class CSQingkungRes
	{
		public CSQingkungRes()
		{
			Clear();
		}
		
		//optional uint64 RetCode = 1
		public int RetCode { get; set; }
		
		public void Clear()
		{
			RetCode = 0;
		}
		
		#region Deserialize
		public static CSQingkungRes Deserialize(System.IO.Stream stream)
		{
			var instance = new CSQingkungRes();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQingkungRes DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSQingkungRes();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSQingkungRes DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSQingkungRes();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQingkungRes Deserialize(byte[] buffer)
		{
			var instance = new CSQingkungRes();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSQingkungRes Deserialize(byte[] buffer, CSQingkungRes instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The passed instance is not cleared, so if the stream has no field 1, RetCode keeps its
		/// earlier value.
		/// </summary>
		public static CSQingkungRes Deserialize(System.IO.Stream stream, CSQingkungRes instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// ReadUInt64 returns a ulong. In the default unchecked context the cast to
						// int keeps its low 32 bits, so a written -1 reads back as -1.
						instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						// Bytes for any other field are consumed and ignored, leaving RetCode
						// untouched.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CSQingkungRes DeserializeLengthDelimited(System.IO.Stream stream, CSQingkungRes instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSQingkungRes DeserializeLength(System.IO.Stream stream, int length, CSQingkungRes instance)
		{
			// Example: with Position 0 and length 2, the body 08 07 is read in full and the loop
			// ends at Position 2 with RetCode 7.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		#endregion
		
		
		#region Serialize
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, CSQingkungRes instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			//RetCode
			stream.WriteByte(8);
			// Casting to ulong sign-extends negatives. -1 becomes 0xFFFFFFFFFFFFFFFF, which takes
			// ten varint bytes, while 0 takes one, giving the body 08 00.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSQingkungRes instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQingkungRes instance)
		{
			var data = SerializeToBytes(instance);
			// A default instance serializes to two bytes, so the prefix written here is 02.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion
		
	}
	
}
