/*
 * Holds one item record (bag, slot, item number, several timestamps and a nested ItemGID message)
 * and converts it to and from the protocol buffer wire format. Nine fields are plain varints;
 * field 3 is the only length-delimited one and holds a MyUint64 that is encoded by that type's own
 * methods. The three deserialize loops share the same field table and differ only in how they find
 * the end of the message. Serialize measures the nested message in a reusable per-thread
 * MemoryStream so it can write the length before the bytes.
 */
#region Using Directives

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#endregion

namespace cs {
  public class ItemBaseInfo {
    /// <summary>
    /// Clear runs here while ItemGID is still null, so a new instance has no ItemGID until one is
    /// read or assigned.
    /// </summary>
    public ItemBaseInfo()
    {
      Clear();
    }

    /// <summary>
    /// 道具所在背包类型
    /// </summary>
    public uint BagType {
      get;
      set;
    }

    /// <summary>
    /// 道具在背包的位置(1,2,3---N)
    /// </summary>
    public uint SlotID {
      get;
      set;
    }

    /// <summary>
    /// 道具GID
    /// </summary>
    public MyUint64 ItemGID {
      get;
      set;
    }

    /// <summary>
    /// 道具编号
    /// </summary>
    public uint ItemNo {
      get;
      set;
    }

    /// <summary>
    /// 获取时间
    /// </summary>
    public uint GetTime {
      get;
      set;
    }

    /// <summary>
    /// 过期时间
    /// </summary>
    public uint ExpiredTime {
      get;
      set;
    }

    /// <summary>
    /// 是否已经绑定(0.未绑定，1.已绑定)
    /// </summary>
    public uint Bind {
      get;
      set;
    }

    /// <summary>
    /// 累计效果结束时间
    /// </summary>
    public uint CumulativeEndTime {
      get;
      set;
    }

    /// <summary>
    /// buff类道具上次使用时间
    /// </summary>
    public uint BuffLastUseTm {
      get;
      set;
    }

    /// <summary>
    /// vip卡上次使用时间
    /// </summary>
    public uint VipCardLastUseTm {
      get;
      set;
    }

    public void Clear()
    {
      BagType = 0;
      SlotID = 0;
      // ItemGID is emptied in place instead of being set to null, so after Clear a previously set
      // ItemGID is still present and is still written by Serialize.
      if (ItemGID != null) ItemGID.Clear();
      ItemNo = 0;
      GetTime = 0;
      ExpiredTime = 0;
      Bind = 0;
      CumulativeEndTime = 0;
      BuffLastUseTm = 0;
      VipCardLastUseTm = 0;
    }

    /// <summary>
    /// Pool of scratch MemoryStreams used only to measure the nested ItemGID. Because a
    /// [ThreadStatic] initializer runs on just one thread, other threads see null here until
    /// Serialize creates their own stack.
    /// </summary>
    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack(); // MemoryStream during serialization of sub messages

    public static ItemBaseInfo Deserialize(Stream stream)
    {
		ItemBaseInfo instance = new ItemBaseInfo();
		Deserialize(stream, instance);
		return instance;
    }

