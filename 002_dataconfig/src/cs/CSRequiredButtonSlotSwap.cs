/*
 * Carries a request holding a source slot, a destination slot and a ProjectID, and converts it to
 * and from protocol buffer wire format with the SilentOrbit ProtocolParser. The byte-array and
 * new-instance overloads wrap three stream readers, which differ only in where the message stops.
 * Deserialize reads to the end of the stream, DeserializeLengthDelimited reads a varint byte count
 * first, and DeserializeLength takes the count from the caller. Serialize writes the fields, and
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System.IO;

namespace cs
{
/// <summary>Exchange the skill slot with the position of skill slot.</summary>
public class CSRequiredButtonSlotSwap 
{
	/// <summary>
	/// A thread-static initializer runs only on the first thread that uses the class. On other
	/// threads stack starts null, and Serialize creates it when needed.
	/// </summary>
	[System.ThreadStatic]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

	/// <summary>
	/// ProjectID gets its default here and in Clear().
	/// </summary>
	public CSRequiredButtonSlotSwap()
	{
		ProjectID = (uint)0u;
		
		Clear();
	}
	
	public uint SrcSlot { get; set; }

	public uint DesSlot { get; set; }

	public uint ProjectID { get; set; }

	/// <summary>
	/// Zeroes all three fields so an instance can be reused.
	/// </summary>
	public void Clear()
	{
		SrcSlot = (uint)0;
		DesSlot = (uint)0;
		ProjectID = (uint)0u;
	}
	
	public static CSRequiredButtonSlotSwap Deserialize(Stream stream)
	{
		CSRequiredButtonSlotSwap instance = new CSRequiredButtonSlotSwap();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSRequiredButtonSlotSwap DeserializeLengthDelimited(Stream stream)
	{
		CSRequiredButtonSlotSwap instance = new CSRequiredButtonSlotSwap();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSRequiredButtonSlotSwap DeserializeLength(Stream stream, int length)
	{
		CSRequiredButtonSlotSwap instance = new CSRequiredButtonSlotSwap();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSRequiredButtonSlotSwap Deserialize(byte[] buffer)
	{
		CSRequiredButtonSlotSwap instance = new CSRequiredButtonSlotSwap();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSRequiredButtonSlotSwap Deserialize(byte[] buffer, CSRequiredButtonSlotSwap instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads until ReadByte returns -1, so the message must fill the rest of the stream. Only
	/// ProjectID is reset first. When an existing instance is passed in, SrcSlot and DesSlot keep
	/// their old values unless the stream carries them.
	/// </summary>
	public static CSRequiredButtonSlotSwap Deserialize(Stream stream, CSRequiredButtonSlotSwap instance)
	{
		instance.ProjectID = (uint)0u;
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			// A key is (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3 as varints.
			// A field that appears twice overwrites the earlier value.
			switch (keyByte)
			{
				case 8:
					instance.SrcSlot = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.DesSlot = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.ProjectID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				// Other keys, including multi-byte ones, are decoded by ReadKey. Field 0 never
				// occurs in a valid message, and unknown fields are skipped according to their
				// wire type.
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		
		return instance;	
	}
	
	public static CSRequiredButtonSlotSwap DeserializeLengthDelimited(Stream stream, CSRequiredButtonSlotSwap instance)
	{
		instance.ProjectID = (uint)0u;
		// The prefix is a byte count, made absolute by adding Position. A prefix of 6, with
		// Position then at 20, gives a limit of 26.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Running out of bytes before the limit means the input is truncated, so this throws
			// rather than stopping.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.SrcSlot = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.DesSlot = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.ProjectID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		// A value that runs across the declared end leaves Position past the limit.
		if (stream.Position > limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;	
	}

	public static CSRequiredButtonSlotSwap DeserializeLength(Stream stream, int length, CSRequiredButtonSlotSwap instance)
	{
		instance.ProjectID = (uint)0u;
		// The byte count comes from the caller instead of a prefix in the stream.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.SrcSlot = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
					instance.DesSlot = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 24:
					instance.ProjectID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if(field == 0)
						throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
							
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if (stream.Position > limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;	
	}

	/// <summary>
	/// Writes each key byte and its varint, always including zero values. SrcSlot 1, DesSlot 2 and
	/// ProjectID 0 give 08 01 10 02 18 00.
	/// </summary>
	public static void Serialize(Stream stream, CSRequiredButtonSlotSwap instance)
	{if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack(); var ms = stack.Pop();

		stream.WriteByte(0x8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SrcSlot);
		stream.WriteByte(0x10);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.DesSlot);
		stream.WriteByte(0x18);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ProjectID);
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSRequiredButtonSlotSwap instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The varint length prefix lets DeserializeLengthDelimited find the end. The example above
	/// becomes 06 followed by those six bytes.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CSRequiredButtonSlotSwap instance)
	{
		byte[] data = SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
