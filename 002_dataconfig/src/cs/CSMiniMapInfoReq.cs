/*
 * Represents a request message with no fields, encoded and decoded as a protocol buffer. Decoding
 * reads key bytes and skips each field it finds, so any input with valid keys yields an empty
 * instance. Encoding writes no bytes at all. The byte-array and stream overloads lead into two
 * loops: one that reads to the end of the stream, and one bounded by a byte count. The
 * length-delimited readers use the bounded loop after reading a varint length prefix.
 */
namespace cs
{
	//Type: CSMiniMapInfoReq
	public class CSMiniMapInfoReq
	{
		public CSMiniMapInfoReq()
		{
			Clear();
		}
		
		public void Clear()
		{
		}
		
		#region Deserialize
		public static CSMiniMapInfoReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSMiniMapInfoReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSMiniMapInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSMiniMapInfoReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSMiniMapInfoReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSMiniMapInfoReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSMiniMapInfoReq Deserialize(byte[] buffer)
		{
			var instance = new CSMiniMapInfoReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSMiniMapInfoReq Deserialize(byte[] buffer, CSMiniMapInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSMiniMapInfoReq Deserialize(System.IO.Stream stream, CSMiniMapInfoReq instance)
		{
			// Reads until ReadByte returns -1, so the end of the stream marks the end of the
			// message; an empty stream returns the instance unchanged.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					default:
                        // Every key is unknown here. ReadKey decodes the field number and wire
                        // type from this first byte plus any continuation bytes, and SkipKey
                        // consumes that field's payload so the loop lands on the next key.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is not a valid protobuf field, so a key that decodes to
						// it means the bytes do not form a message.
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CSMiniMapInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CSMiniMapInfoReq instance)
		{
			// The prefix is a varint; its value is cast to int and becomes the byte budget for
			// DeserializeLength.
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSMiniMapInfoReq DeserializeLength(System.IO.Stream stream, int length, CSMiniMapInfoReq instance)
		{
			// Needs a stream that reports Position. Example: Position 10 and length 0 give limit
			// 10, so the loop exits at once without reading.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message; going past it means a field's
				// bytes ran across the boundary.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of bytes before the limit is an error,
				// unlike the unbounded loop, which treats end of stream as normal.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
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
		/// <summary>
		/// ThreadStatic means the initializer runs only on the first thread that touches the class;
		/// other threads start with null, which is why Serialize checks for null and creates the
		/// stack itself.
		/// </summary>
		[System.ThreadStatic]
		private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
		
		public static void Serialize(System.IO.Stream stream, CSMiniMapInfoReq instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSMiniMapInfoReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// With no fields written, this returns an empty array.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSMiniMapInfoReq instance)
		{
			var data = SerializeToBytes(instance);
			// For this message the prefix is always 0, written as the single byte 00, and no body
			// follows.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion
		
	}
	
}
