/*
 * Encodes and decodes a protobuf message with a single unsigned integer field, NpcID as field 1,
 * through the SilentOrbit ProtocolParser helpers. The convenience overloads create an instance or
 * wrap a byte array in a MemoryStream, then delegate to one of three readers that differ only in
 * where they stop: end of stream, a varint length prefix, or a length given by the caller.
 * Serialize always writes the field, and the byte-array and length-delimited writers call it.
 */
using System;
namespace cs
{
  public class CSGuardSelectNpcReq
  {
    public CSGuardSelectNpcReq()
    {
      Clear();
    }
    public uint NpcID { get; set; }
    public void Clear()
    {
      NpcID = 0;
    }
    
    public static CSGuardSelectNpcReq Deserialize(System.IO.Stream stream)
    {
      var instance = new CSGuardSelectNpcReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSGuardSelectNpcReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CSGuardSelectNpcReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSGuardSelectNpcReq DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CSGuardSelectNpcReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSGuardSelectNpcReq Deserialize(byte[] buffer)
    {
      var instance = new CSGuardSelectNpcReq();
      using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static CSGuardSelectNpcReq Deserialize(byte[] buffer, CSGuardSelectNpcReq instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until end of stream; if the tag repeats, the last NpcID read wins, and when the field
    /// is absent NpcID keeps whatever value the instance already had.
    /// </summary>
    public static CSGuardSelectNpcReq Deserialize(System.IO.Stream stream, CSGuardSelectNpcReq instance)
    {
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
        break;
        // Tag byte 8 is field 1 with varint wire type (1 << 3 | 0); any other byte goes through
        // ReadKey, so multi-byte tags and other wire types are parsed correctly before they are
        // skipped.
        if(key == 8)
        {
          instance.NpcID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        }
        else
        {
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            // Field number 0 cannot occur in valid protobuf data, so seeing it means the stream is
            // misaligned or corrupt.
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        }
      }
      
      return instance;
    }
    
    public static CSGuardSelectNpcReq DeserializeLengthDelimited(System.IO.Stream stream, CSGuardSelectNpcReq instance)
    {
      // limit is the prefix value added to the position after the prefix; e.g. a prefix of 2 read
      // from position 0 gives limit 3, enough for the bytes 08 05.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
        throw new System.IO.EndOfStreamException();
        if(key == 8)
        {
          instance.NpcID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        }
        else
        {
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
      };
      // A Position past limit means the last field crossed the message boundary.
      if (stream.Position != limit)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CSGuardSelectNpcReq DeserializeLength(System.IO.Stream stream, int length, CSGuardSelectNpcReq instance)
    {
      // The caller's length is counted from the current position, and no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
        throw new System.IO.EndOfStreamException();
        if(key == 8)
        {
          instance.NpcID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        }
        else
        {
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
      };
      if (stream.Position != limit)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CSGuardSelectNpcReq instance)
    {
      // The null check is needed because a ThreadStatic initializer runs only on the thread that
      // first initializes the class.
      if (stack == null)
      stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msWriter = stack.Pop();
      // NpcID is written even when it is 0; NpcID 5 becomes the bytes 08 05, and
      // SerializeLengthDelimited would put 02 in front of them.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.NpcID);
      stack.Push(msWriter);
    }
    
    public static byte[] SerializeToBytes(CSGuardSelectNpcReq instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CSGuardSelectNpcReq instance)
    {
      byte[] protoBytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
      stream.Write(protoBytes, 0, protoBytes.Length);
    }
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
}
