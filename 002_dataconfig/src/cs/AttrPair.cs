/*
 * Holds five unsigned attribute numbers and converts them to and from the protocol buffer wire
 * format, each stored as a varint under field numbers 1 to 5. Every deserializer ends up in one of
 * three loops that differ only in where they stop: at the end of the stream, at an end given by a
 * varint length prefix read first, or at a length the caller passes in. Serialize holds the only
 * encoding logic, and SerializeToBytes and SerializeLengthDelimited build on it. Unknown fields
 * are skipped when reading and are not kept.
 */
#region Using Directives

using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#endregion

namespace cs {
  public class AttrPair {
    /// <summary>
    /// Resets every field to zero through Clear, so an instance created for deserialization starts
    /// from zeros and any field absent from the input reads back as 0.
    /// </summary>
    public AttrPair()
    {
      Clear();
    }

    /// <summary>
    /// 属性类型ID
    /// </summary>
    public uint Type {
      get;
      set;
    }

    /// <summary>
    /// 属性值
    /// </summary>
    public uint Value {
      get;
      set;
    }

    /// <summary>
    /// 属性万分比
    /// </summary>
    public uint AttrRatio {
      get;
      set;
    }

    /// <summary>
    /// 属性阶，区分是否洗练属性
    /// </summary>
    public uint AttrClass {
      get;
      set;
    }

    /// <summary>
    /// 属性范围ID
    /// </summary>
    public uint AttrRangeID {
      get;
      set;
    }

    public void Clear()
    {
      Type = 0;
      Value = 0;
      AttrRatio = 0;
      AttrClass = 0;
      AttrRangeID = 0;
    }

    /// <summary>
    /// A [ThreadStatic] field initializer runs only once, for the thread that first touches the
    /// type, so on every other thread this field starts out null; Serialize re-creates it in that
    /// case.
    /// </summary>
    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack(); // MemoryStream during serialization of sub messages

    public static AttrPair Deserialize(Stream stream)
    {
		AttrPair instance = new AttrPair();
		Deserialize(stream, instance);
		return instance;
    }

	public static AttrPair DeserializeLengthDelimited(Stream stream)
	{
		AttrPair instance = new AttrPair();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static AttrPair DeserializeLength(Stream stream, int length)
	{
		AttrPair instance = new AttrPair();
		DeserializeLength(stream, length, instance);
		return instance;
	}

    public static AttrPair Deserialize(byte[] buffer)
    {
      AttrPair instance = new AttrPair();
      using (var ms = new MemoryStream(buffer))
      Deserialize(ms, instance);
	  return instance;
    }

	public static AttrPair Deserialize(byte[] buffer, AttrPair instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

    /// <summary>
    /// Reads key bytes until ReadByte returns -1, so the stream must hold exactly this one message
    /// and nothing after it. Each known key is the single byte (field number &lt;&lt; 3) | wire
    /// type 0, for example 24 = (3 &lt;&lt; 3) | 0 for AttrRatio. Fields missing from the input
    /// keep whatever the passed instance already held, because nothing is reset here.
    /// </summary>
    public static AttrPair Deserialize(Stream stream, AttrPair instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.Type = ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.Value = ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.AttrRatio = ProtocolParser.ReadUInt32(stream);
            continue;
          case 32:
            instance.AttrClass = ProtocolParser.ReadUInt32(stream);
            continue;
          case 40:
            instance.AttrRangeID = ProtocolParser.ReadUInt32(stream);
            continue;
        }
        // Any other byte starts a key that may span several bytes; ReadKey decodes it and SkipKey
        // steps over its payload, so fields this class does not know are ignored instead of
        // failing.
        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

	public static AttrPair DeserializeLengthDelimited(Stream stream, AttrPair instance)
	{
		// The varint prefix gives the body size, and adding the current Position turns it into an
		// absolute end offset: a prefix of 6 that leaves Position at 20 gives an end of 26. The
		// stream must therefore support Position.
		var length = (long)ProtocolParser.ReadUInt32(stream);
		length += stream.Position;
		while (true) {
			// Stopping exactly at the end leaves the stream positioned on whatever follows this
			// message; landing past it means a field ran over the declared size, which throws.
			if (stream.Position >= length) {
				if (stream.Position == length)
					break;
				else
					throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
			}
			int keyByte = stream.ReadByte();
			// Running out of bytes before the declared end is an error here, unlike the unbounded
			// Deserialize loop, where end of stream is the normal exit.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch (keyByte) {
				case 8:
					instance.Type = ProtocolParser.ReadUInt32(stream);
				continue;
				case 16:
					instance.Value = ProtocolParser.ReadUInt32(stream);
				continue;
				case 24:
					instance.AttrRatio = ProtocolParser.ReadUInt32(stream);
				continue;
				case 32:
					instance.AttrClass = ProtocolParser.ReadUInt32(stream);
				continue;
				case 40:
					instance.AttrRangeID = ProtocolParser.ReadUInt32(stream);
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

	public static AttrPair DeserializeLength(Stream stream, int length, AttrPair instance)
	{
		// Same loop as the length-delimited form, except that the caller has already consumed the
		// size and passes it in; a length of 0 returns at once with nothing read.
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
					instance.Type = ProtocolParser.ReadUInt32(stream);
				continue;
				case 16:
					instance.Value = ProtocolParser.ReadUInt32(stream);
				continue;
				case 24:
					instance.AttrRatio = ProtocolParser.ReadUInt32(stream);
				continue;
				case 32:
					instance.AttrClass = ProtocolParser.ReadUInt32(stream);
				continue;
				case 40:
					instance.AttrRangeID = ProtocolParser.ReadUInt32(stream);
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
    /// Writes all five fields even when they are zero, in field-number order, so a default instance
    /// still produces ten bytes.
    /// </summary>
    public static void Serialize(Stream stream, AttrPair instance)
    {
      if (stack == null) stack = new ThreadUnsafeStack();
      MemoryStream ms1 = stack.Pop();
      stream.WriteByte(8);
      ProtocolParser.WriteUInt32(stream, instance.Type);
      stream.WriteByte(16);
      ProtocolParser.WriteUInt32(stream, instance.Value);
      stream.WriteByte(24);
      ProtocolParser.WriteUInt32(stream, instance.AttrRatio);
      stream.WriteByte(32);
      ProtocolParser.WriteUInt32(stream, instance.AttrClass);
      stream.WriteByte(40);
      ProtocolParser.WriteUInt32(stream, instance.AttrRangeID);
      stack.Push(ms1);
    }

	public static byte[] SerializeToBytes(AttrPair instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	public static void SerializeLengthDelimited(Stream stream, AttrPair instance)
	{
		// Serializes into a temporary array first because the varint length prefix must come
		// before the body, and the body's size is only known after encoding.
		var data = SerializeToBytes(instance);
		ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

  }
}
