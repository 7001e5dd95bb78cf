/*
 * Defines HaloDrawShape, a message of three unsigned integers stored as protobuf fields 1 to 3,
 * with stream and byte-array readers and writers. Every reader ends in one of three loops: one
 * stops at end of stream, one at a varint length prefix, and one at a length the caller passes.
 * Serialize writes all three fields in order. HaloData reads this message from its field 3 through
 * DeserializeLengthDelimited and writes it there through Serialize.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs{
	public class HaloDrawShape
	{
		public HaloDrawShape()
		{
			this.Clear();
		}
			
		public uint HaloDSSkylang { get; set; }
		public uint HaloDSTerritory { get; set; }
		public uint HaloDSHuman { get; set; }
		
		/// <summary>
		/// Zeros all three fields. The constructor relies on it, and the instance-taking readers
		/// never call it; they merge into whatever the instance already holds.
		/// </summary>
		public void Clear()
		{
			HaloDSSkylang = 0;
			HaloDSTerritory = 0;
			HaloDSHuman = 0;
		}
		
		public static HaloDrawShape Deserialize(Stream stream)
		{
			var instance = new HaloDrawShape();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HaloDrawShape DeserializeLengthDelimited(Stream stream)
		{
			HaloDrawShape instance = new HaloDrawShape();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HaloDrawShape DeserializeLength(Stream stream, int length)
		{
			HaloDrawShape instance = new HaloDrawShape();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static HaloDrawShape Deserialize(byte[] buffer)
		{
			HaloDrawShape instance = new HaloDrawShape();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static HaloDrawShape Deserialize(byte[] buffer, HaloDrawShape instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1 and overwrites only the fields it finds, so absent
		/// fields keep their previous values.
		/// </summary>
		public static HaloDrawShape Deserialize(Stream stream, HaloDrawShape instance)
		{
			while (true)
			{
				int t = stream.ReadByte();
				if (t == -1)
					break;
				switch (t)
				{
					// Tag byte is (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3,
					// all varints.
					case 8:
						instance.HaloDSSkylang = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.HaloDSTerritory = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.HaloDSHuman = ProtocolParser.ReadUInt32(stream);
						continue;
					
					default:
						// Unknown keys, including multi-byte ones, are decoded and skipped by wire
						// type, so data carrying extra fields still parses. Field number 0 cannot
						// occur in valid data.
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static HaloDrawShape DeserializeLengthDelimited(Stream stream, HaloDrawShape instance)
		{
			// The limit is the varint length plus the position just after it. When HaloData reads
			// tag 26 with a 6-byte block, the loop stops exactly 6 bytes later.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
				switch (t)
				{
					case 8:
						instance.HaloDSSkylang = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.HaloDSTerritory = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.HaloDSHuman = ProtocolParser.ReadUInt32(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Overshooting means a value straddled the declared boundary.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static HaloDrawShape DeserializeLength(Stream stream, int length, HaloDrawShape instance)
		{
			// Byte count comes from the caller, and an early end of stream throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
				switch (t)
				{
					case 8:
						instance.HaloDSSkylang = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.HaloDSTerritory = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.HaloDSHuman = ProtocolParser.ReadUInt32(stream);
						continue;
					
					default:
						Key key = ProtocolParser.ReadKey((byte)t, stream);
						uint fieldId = key.Field;
						if (fieldId == 0)
							throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// ThreadStatic initializers run only on the first thread, so other threads start with
		/// null, and Serialize creates the stack on demand.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, HaloDrawShape instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var stream2 = stack.Pop();
			// Every field is written, even zero. Values below 128 take one varint byte each, so
			// values 1, 2 and 3 give 08 01 10 02 18 03.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.HaloDSSkylang);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.HaloDSTerritory);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.HaloDSHuman);
			stack.Push(stream2);
		}
		
		/// <summary>
		/// Helper method, create a byte array of the object
		/// </summary>
		public static byte[] SerializeToBytes(HaloDrawShape instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Helper method to use less code to do a common operation
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, HaloDrawShape instance)
		{
			// Writes a length prefix and then the body, matching DeserializeLengthDelimited.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	#region Extended
	
	#endregion
	
}
