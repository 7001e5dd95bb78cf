/*
 * Holds two unsigned numbers, SoulID and SoulGrade, and converts them to and from protocol buffer
 * bytes with the SilentOrbit ProtocolParser helpers. Every deserialize overload ends up in one of
 * three loops. The first reads to the end of the stream, the second reads a varint length prefix
 * and then that many bytes, and the third reads a byte count the caller passes. Serialize writes
 * both values as varint fields 1 and 2, and the byte-array and length-prefixed writers both build
 * on it.
 */
namespace cs
{
	public class FightSoul
	{
		public FightSoul ()
		{
			Clear();
		}

		public uint SoulID { get; set; }

		public uint SoulGrade { get; set; }

		/// <summary>
		/// The constructor calls this, so a new instance reads 0 for any field that the input never
		/// contains.
		/// </summary>
		public void Clear()
		{
			SoulID = 0u;
			SoulGrade = 0u;
		}
		public static FightSoul Deserialize(System.IO.Stream stream)
		{
			var instance = new FightSoul();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static FightSoul DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new FightSoul();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static FightSoul DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new FightSoul();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static FightSoul Deserialize(byte[] buffer)
		{
			var instance = new FightSoul();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills the given instance without clearing it first, so any field missing from the buffer
		/// keeps the value the instance already had.
		/// </summary>
		public static FightSoul Deserialize(byte[] buffer, FightSoul instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A key byte is the field number shifted left three bits, ORed with wire type 0 for
		/// varints, so 8 is field 1 and 16 is field 2. If a field appears twice, the later value
		/// wins. A ReadByte result of -1 is the normal end of input here.
		/// </summary>
		public static FightSoul Deserialize(System.IO.Stream stream, FightSoul instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.SoulID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SoulGrade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Any other first byte is passed to ReadKey, which finishes decoding keys
						// that span several bytes. Field 0 can never be valid, so it throws. Other
						// unknown fields are skipped by wire type so that later fields still
						// parse.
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
	
		public static FightSoul DeserializeLengthDelimited(System.IO.Stream stream, FightSoul instance)
		{
			// The limit is an absolute stream position, so the stream must report Position.
			// Example: a prefix byte 04 read at position 0 leaves Position at 1, so the limit is
			// 5.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SoulID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SoulGrade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
			
			// A value that runs across the limit leaves Position past it. This check throws in
			// that case, so the bytes of whatever follows are not silently consumed.
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}
	
		/// <summary>
		/// Works like the length-delimited reader, but the length comes from the caller and no
		/// prefix is read from the stream.
		/// </summary>
		public static FightSoul DeserializeLength(System.IO.Stream stream, int length, FightSoul instance)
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
						instance.SoulID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.SoulGrade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		/// A ThreadStatic field initializer runs only on the thread that first initializes the
		/// class. Other threads see null, which is why Serialize creates the stack lazily.
		/// </summary>
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		/// <summary>
		/// Writes both fields every time, even when they are zero, so a cleared instance produces
		/// 08 00 10 00. The buffer taken from the per-thread stack is pushed back after the writes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, FightSoul instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var stackMemory = stack.Pop();
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SoulID);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SoulGrade);
			
			stack.Push(stackMemory);
		}
		
		public static byte[] SerializeToBytes(FightSoul instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized into its own array first because its length must be written
		/// before it. Example: SoulID 5 and SoulGrade 3 give the body 08 05 10 03, so the stream
		/// receives 04 08 05 10 03.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, FightSoul instance)
		{
			byte[] protobuf = SerializeToBytes(instance); 
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
