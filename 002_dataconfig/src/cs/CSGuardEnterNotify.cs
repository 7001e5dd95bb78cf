/*
 * Reads and writes a protobuf message holding three unsigned integers, LeftLife, Score and
 * WaveNum, as fields 1, 2 and 3, using the SilentOrbit ProtocolParser helpers. The convenience
 * overloads either allocate a fresh instance or wrap a byte array in a MemoryStream. They then
 * hand off to one of three readers, which differ only in where they stop: end of stream, a varint
 * length prefix, or a length given by the caller. Serialize writes all three fields, and
 * SerializeToBytes and SerializeLengthDelimited build on it. An instance can be passed back in for
 * reuse, and any field missing from the input keeps its earlier value unless Clear is called
 * first.
 */
using System;
namespace cs
{
  public class CSGuardEnterNotify
  {
    public CSGuardEnterNotify()
    {
      Clear();
    }
    public uint LeftLife { get; set; }
    public uint Score { get; set; }
    public uint WaveNum { get; set; }
    public void Clear()
    {
      LeftLife = 0;
      Score = 0;
      WaveNum = 0;
    }
    
    public static CSGuardEnterNotify Deserialize(System.IO.Stream stream)
    {
      var instance = new CSGuardEnterNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSGuardEnterNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CSGuardEnterNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSGuardEnterNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CSGuardEnterNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSGuardEnterNotify Deserialize(byte[] buffer)
    {
      var instance = new CSGuardEnterNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static CSGuardEnterNotify Deserialize(byte[] buffer, CSGuardEnterNotify instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads tag bytes until ReadByte returns -1, so the whole rest of the stream is treated as one
    /// message; if a field appears twice, the later value overwrites the earlier one.
    /// </summary>
    public static CSGuardEnterNotify Deserialize(System.IO.Stream stream, CSGuardEnterNotify instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
        break;
        // Single-byte tags are matched directly, since a tag is field << 3 | wire type: 8, 16 and
        // 24 are fields 1, 2 and 3 with wire type 0 (varint), e.g. 3 << 3 | 0 = 24.
        switch (key)
        {
          case 8:
          instance.LeftLife = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
          case 16:
          instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
          case 24:
          instance.WaveNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        
        
        
        // Any other byte is parsed as a full key, which also handles multi-byte tags for field
        // numbers above 15; field 0 cannot occur in valid protobuf data, and any other
        // unrecognised field is consumed by SkipKey according to its wire type.
        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
        switch (k.Field)
        {
          case 0:
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
          break;
        }
      }
      
      return instance;
    }
    
    public static CSGuardEnterNotify DeserializeLengthDelimited(System.IO.Stream stream, CSGuardEnterNotify instance)
    {
      // The prefix is read first, so limit counts from the position just after it: a prefix of 6
      // read at position 0 leaves Position at 1 and limit at 7. The stream must report Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        // Inside the declared length, running out of bytes is an error rather than a normal end of
        // message.
        if (key == -1)
        throw new System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
          instance.LeftLife = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
          case 16:
          instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
          case 24:
          instance.WaveNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        
        
        
        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
        switch (k.Field)
        {
          case 0:
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
          break;
        }
      };
      // When the last field's value ran past limit, Position lands beyond it, and that overlap is
      // reported as an error rather than accepted.
      if (stream.Position != limit)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CSGuardEnterNotify DeserializeLength(System.IO.Stream stream, int length, CSGuardEnterNotify instance)
    {
      // Same loop as DeserializeLengthDelimited, but the caller supplies the byte count and no
      // prefix is consumed.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
        throw new System.IO.EndOfStreamException();
        switch (key)
        {
          case 8:
          instance.LeftLife = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
          case 16:
          instance.Score = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
          case 24:
          instance.WaveNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        }
        
        
        
        SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
        switch (k.Field)
        {
          case 0:
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          default:
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
          break;
        }
      };
      if (stream.Position != limit)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CSGuardEnterNotify instance)
    {
      // stack is ThreadStatic, so its initializer applies only on the thread that initialized the
      // class; other threads find it null and create their own here.
      if (stack == null)
      stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msWriter = stack.Pop();
      // All three fields are written even when zero; e.g. Score = 300 emits 0x10 0xAC 0x02, which
      // is tag 16 followed by 300 as a varint.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LeftLife);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Score);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.WaveNum);
      stack.Push(msWriter);
    }
    
    public static byte[] SerializeToBytes(CSGuardEnterNotify instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CSGuardEnterNotify instance)
    {
      // The message is serialized in full first because its byte count must come before the body;
      // e.g. LeftLife 1, Score 0, WaveNum 2 gives 08 01 10 00 18 02, six bytes, so the prefix
      // written is 06.
      byte[] protoBytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
      stream.Write(protoBytes, 0, protoBytes.Length);
    }
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
}
