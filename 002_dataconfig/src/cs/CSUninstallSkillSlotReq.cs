/*
 * Carries a request naming a ButtonID and a ProjectID, and converts it to and from protocol buffer
 * wire format with two varint fields. Every Deserialize overload ends in one of three stream
 * readers, which differ only in where the message stops. One stops at the end of the stream, one
 * at a varint length prefix, and one at a length given by the caller. Serialize writes both
 * fields, and the byte-array and length-prefixed writers wrap it.
 */
using System.IO;

namespace cs
{
/// <summary>Uninstall the skill from the skill slot.</summary>
public class CSUninstallSkillSlotReq 
{
	/// <summary>
	/// Thread-static, so threads after the first find it null until Serialize creates one.
	/// </summary>
	[System.ThreadStatic]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

	/// <summary>
	/// ProjectID is set here and in Clear().
	/// </summary>
	public CSUninstallSkillSlotReq()
	{
		ProjectID = (uint)0u;
		
		Clear();
	}
	
	public uint ButtonID { get; set; }

	public uint ProjectID { get; set; }

	/// <summary>
	/// Zeroes both fields for reuse.
	/// </summary>
	public void Clear()
	{
		ButtonID = (uint)0;
		ProjectID = (uint)0u;
	}
	
	public static CSUninstallSkillSlotReq Deserialize(Stream stream)
	{
		CSUninstallSkillSlotReq instance = new CSUninstallSkillSlotReq();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSUninstallSkillSlotReq DeserializeLengthDelimited(Stream stream)
	{
		CSUninstallSkillSlotReq instance = new CSUninstallSkillSlotReq();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSUninstallSkillSlotReq DeserializeLength(Stream stream, int length)
	{
		CSUninstallSkillSlotReq instance = new CSUninstallSkillSlotReq();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSUninstallSkillSlotReq Deserialize(byte[] buffer)
	{
		CSUninstallSkillSlotReq instance = new CSUninstallSkillSlotReq();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSUninstallSkillSlotReq Deserialize(byte[] buffer, CSUninstallSkillSlotReq instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Only ProjectID is reset before reading, so a reused instance keeps its old ButtonID unless
	/// the stream sends field 1. Reading stops at the end of the stream.
	/// </summary>
	public static CSUninstallSkillSlotReq Deserialize(Stream stream, CSUninstallSkillSlotReq instance)
	{
		instance.ProjectID = (uint)0u;
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			// 8 is field 1 and 16 is field 2, both varints. Other keys go through ReadKey, where
			// field 0 throws and anything else is skipped by wire type.
			switch (keyByte)
			{
				case 8:
					instance.ButtonID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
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
		
		return instance;	
	}
	
	public static CSUninstallSkillSlotReq DeserializeLengthDelimited(Stream stream, CSUninstallSkillSlotReq instance)
	{
		instance.ProjectID = (uint)0u;
		// The limit is absolute. A prefix of 4 read leaving Position at 10 stops the loop at 14.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// End of stream inside a declared length means truncation, so it throws.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.ButtonID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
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
		// A varint crossing the limit leaves Position past it.
		if (stream.Position > limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;	
	}

	public static CSUninstallSkillSlotReq DeserializeLength(Stream stream, int length, CSUninstallSkillSlotReq instance)
	{
		instance.ProjectID = (uint)0u;
		// Same as the length-delimited reader, but the length is passed in.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.ButtonID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				case 16:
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
	/// Both fields are always written, even when zero. ButtonID 5 and ProjectID 3 give 08 05 10 03.
	/// </summary>
	public static void Serialize(Stream stream, CSUninstallSkillSlotReq instance)
	{if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack(); var ms = stack.Pop();

		stream.WriteByte(0x8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ButtonID);
		stream.WriteByte(0x10);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ProjectID);
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSUninstallSkillSlotReq instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSUninstallSkillSlotReq instance)
	{
		// For the example above this writes 04 and then the four bytes, which is the layout
		// DeserializeLengthDelimited expects.
		byte[] data = SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
