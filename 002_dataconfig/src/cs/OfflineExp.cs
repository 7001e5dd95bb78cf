/*
 * Carries eight unsigned numbers as protobuf varint fields 1 through 8, in declaration order:
 * OfflineTime, FreeOfflineExp, FreeOfflineCoin, FreeOfflineGold, then a rate and price pair for
 * SanQiuDan and one for DaHuanDan. Reading runs through three parallel loops that differ only in
 * where they stop: the end of the stream, a length prefix read from the stream, or a length the
 * caller supplies. Writing emits all eight fields in field order, and SerializeToBytes and
 * SerializeLengthDelimited wrap that. A field number has to match in all three loops and in
 * Serialize, or data written by one side will land in the wrong property on the other.
 */
namespace cs
{
	public class OfflineExp
	{
		public OfflineExp ()
		{
			Clear();
		}

		public uint OfflineTime { get; set; }

		public uint FreeOfflineExp { get; set; }

		public uint FreeOfflineCoin { get; set; }

		public uint FreeOfflineGold { get; set; }

		public uint SanQiuDanRate { get; set; }

		public uint SanQiuDanPrice { get; set; }

		public uint DaHuanDanRate { get; set; }

		public uint DaHuanDanPrice { get; set; }

		/// <summary>
		/// The constructor depends on this reset, so any field missing from the input comes out as
		/// 0 on a new instance.
		/// </summary>
		public void Clear()
		{
			OfflineTime = 0u;
			FreeOfflineExp = 0u;
			FreeOfflineCoin = 0u;
			FreeOfflineGold = 0u;
			SanQiuDanRate = 0u;
			SanQiuDanPrice = 0u;
			DaHuanDanRate = 0u;
			DaHuanDanPrice = 0u;
		}
		public static OfflineExp Deserialize(System.IO.Stream stream)
		{
			var instance = new OfflineExp();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static OfflineExp DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new OfflineExp();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static OfflineExp DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new OfflineExp();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static OfflineExp Deserialize(byte[] buffer)
		{
			var instance = new OfflineExp();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the caller's instance without calling Clear, so properties absent from the buffer
		/// keep their earlier values.
		/// </summary>
		public static OfflineExp Deserialize(byte[] buffer, OfflineExp instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key bytes 8, 16, …, 64 are field numbers 1 to 8 shifted left three bits with wire type
		/// 0. For example, 40 is 5 &lt;&lt; 3, which is SanQiuDanRate. Fields are accepted in any
		/// order, and a repeated field keeps its last value.
		/// </summary>
		public static OfflineExp Deserialize(System.IO.Stream stream, OfflineExp instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.OfflineTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.FreeOfflineExp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.FreeOfflineCoin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.FreeOfflineGold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.SanQiuDanRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.SanQiuDanPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.DaHuanDanRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.DaHuanDanPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Keys for field number 16 and up take more than one byte, so they can
						// never match the single-byte cases above. ReadKey reads the rest of the
						// key. Field 0 throws, and every other unknown field is skipped according
						// to its wire type.
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
	
		public static OfflineExp DeserializeLengthDelimited(System.IO.Stream stream, OfflineExp instance)
		{
			// The prefix is read as a varint and added to the current Position, so the limit marks
			// the absolute offset where this message must end.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit means the prefix promised more data than
				// the stream holds. Here that is an error, unlike the plain Deserialize loop,
				// where -1 simply ends the read.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.OfflineTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.FreeOfflineExp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.FreeOfflineCoin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.FreeOfflineGold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.SanQiuDanRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.SanQiuDanPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.DaHuanDanRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.DaHuanDanPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
				
			}
			
			// Throws when the last value ended past the limit, because a varint was allowed to run
			// across the message boundary.
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}
	
		/// <summary>
		/// The caller supplies the length. Example: Position 10 with length 6 reads up to offset
		/// 16. A length of 0 reads nothing and returns the instance unchanged.
		/// </summary>
		public static OfflineExp DeserializeLength(System.IO.Stream stream, int length, OfflineExp instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.OfflineTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.FreeOfflineExp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.FreeOfflineCoin = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.FreeOfflineGold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 40:
						instance.SanQiuDanRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 48:
						instance.SanQiuDanPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 56:
						instance.DaHuanDanRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 64:
						instance.DaHuanDanPrice = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
				
			}
			
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}
	
		
		/// <summary>
		/// The initializer runs on only one thread, so other threads start with null, and Serialize
		/// creates their stack on first use.
		/// </summary>
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		/// <summary>
		/// All eight fields are written on every call, zeros included. Each field costs a 1-byte
		/// key plus a 1-to-5-byte varint, so the output is 16 to 48 bytes. For example, OfflineTime
		/// 300 is written as 08 AC 02.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, OfflineExp instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var stackMemory = stack.Pop();
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.OfflineTime);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FreeOfflineExp);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FreeOfflineCoin);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.FreeOfflineGold);
			stream.WriteByte(40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SanQiuDanRate);
			stream.WriteByte(48);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SanQiuDanPrice);
			stream.WriteByte(56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DaHuanDanRate);
			stream.WriteByte(64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DaHuanDanPrice);
			
			stack.Push(stackMemory);
		}
		
		/// <summary>
		/// ToArray returns only the bytes that were written, not the stream's whole internal
		/// buffer.
		/// </summary>
		public static byte[] SerializeToBytes(OfflineExp instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The length must be known before the body can be written, so the message is built in
		/// memory first and then written as a varint length followed by the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, OfflineExp instance)
		{
			byte[] protobuf = SerializeToBytes(instance); 
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
