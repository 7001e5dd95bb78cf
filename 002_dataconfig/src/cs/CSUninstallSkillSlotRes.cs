/*
 * Carries the reply to an uninstall request, an unsigned RetCode and a nested SkillRoleInfo in
 * ProjectData, and converts it to and from protocol buffer wire format. Unlike the slot-swap
 * reply, RetCode here is read and written as a 32-bit unsigned varint. The readers decode field 2
 * with SkillRoleInfo's length-delimited reader and merge into any existing ProjectData. Serialize
 * encodes that nested message into a pooled MemoryStream to learn its length before writing it.
 */
using System.IO;

namespace cs
{
/// <summary>
/// Uninstall skill from the skill slot.
/// </summary>
public class CSUninstallSkillSlotRes 
{
	/// <summary>
	/// Scratch streams for nested encoding, one pool per thread. Threads after the first start with
	/// null.
	/// </summary>
	[System.ThreadStatic]
	private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

	/// <summary>
	/// Leaves ProjectData null, so a new instance cannot be serialized until it is set.
	/// </summary>
	public CSUninstallSkillSlotRes()
	{
		
		Clear();
	}
	
	public uint RetCode { get; set; }

	public SkillRoleInfo ProjectData { get; set; }

	/// <summary>
	/// ProjectData is cleared in place, not dropped.
	/// </summary>
	public void Clear()
	{
		RetCode = (uint)0;
		if(ProjectData != null)
			ProjectData.Clear();
	}
	
	public static CSUninstallSkillSlotRes Deserialize(Stream stream)
	{
		CSUninstallSkillSlotRes instance = new CSUninstallSkillSlotRes();
		Deserialize(stream, instance);
		return instance;
	}

	public static CSUninstallSkillSlotRes DeserializeLengthDelimited(Stream stream)
	{
		CSUninstallSkillSlotRes instance = new CSUninstallSkillSlotRes();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static CSUninstallSkillSlotRes DeserializeLength(Stream stream, int length)
	{
		CSUninstallSkillSlotRes instance = new CSUninstallSkillSlotRes();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static CSUninstallSkillSlotRes Deserialize(byte[] buffer)
	{
		CSUninstallSkillSlotRes instance = new CSUninstallSkillSlotRes();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static CSUninstallSkillSlotRes Deserialize(byte[] buffer, CSUninstallSkillSlotRes instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}
	
	/// <summary>
	/// Reads to the end of the stream. Fields absent from the stream keep their current values.
	/// </summary>
	public static CSUninstallSkillSlotRes Deserialize(Stream stream, CSUninstallSkillSlotRes instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
				
			switch (keyByte)
			{
				case 8:
					// Key 8 is field 1 as a 32-bit unsigned varint, so a value such as 300 takes
					// two bytes, AC 02.
					instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
					continue;
				// Key 18 is field 2, length-delimited. If ProjectData already exists, the nested
				// fields are read into it.
				case 18:
					if(instance.ProjectData == null)
						instance.ProjectData = cs.SkillRoleInfo.DeserializeLengthDelimited(stream);
					else
						cs.SkillRoleInfo.DeserializeLengthDelimited(stream, instance.ProjectData);
					continue;
				// Other keys are decoded in full by ReadKey. Field 0 is rejected and the rest are
				// skipped by wire type.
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
	
	public static CSUninstallSkillSlotRes DeserializeLengthDelimited(Stream stream, CSUninstallSkillSlotRes instance)
	{
		// The varint prefix plus the Position after it gives the absolute end of this message.
		long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			// Running out of bytes before the limit means the input was cut short.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
		// A field running across the declared end is reported as an error.
		if (stream.Position > limit)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");

		return instance;	
	}

	public static CSUninstallSkillSlotRes DeserializeLength(Stream stream, int length, CSUninstallSkillSlotRes instance)
	{
		// The length is supplied by the caller rather than read from the stream.
		long limit = stream.Position + length;
		while (stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte)
			{
				case 8:
					instance.RetCode = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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

	public static void Serialize(Stream stream, CSUninstallSkillSlotRes instance)
	{if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack(); var ms = stack.Pop();

		stream.WriteByte(0x8);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
		// By this point RetCode is already written, so a null ProjectData leaves partial output in
		// the stream when this throws.
		if (instance.ProjectData == null)
			throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ProjectData is required by the proto specification.");
		stream.WriteByte(0x12);
		// Clears bytes left from an earlier use of the pooled stream, so the length covers only
		// this ProjectData.
		ms.SetLength(0);
		cs.SkillRoleInfo.Serialize(ms, instance.ProjectData);
		// The nested length must be known before writing, so the message goes to the scratch
		// stream first. RetCode 1 with a 2-byte ProjectData gives 08 01 12 02 followed by the two
		// bytes.
		uint ProjectDatalength = (uint)ms.Length;
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ProjectDatalength);
		ms.WriteTo(stream);
		stack.Push(ms);
	}

	public static byte[] SerializeToBytes(CSUninstallSkillSlotRes instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, CSUninstallSkillSlotRes instance)
	{
		// Full serialization to an array gives the length for the varint prefix.
		byte[] data = SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}
}

}
