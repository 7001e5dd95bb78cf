/*
 * Holds four unsigned numbers, PositionID, StrengLevel, ExtraAddRate and RebirthID, encoded as
 * protobuf varint fields 1 to 4 through the SilentOrbit ProtocolParser helpers. The convenience
 * overloads create or wrap an instance and a stream, then hand off to one of three reading loops.
 * Those loops stop at the end of the stream, at a length prefix read from the stream, or at a
 * caller-given length. Serialize writes all four fields in field order, and the byte-array and
 * length-prefixed writers are layered on top of it.
 */
namespace cs
{
	public class PositionStrengthenInfo
	{
		public PositionStrengthenInfo ()
		{
			Clear();
		}

		public uint PositionID { get; set; }

		public uint StrengLevel { get; set; }

		public uint ExtraAddRate { get; set; }

		public uint RebirthID { get; set; }

		/// <summary>
		/// The constructor calls this, so a fresh instance reports 0 for any field the input leaves
		/// out.
		/// </summary>
		public void Clear()
		{
			PositionID = 0u;
			StrengLevel = 0u;
			ExtraAddRate = 0u;
			RebirthID = 0u;
		}
		public static PositionStrengthenInfo Deserialize(System.IO.Stream stream)
		{
			var instance = new PositionStrengthenInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static PositionStrengthenInfo DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new PositionStrengthenInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PositionStrengthenInfo DeserializeLength(System.IO.Stream stream, int length)
		{
			var instance = new PositionStrengthenInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PositionStrengthenInfo Deserialize(byte[] buffer)
		{
			var instance = new PositionStrengthenInfo();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Writes into the supplied instance without clearing it, so fields missing from the buffer
		/// keep whatever they held before.
		/// </summary>
		public static PositionStrengthenInfo Deserialize(byte[] buffer, PositionStrengthenInfo instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Key byte 8 maps to PositionID, 16 to StrengLevel, 24 to ExtraAddRate and 32 to
		/// RebirthID, each being field number × 8 with varint wire type 0. Reading continues until
		/// ReadByte reports -1, and a field seen twice keeps its last value.
		/// </summary>
		public static PositionStrengthenInfo Deserialize(System.IO.Stream stream, PositionStrengthenInfo instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.PositionID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.StrengLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ExtraAddRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.RebirthID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
				
					default:
						// Unrecognized keys, including multi-byte keys for higher field numbers,
						// are fully decoded here. Field 0 is rejected, and anything else is
						// skipped so that the four known fields can still be read after it.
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
	
		public static PositionStrengthenInfo DeserializeLengthDelimited(System.IO.Stream stream, PositionStrengthenInfo instance)
		{
			// Example: at Position 20, a prefix byte 08 is read, Position moves to 21, and the
			// limit becomes 29, so eight bytes belong to this message.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a length-limited message, end of stream before the limit throws, because
				// the prefix claimed more bytes than are there.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PositionID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.StrengLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ExtraAddRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.RebirthID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
			
			// Catches a value whose varint ran past the limit, which would otherwise leave the
			// stream positioned partway into the following data.
			if(stream.Position != limit)
				throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

			return instance;
		}
	
		public static PositionStrengthenInfo DeserializeLength(System.IO.Stream stream, int length, PositionStrengthenInfo instance)
		{
			// Same loop as the length-delimited reader, but the limit is built from the caller's
			// length instead of a prefix read from the stream.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PositionID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.StrengLevel = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.ExtraAddRate = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.RebirthID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		/// ThreadStatic initializers do not run on other threads, so each new thread sees null here
		/// until Serialize creates its stack.
		/// </summary>
		[System.ThreadStatic]
		static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

		/// <summary>
		/// Writes every field, even a zero one, so the output is always 8 to 24 bytes: a 1-byte key
		/// plus a 1-to-5-byte varint per field. The popped stack buffer is pushed back once writing
		/// is done.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, PositionStrengthenInfo instance)
		{
			if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
			var stackMemory = stack.Pop();
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.PositionID);
			stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StrengLevel);
			stream.WriteByte(24);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ExtraAddRate);
			stream.WriteByte(32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RebirthID);
			
			stack.Push(stackMemory);
		}
		
		public static byte[] SerializeToBytes(PositionStrengthenInfo instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Example: PositionID 2, StrengLevel 10, ExtraAddRate 0 and RebirthID 1 give the 8-byte
		/// body 08 02 10 0A 18 00 20 01. The stream therefore receives the prefix 08 followed by
		/// that body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, PositionStrengthenInfo instance)
		{
			byte[] protobuf = SerializeToBytes(instance); 
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
	}
	
}
