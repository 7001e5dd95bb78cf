/*
 * Holds three unsigned integers and converts them to and from the protocol buffers wire format,
 * each field written as a one-byte tag followed by a varint. The static Deserialize helpers either
 * build a fresh instance or fill one the caller passes. All of them end in one of three parsing
 * loops: read to end of stream, read a varint length prefix and stop after that many bytes, or
 * stop after a length the caller gives. Serialize writes all three fields, and
 * SerializeLengthDelimited prefixes that output with its byte count so DeserializeLengthDelimited
 * can read it back.
 */
namespace cs {
  /// <summary>
  ///特殊权益信息
  /// </summary>
  public class BluePrivilegeData {
    public BluePrivilegeData() {
      Clear();
    }

    public uint Level { get; set; }
    public uint NormalType { get; set; }
    public uint SpecialType { get; set; }

    /// <summary>
    /// The parsing loops only overwrite fields that appear in the input, so call this before
    /// reusing an instance or values from the previous message survive.
    /// </summary>
    public void Clear() {
      Level = 0;
      NormalType = 0;
      SpecialType = 0;
    }
    /// <summary>
    /// Marked ThreadStatic, so this initializer only takes effect for the first thread that touches
    /// the class; other threads see null, which Serialize checks for.
    /// </summary>
    [System.ThreadStaticAttribute]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    /// <summary>
    /// Helper to deserialize a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData Deserialize(System.IO.Stream stream)
    {
      BluePrivilegeData instance = new BluePrivilegeData();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Helper to DeserializeLengthDelimited a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData DeserializeLengthDelimited(System.IO.Stream stream)
    {
      BluePrivilegeData instance = new BluePrivilegeData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Helper to DeserializeLength a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData DeserializeLength(System.IO.Stream stream, int length)
    {
      BluePrivilegeData instance = new BluePrivilegeData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Helper to Deserialize a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData Deserialize(byte[] buffer)
    {
      BluePrivilegeData instance = new BluePrivilegeData();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Helper to Deserialize a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData Deserialize(byte[] buffer, BluePrivilegeData instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Used to Deserialize object from stream.
    /// </summary>
    /// <param name="stream">
    /// Proto data input.
    /// </param>
    /// <param name="instance">
    /// Protobuf class to Deserialize into.
    /// </param>
    public static BluePrivilegeData Deserialize(System.IO.Stream stream, BluePrivilegeData instance)
    {
      // Tags 8, 16 and 24 are the single-byte keys of fields 1, 2 and 3 with varint wire type
      // (field number times eight), so they are matched as raw bytes without decoding a key.
      while (true)
      {
        int field = stream.ReadByte();
        switch(field)
        {
          // ReadByte returns -1 at end of stream; this break leaves only the switch and the break
          // after it ends the loop, so running out of input is how this form finishes.
          case -1:
            break;
            case 8:
            instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            
            instance.NormalType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            
            instance.SpecialType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Other bytes start a key that may span several bytes or use another wire type; ReadKey
          // decodes it and SkipKey discards its value, so unknown fields are ignored, while field
          // number 0 cannot occur in valid input and aborts the parse.
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            switch (key.Field)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            continue;

        }
        break; // of for (;;)
      }

      return instance;
    }
    
    
    /// <summary>
    /// Helper to Deserialize a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData DeserializeLengthDelimited(System.IO.Stream stream, BluePrivilegeData instance)
    {
      // The limit counts from the position after the varint prefix: a prefix of 6 read while the
      // stream moves from 0 to 1 gives limit 7. The stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (true)
      {
        // Stopping exactly on the limit ends the message; a position past it means a value ran
        // over the boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int field = stream.ReadByte();
        switch(field)
        {
          // The message declared a length, so end of stream before the limit means it was cut
          // short.
          case -1:
            throw new System.IO.EndOfStreamException();
            case 8:
            instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            
            instance.NormalType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            
            instance.SpecialType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            switch (key.Field)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            continue;

        }
        break; // of for (;;)
      }

      return instance;
    }

    /// <summary>
    /// Helper to Deserialize a BluePrivilegeData
    /// </summary>
    public static BluePrivilegeData DeserializeLength(System.IO.Stream stream, int length, BluePrivilegeData instance)
    {
      // The caller supplies the byte count instead of a prefix, so the stream must already sit on
      // the first tag.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        
        int field = stream.ReadByte();
        switch(field)
        {
          case -1:
            throw new System.IO.EndOfStreamException();
            case 8:
            instance.Level = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            
            instance.NormalType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            
            instance.SpecialType = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)field, stream);
            switch (key.Field)
            {
              default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
              case 0:
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            continue;

        }
        break; // of for (;;)
      }

      return instance;
    }

    public static void Serialize(System.IO.Stream stream, BluePrivilegeData instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msfield = stack.Pop();

      
        // Each field is written even when zero, so a default instance encodes as the six bytes 08
        // 00 10 00 18 00.
        stream.WriteByte((byte)(8));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Level);
      
        stream.WriteByte((byte)(16));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NormalType);
      
        stream.WriteByte((byte)(24));
      
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SpecialType);

      stack.Push(msfield);
    }

    public static byte[] SerializeToBytes(BluePrivilegeData instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, BluePrivilegeData instance)
    {
      // The message is buffered first because its byte count must precede it; for a default
      // instance that is the prefix 06 followed by the six message bytes.
      byte[] data = BluePrivilegeData.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
