/*
 * Defines PokemonInfo, a message with an unsigned PokemonID in protobuf field 1 and a boolean
 * IfHide in field 4, and reads and writes it in the wire format. No fields 2 or 3 exist, so their
 * tags reach the default branch and are skipped. The readers share one switch and stop at end of
 * stream, at a varint length prefix, or at a caller-given length. Serialize always writes both
 * fields.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs{
	public class PokemonInfo
	{
		public PokemonInfo()
		{
			this.Clear();
		}
			
		public uint PokemonID { get; set; }
		public bool IfHide { get; set; }
		
		/// <summary>
		/// Resets to zero and false. The constructor calls it; the instance-taking readers do not,
		/// so they merge into existing values.
		/// </summary>
		public void Clear()
		{
			PokemonID = 0;
			IfHide = false;
		}
		
		public static PokemonInfo Deserialize(Stream stream)
		{
			var instance = new PokemonInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PokemonInfo DeserializeLengthDelimited(Stream stream)
		{
			PokemonInfo instance = new PokemonInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PokemonInfo DeserializeLength(Stream stream, int length)
		{
			PokemonInfo instance = new PokemonInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static PokemonInfo Deserialize(byte[] buffer)
		{
			PokemonInfo instance = new PokemonInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static PokemonInfo Deserialize(byte[] buffer, PokemonInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads to end of stream and sets only the fields present.
		/// </summary>
		public static PokemonInfo Deserialize(Stream stream, PokemonInfo instance)
		{
			while (true)
			{
				int t = stream.ReadByte();
				if (t == -1)
					break;
				switch (t)
				{
					case 8:
						instance.PokemonID = ProtocolParser.ReadUInt32(stream);
						continue;
					// 32 is (4 << 3) | 0, field 4 as a varint, which ReadBool turns into the flag.
					case 32:
						instance.IfHide = ProtocolParser.ReadBool(stream);
						continue;
					
					default:
						// Tags 16 and 24, and any multi-byte key, land here and are skipped by
						// wire type. Field 0 is never valid.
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
		
		public static PokemonInfo DeserializeLengthDelimited(Stream stream, PokemonInfo instance)
		{
			// Limit is the prefix value plus the position after the prefix. A prefix of 4 read at
			// position 0 leaves Position at 1, so the limit is 5.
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
						instance.PokemonID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.IfHide = ProtocolParser.ReadBool(stream);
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
			// Thrown when a value ran beyond the length the prefix declared.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static PokemonInfo DeserializeLength(Stream stream, int length, PokemonInfo instance)
		{
			// The caller's length replaces the prefix. Data ending before the limit throws.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
				switch (t)
				{
					case 8:
						instance.PokemonID = ProtocolParser.ReadUInt32(stream);
						continue;
					case 32:
						instance.IfHide = ProtocolParser.ReadBool(stream);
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
		/// Only the first thread runs this initializer. Others find null and Serialize creates a
		/// stack for them.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, PokemonInfo instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var stream2 = stack.Pop();
			// Both fields are written even when zero or false, and true is written as 1. PokemonID
			// 7 with IfHide true gives 08 07 20 01.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.PokemonID);
			stream.WriteByte(32);
			ProtocolParser.WriteBool(stream, instance.IfHide);
			stack.Push(stream2);
		}
		
		/// <summary>
		/// Helper method, create a byte array of the object
		/// </summary>
		public static byte[] SerializeToBytes(PokemonInfo instance)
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
		public static void SerializeLengthDelimited(Stream stream, PokemonInfo instance)
		{
			// Writes the varint byte count and then the body, the layout
			// DeserializeLengthDelimited expects.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	#region Extended
	
	#endregion
	
}
