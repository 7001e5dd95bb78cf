/*
 * Carries the reply to a slot-swap request, a signed RetCode and a nested SkillRoleInfo in
 * ProjectData, and converts it to and from protocol buffer wire format. The stream readers decode
 * RetCode directly and hand field 2 to SkillRoleInfo's length-delimited reader. They merge into an
 * existing ProjectData object when one is present. Serialize encodes the nested message into a
 * pooled MemoryStream first, because its length must be written before its bytes.
 */
using System.IO;

namespace cs
{
/// <summary>
/// Response <see cref="CSRequiredButtonSlotSwap"/>
/// </summary>
public class CSResponseButtonSlotSwap 
{
	/// <summary>
	/// A per-thread pool of scratch MemoryStreams for encoding the nested message. Threads other
	/// than the first see null here, which Serialize handles.
	/// </summary>
	[System.ThreadStatic]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

	public CSResponseButtonSlotSwap()
	{
		
		Clear();
	}
	
	public int RetCode { get; set; }

	public SkillRoleInfo ProjectData { get; set; }

	/// <summary>
	/// ProjectData is cleared in place rather than set to null, so a reused instance keeps its
	/// object and later reads merge into it. After construction ProjectData is still null and must
	/// be set before Serialize.
	/// </summary>
	public void Clear()
	{
		RetCode = (int)0;
		if(ProjectData != null)
			ProjectData.Clear();
	}
	
	public static CSResponseButtonSlotSwap Deserialize(Stream stream)
	{
		CSResponseButtonSlotSwap instance = new CSResponseButtonSlotSwap();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSResponseButtonSlotSwap DeserializeLengthDelimited(Stream stream)
	{
		CSResponseButtonSlotSwap instance = new CSResponseButtonSlotSwap();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSResponseButtonSlotSwap DeserializeLength(Stream stream, int length)
	{
		CSResponseButtonSlotSwap instance = new CSResponseButtonSlotSwap();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSResponseButtonSlotSwap Deserialize(byte[] buffer)
	{
		CSResponseButtonSlotSwap instance = new CSResponseButtonSlotSwap();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSResponseButtonSlotSwap Deserialize(byte[] buffer, CSResponseButtonSlotSwap instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads until the stream ends. An empty stream leaves RetCode at 0 and ProjectData unchanged.
	/// </summary>
	public static CSResponseButtonSlotSwap Deserialize(Stream stream, CSResponseButtonSlotSwap instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			switch (keyByte)
			{
				// RetCode is a signed value sent in 64-bit varint form. -1 arrives as nine 0xFF
				// bytes then 0x01, which decodes to the largest ulong, and the cast back to int
				// yields -1.
				case 8:
					instance.RetCode = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				// Key 18 is field 2 with wire type 2 (length-delimited). SkillRoleInfo reads its
				// own length prefix, and a second occurrence merges into the same object.
				case 18:
					if(instance.ProjectData == null)
						instance.ProjectData = cs.SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
						cs.SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
		
		return instance;	
	}
	
	public static CSResponseButtonSlotSwap DeserializeLengthDelimited(Stream stream, CSResponseButtonSlotSwap instance)
	{
		// The message ends at the prefix value plus the Position reached after reading that
		// prefix.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.RetCode = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					if(instance.ProjectData == null)
						instance.ProjectData = cs.SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
						cs.SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
		// This is reached when a field runs across the declared end.
		if (stream.Position > limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;	
	}

	public static CSResponseButtonSlotSwap DeserializeLength(Stream stream, int length, CSResponseButtonSlotSwap instance)
	{
		// The caller supplies the byte count. The loop and checks match the length-delimited
		// reader.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.RetCode = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					if(instance.ProjectData == null)
						instance.ProjectData = cs.SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
						cs.SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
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
	/// RetCode is written before ProjectData is checked, so if ProjectData is null the exception
	/// comes after bytes have already reached the stream.
	/// </summary>
	public static void Serialize(Stream stream, CSResponseButtonSlotSwap instance)
	{if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack(); var ms = stack.Pop();

		stream.WriteByte(0x8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
		if (instance.ProjectData == null)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ProjectData is required by the proto specification.");
		stream.WriteByte(0x12);
		// Truncating clears whatever an earlier call left in the pooled stream. Without it, old
		// bytes would be counted in the length.
		ms.SetLength(0);
		cs.SkillRoleInfo.Serialize(ms, instance.ProjectData);
		// RetCode 0 with a 3-byte ProjectData gives 08 00 12 03 followed by the three bytes.
		uint ProjectDatalength = (uint)ms.Length;
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ProjectDatalength);
		ms.WriteTo(stream);
		// Returning the stream to the pool lets the next call on this thread reuse it.
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSResponseButtonSlotSwap instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Serializes fully to an array so the total length is known before the prefix is written.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, CSResponseButtonSlotSwap instance)
	{
		byte[] data = SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
