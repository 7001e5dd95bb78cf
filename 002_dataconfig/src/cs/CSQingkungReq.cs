/*
 * Carries two unsigned 32-bit values, QingkungID as field 1 and Option as field 2, and converts
 * them to and from protocol buffer bytes. Decoding scans key bytes. The two known single-byte keys
 * read a varint into the matching property, and any other key is parsed and skipped. Encoding
 * always writes both fields, even when they are 0. The length-delimited helpers wrap that output
 * in a varint byte count so several messages can share one stream.
 */
namespace cs
{
	//Type: CSQingkungReq
	public class CSQingkungReq
	{
		public CSQingkungReq()
		{
			Clear();
		}
		
		//optional uint32 QingkungID = 1
		public uint QingkungID { get; set; }
		
		//optional uint32 Option = 2
		public uint Option { get; set; }
		
		public void Clear()
		{
			// Both fields go back to 0, the value a field keeps when decoding a fresh instance
			// finds no bytes for it.
			QingkungID = 0;
			Option = 0;
		}
		
		#region Deserialize
		public static CSQingkungReq Deserialize(System.IO.Stream stream)
		{
			var instance = new CSQingkungReq();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CSQingkungReq DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CSQingkungReq();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CSQingkungReq DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new CSQingkungReq();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CSQingkungReq Deserialize(byte[] buffer)
		{
			var instance = new CSQingkungReq();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CSQingkungReq Deserialize(byte[] buffer, CSQingkungReq instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Does not call Clear, so a field absent from the stream keeps whatever value the passed
		/// instance already held.
		/// </summary>
		public static CSQingkungReq Deserialize(System.IO.Stream stream, CSQingkungReq instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type ((1 << 3) | 0); key byte 16 is
					// field 2 with varint wire type ((2 << 3) | 0).
					case 8:
						// If a field appears more than once, the last value read wins.
						instance.QingkungID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Option = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					default:
                        // Any other key, including field 1 or 2 sent with a different wire type
                        // (for example byte 10), is decoded and skipped rather than rejected.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CSQingkungReq DeserializeLengthDelimited(System.IO.Stream stream, CSQingkungReq instance)
		{
			long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CSQingkungReq DeserializeLength(System.IO.Stream stream, int length, CSQingkungReq instance)
		{
			// The limit is absolute. A stream at Position 20 with length 4 stops exactly at 24,
			// for example after the bytes 08 05 10 01.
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
						instance.QingkungID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Option = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		
		public static void Serialize(System.IO.Stream stream, CSQingkungReq instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var msField = stack.Pop();
			//QingkungID
			stream.WriteByte(8);
			// Values are varints, so 300 becomes the two bytes AC 02 and the message grows with
			// the size of the value.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.QingkungID);
			//Option
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Option);
			stack.Push(msField);
		}
		
		public static byte[] SerializeToBytes(CSQingkungReq instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CSQingkungReq instance)
		{
			var data = SerializeToBytes(instance);
			// Example: QingkungID 5 and Option 1 give the body 08 05 10 01, so the prefix is 04
			// and five bytes go out in total.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		
		#endregion
		
	}
	
}