	public static ItemBaseInfo DeserializeLengthDelimited(Stream stream)
	{
		ItemBaseInfo instance = new ItemBaseInfo();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static ItemBaseInfo DeserializeLength(Stream stream, int length)
	{
		ItemBaseInfo instance = new ItemBaseInfo();
		DeserializeLength(stream, length, instance);
		return instance;
	}

    public static ItemBaseInfo Deserialize(byte[] buffer)
    {
      ItemBaseInfo instance = new ItemBaseInfo();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
	  return instance;
    }

	public static ItemBaseInfo Deserialize(byte[] buffer, ItemBaseInfo instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Loops until end of stream, so the whole stream must be this single message. Varint keys are
    /// (field &lt;&lt; 3) | 0, for example 80 for VipCardLastUseTm as field 10. Fields that do not
    /// appear keep the values already in the instance.
    /// </summary>
    public static ItemBaseInfo Deserialize(Stream stream, ItemBaseInfo instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.BagType = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.SlotID = ProtocolParser.ReadUInt32(stream);
            continue;
          // Key 26 = (3 << 3) | 2 marks a length-delimited field. When no ItemGID exists yet a new
          // one is created; otherwise the bytes are merged into the existing object, so a reused
          // instance keeps its ItemGID reference.
          case 26:
            if (instance.ItemGID == null)
              instance.ItemGID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.ItemGID);
            continue;
          case 32:
            instance.ItemNo = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.GetTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 48:
            instance.ExpiredTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 56:
            instance.Bind = ProtocolParser.ReadUInt32(stream);
            continue;
          case 64:
            instance.CumulativeEndTime = ProtocolParser.ReadUInt32(stream);
            continue;
          case 72:
            instance.BuffLastUseTm = ProtocolParser.ReadUInt32(stream);
            continue;
          case 80:
            instance.VipCardLastUseTm = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Unknown keys are decoded in full, which covers multi-byte keys for field numbers above
        // 15, and their payload is skipped. A decoded field number of 0 is never valid in the
        // format and aborts the read.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

	public static ItemBaseInfo DeserializeLengthDelimited(Stream stream, ItemBaseInfo instance)
	{
		// The length prefix plus the current Position gives the absolute end offset: if the prefix
		// is 30 and Position is then 5, reading stops at 35. This requires a stream that reports
		// Position.
		var length = (long)ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (true) {
			// An exact stop at the end is the normal exit; overshooting means the last field's
			// payload crossed the declared boundary, which is reported as an error.
			if (stream.Position >= length) {
				if (stream.Position == length)
					break;
				else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// Hitting end of stream inside the declared length means the input was truncated, so
			// it throws instead of returning a partial record.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte) {
				case 8:
					instance.BagType = ProtocolParser.ReadUInt32(stream);
				continue;
				case 16:
					instance.SlotID = ProtocolParser.ReadUInt32(stream);
				continue;
				case 26:
					if (instance.ItemGID == null)
						instance.ItemGID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.ItemGID);
				continue;
				case 32:
					instance.ItemNo = ProtocolParser.ReadUInt32(stream);
				continue;
				case 40:
					instance.GetTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 48:
					instance.ExpiredTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 56:
					instance.Bind = ProtocolParser.ReadUInt32(stream);
				continue;
				case 64:
					instance.CumulativeEndTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 72:
					instance.BuffLastUseTm = ProtocolParser.ReadUInt32(stream);
				continue;
				case 80:
					instance.VipCardLastUseTm = ProtocolParser.ReadUInt32(stream);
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

	public static ItemBaseInfo DeserializeLength(Stream stream, int length, ItemBaseInfo instance)
	{
		// The caller supplies the body length and has already read any prefix itself; the end is
		// measured from the current Position in the same way.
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
					instance.BagType = ProtocolParser.ReadUInt32(stream);
				continue;
				case 16:
					instance.SlotID = ProtocolParser.ReadUInt32(stream);
				continue;
				// The nested ItemGID reads its own length prefix through
				// MyUint64.DeserializeLengthDelimited, so the outer limit check sees Position only
				// after the whole nested message has been consumed.
				case 26:
					if (instance.ItemGID == null)
						instance.ItemGID = MyUint64.DeserializeLengthDelimited(stream);
					else
						MyUint64.DeserializeLengthDelimited(stream, instance.ItemGID);
				continue;
				case 32:
					instance.ItemNo = ProtocolParser.ReadUInt32(stream);
				continue;
				case 40:
					instance.GetTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 48:
					instance.ExpiredTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 56:
					instance.Bind = ProtocolParser.ReadUInt32(stream);
				continue;
				case 64:
					instance.CumulativeEndTime = ProtocolParser.ReadUInt32(stream);
				continue;
				case 72:
					instance.BuffLastUseTm = ProtocolParser.ReadUInt32(stream);
				continue;
				case 80:
					instance.VipCardLastUseTm = ProtocolParser.ReadUInt32(stream);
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
    /// Writes every varint field even when it is zero, but writes field 3 only when ItemGID is
    /// non-null; fields go out in field-number order.
    /// </summary>
    public static void Serialize(Stream stream, ItemBaseInfo instance)
    {
      if (stack == null) stack = new ThreadUnsafeStack();
      // Takes a scratch stream from the per-thread pool so that a new buffer is not allocated on
      // each call.
      MemoryStream ms1 = stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.BagType);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.SlotID);
      if (instance.ItemGID != null)
      {
        stream.WriteByte(26);
		// The pooled stream may still hold bytes from an earlier call, so it is truncated before
		// the nested message is written into it.
		ms1.SetLength(0);
		MyUint64.Serialize(ms1, instance.ItemGID);
		// The nested message has to be fully encoded before its size is known; the size is written
		// as a varint right after key 26, and then the buffered bytes are copied in.
		uint length = (uint)ms1.Length;
        ProtocolParser.WriteUInt32(stream, length);
		ms1.WriteTo(stream);
      }
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.ItemNo);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt32(stream, instance.GetTime);
      stream.WriteByte(48);
      ProtocolParser.WriteUInt32(stream, instance.ExpiredTime);
      stream.WriteByte(56);
      ProtocolParser.WriteUInt32(stream, instance.Bind);
      stream.WriteByte(64);
      ProtocolParser.WriteUInt32(stream, instance.CumulativeEndTime);
      stream.WriteByte(72);
      ProtocolParser.WriteUInt32(stream, instance.BuffLastUseTm);
      stream.WriteByte(80);
      ProtocolParser.WriteUInt32(stream, instance.VipCardLastUseTm);
      // Returns the scratch stream to the pool so the next Serialize on this thread can reuse it.
      stack.Push(ms1);
    }

	public static byte[] SerializeToBytes(ItemBaseInfo instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, ItemBaseInfo instance)
	{
		// Builds the whole body in memory first so that its byte count can be written as the
		// varint prefix before the body itself.
		var data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

  }
}
