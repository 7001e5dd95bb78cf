/*
 * Holds one NPC death log entry (monster, type, time, map, three coordinates and reason) and
 * converts it to and from the protocol buffer wire format. Seven fields are signed ints carried as
 * 64-bit varints, and uTime is an unsigned 32-bit varint. The three deserialize loops share one
 * field table and differ only in how they detect the end of the message. Serialize and its two
 * wrappers always emit all eight fields in field-number order.
 */
#region Using Directives

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#endregion

namespace cs {
  public class NpcDieLog {
    /// <summary>
    /// Zeroes all fields through Clear, so values missing from the input read back as 0 on a newly
    /// built instance.
    /// </summary>
    public NpcDieLog()
    {
      Clear();
    }

    /// <summary>
    /// 怪物id
    /// </summary>
    public int iMonsterId {
      get;
      set;
    }

    /// <summary>
    /// npc类型
    /// </summary>
    public int iType {
      get;
      set;
    }

    /// <summary>
    /// 上报时间点
    /// </summary>
    public uint uTime {
      get;
      set;
    }

    /// <summary>
    /// 地图id
    /// </summary>
    public int iMapId {
      get;
      set;
    }

    /// <summary>
    /// x坐标
    /// </summary>
    public int iPosX {
      get;
      set;
    }

    /// <summary>
    /// y坐标
    /// </summary>
    public int iPosY {
      get;
      set;
    }

    /// <summary>
    /// z坐标
    /// </summary>
    public int iPosZ {
      get;
      set;
    }

    /// <summary>
    /// 怪物死亡原因 0-杀死；1-切场景消失
    /// </summary>
    public int iReason {
      get;
      set;
    }

    /// <summary>
    /// Resets every field to 0, the same value a field gets when it is absent from the input.
    /// </summary>
    public void Clear()
    {
      iMonsterId = 0;
      iType = 0;
      uTime = 0;
      iMapId = 0;
      iPosX = 0;
      iPosY = 0;
      iPosZ = 0;
      iReason = 0;
    }

    /// <summary>
    /// A [ThreadStatic] initializer runs only for the first thread that touches the type, so
    /// Serialize checks for null and creates a stack for each other thread.
    /// </summary>
    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack(); // MemoryStream during serialization of sub messages

    public static NpcDieLog Deserialize(Stream stream)
    {
		NpcDieLog instance = new NpcDieLog();
		Deserialize(stream, instance);
		return instance;
    }

	public static NpcDieLog DeserializeLengthDelimited(Stream stream)
	{
		NpcDieLog instance = new NpcDieLog();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static NpcDieLog DeserializeLength(Stream stream, int length)
	{
		NpcDieLog instance = new NpcDieLog();
		DeserializeLength(stream, length, instance);
		return instance;
	}

    public static NpcDieLog Deserialize(byte[] buffer)
    {
      NpcDieLog instance = new NpcDieLog();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
	  return instance;
    }

	public static NpcDieLog Deserialize(byte[] buffer, NpcDieLog instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Reads until ReadByte returns -1, so the stream has to end where this message ends. Keys 8 to
    /// 64 are fields 1 to 8 with wire type 0, since key = field &lt;&lt; 3. Fields that are not
    /// present keep their current values in the passed instance.
    /// </summary>
    public static NpcDieLog Deserialize(Stream stream, NpcDieLog instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            // A negative int arrives as a sign-extended 64-bit varint. Reading it as ulong and
            // casting to int in the default unchecked context keeps the low 32 bits, so
            // 0xFFFFFFFFFFFFFFFF comes back as -1.
            instance.iMonsterId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.iType = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // uTime is unsigned, so it is read as a 32-bit varint with no cast.
            instance.uTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.iMapId = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.iPosX = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 48:
            instance.iPosY = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.iPosZ = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.iReason = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Unknown keys, including multi-byte ones, are decoded and their payload is skipped; field
        // number 0 cannot occur in valid data and stops the read.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

	public static NpcDieLog DeserializeLengthDelimited(Stream stream, NpcDieLog instance)
	{
		// The size prefix is turned into an absolute end offset by adding Position: a prefix of 12
		// read up to Position 40 means the message ends at 52.
		var length = (long)ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (true) {
			// Reaching the end offset exactly finishes the record; passing it means a field's
			// varint ran beyond the declared size, which throws.
			if (stream.Position >= length) {
				if (stream.Position == length)
					break;
				else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			// A stream that ends before the declared size is treated as truncated input.
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte) {
				case 8:
					instance.iMonsterId = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 16:
					instance.iType = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 24:
					instance.uTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 32:
					instance.iMapId = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 40:
					instance.iPosX = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 48:
					instance.iPosY = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 56:
					instance.iPosZ = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 64:
					instance.iReason = (int)ProtocolParser.ReadUInt64(stream);
				continue;
			}
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if (field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

	public static NpcDieLog DeserializeLength(Stream stream, int length, NpcDieLog instance)
	{
		// Same bounded loop, but the caller gives the length directly and no prefix is read; a
		// length of 0 yields an unchanged instance.
		var limit = stream.Position + length;
		while (true) {
			if (stream.Position >= limit) {
				if (stream.Position == limit)
					break;
				else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte) {
				case 8:
					instance.iMonsterId = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 16:
					instance.iType = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 24:
					instance.uTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 32:
					instance.iMapId = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 40:
					instance.iPosX = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 48:
					instance.iPosY = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 56:
					instance.iPosZ = (int)ProtocolParser.ReadUInt64(stream);
				continue;
				case 64:
					instance.iReason = (int)ProtocolParser.ReadUInt64(stream);
				continue;
			}
			var key = ProtocolParser.ReadKey((byte)keyByte, stream);
			uint field = key.Field;
			if (field == 0)
				throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
			ProtocolParser.SkipKey(stream, key);
		}
		return instance;
	}

    /// <summary>
    /// Emits all eight fields even when they are zero, so the output size depends only on the
    /// values' magnitudes.
    /// </summary>
    public static void Serialize(Stream stream, NpcDieLog instance)
    {
      if (stack == null) stack = new ThreadUnsafeStack();
      MemoryStream ms1 = stack.Pop();
      stream.WriteByte(8);
      // Casting the int to ulong sign-extends it, so negative values such as -1 take the full ten
      // varint bytes; this is the standard protocol buffer int32 encoding and matches the
      // ReadUInt64 cast used when reading.
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iMonsterId);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iType);
      stream.WriteByte(24);
      // uTime is written as an unsigned 32-bit varint, matching ReadUInt32 on the read side.
      ProtocolParser.WriteUInt32(stream, instance.uTime);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iMapId);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iPosX);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iPosY);
      stream.WriteByte(56);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iPosZ);
      stream.WriteByte(64);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.iReason);
      stack.Push(ms1);
    }

	public static byte[] SerializeToBytes(NpcDieLog instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, NpcDieLog instance)
	{
		// Encodes into a separate array first because the varint length prefix must come before
		// the body and depends on the body's final size.
		var data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

  }
}
