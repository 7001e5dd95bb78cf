/*
 * Defines HaloFieldOutWardData, a message with Type, Level and isHide as unsigned protobuf fields
 * 1, 2 and 3, plus its wire-format readers and writers. HaloData holds it as field 4. HaloData
 * reads it through DeserializeLengthDelimited and writes it through Serialize into a scratch
 * stream whose length is written first. The readers share one field switch and differ only in
 * their stop condition: end of stream, a length read from the stream, or a length passed in.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs{
	public class HaloFieldOutWardData
	{
		public HaloFieldOutWardData()
		{
			this.Clear();
		}
			
		public uint Type { get; set; }
		public uint Level { get; set; }
		public uint isHide { get; set; }
		
		/// <summary>
		/// Resets the three fields to zero. HaloData.Clear calls this on an existing instance
		/// rather than dropping the reference.
		/// </summary>
		public void Clear()
		{
			Type = 0;
			Level = 0;
			isHide = 0;
		}
		
		public static HaloFieldOutWardData Deserialize(Stream stream)
		{
			var instance = new HaloFieldOutWardData();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static HaloFieldOutWardData DeserializeLengthDelimited(Stream stream)
		{
			HaloFieldOutWardData instance = new HaloFieldOutWardData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static HaloFieldOutWardData DeserializeLength(Stream stream, int length)
		{
			HaloFieldOutWardData instance = new HaloFieldOutWardData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static HaloFieldOutWardData Deserialize(byte[] buffer)
		{
			HaloFieldOutWardData instance = new HaloFieldOutWardData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Helper method to make using "using" easier
		/// </summary>
		public static HaloFieldOutWardData Deserialize(byte[] buffer, HaloFieldOutWardData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops until ReadByte returns -1. Fields found overwrite the instance and fields not
		/// found are left untouched, so passing a used instance merges.
		/// </summary>
		public static HaloFieldOutWardData Deserialize(Stream stream, HaloFieldOutWardData instance)
		{
			while (true)
			{
				int t = stream.ReadByte();
				if (t == -1)
					break;
				switch (t)
				{
					// 8, 16 and 24 are (field << 3) | 0, the varint tags for fields 1, 2 and 3.
					case 8:
						instance.Type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.isHide = ProtocolParser.ReadUInt32(stream);
						continue;
					
					default:
						// Any other key is decoded, possibly from several bytes, and its value
						// skipped according to its wire type. A zero field number is rejected
						// because no valid message uses it.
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
		
		public static HaloFieldOutWardData DeserializeLengthDelimited(Stream stream, HaloFieldOutWardData instance)
		{
			// Reads the varint length and adds the current position to get the end offset. For
			// example, a length of 6 with Position at 2 gives a limit of 8.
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
						instance.Type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.isHide = ProtocolParser.ReadUInt32(stream);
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
			// Reached when the last value ran past the declared end.
			if (stream.Position != limit)
				throw new ProtocolBufferException("Read past max limit");
			return instance;
		}
		
		public static HaloFieldOutWardData DeserializeLength(Stream stream, int length, HaloFieldOutWardData instance)
		{
			// The end offset comes from the caller's length instead of a prefix. A stream ending
			// early throws EndOfStreamException.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
				switch (t)
				{
					case 8:
						instance.Type = ProtocolParser.ReadUInt32(stream);
						continue;
					case 16:
						instance.Level = ProtocolParser.ReadUInt32(stream);
						continue;
					case 24:
						instance.isHide = ProtocolParser.ReadUInt32(stream);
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
		/// The field initializer runs only on the first thread that uses the class. Every other
		/// thread sees null until Serialize creates its own stack.
		/// </summary>
		[System.ThreadStatic]
		private static MemoryStreamStack stack = new ThreadUnsafeStack();
		
		public static void Serialize(Stream stream, HaloFieldOutWardData instance)
		{
			if (stack == null) stack = new ThreadUnsafeStack();
			var stream2 = stack.Pop();
			// All three fields are always written, zeros included. Type 2, Level 10 and isHide 0
			// produce 08 02 10 0A 18 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt32(stream, instance.Type);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt32(stream, instance.Level);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt32(stream, instance.isHide);
			stack.Push(stream2);
		}
		
		/// <summary>
		/// Helper method, create a byte array of the object
		/// </summary>
		public static byte[] SerializeToBytes(HaloFieldOutWardData instance)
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
		public static void SerializeLengthDelimited(Stream stream, HaloFieldOutWardData instance)
		{
			// SerializeToBytes supplies the body so its length can be written as a varint ahead of
			// it.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	#region Extended
	
	#endregion
	
}
