using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs {
  /// <summary>
  /// Fight-info request with no fields. Serializing writes nothing beyond an optional length
  /// prefix, and reading skips every field it finds.
  /// </summary>
  public class CSAllHuaShanComptFightInfoReq
  {
    public CSAllHuaShanComptFightInfoReq()
    {
      Clear();
    }
    
    public void Clear()
    {
    }
    
    public static CSAllHuaShanComptFightInfoReq Deserialize(Stream stream)
    {
      CSAllHuaShanComptFightInfoReq instance = new CSAllHuaShanComptFightInfoReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSAllHuaShanComptFightInfoReq DeserializeLengthDelimited(Stream stream)
    {
      CSAllHuaShanComptFightInfoReq instance = new CSAllHuaShanComptFightInfoReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSAllHuaShanComptFightInfoReq DeserializeLength(Stream stream, int length)
    {
      CSAllHuaShanComptFightInfoReq instance = new CSAllHuaShanComptFightInfoReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSAllHuaShanComptFightInfoReq Deserialize(byte[] buffer)
    {
      CSAllHuaShanComptFightInfoReq instance = new CSAllHuaShanComptFightInfoReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSAllHuaShanComptFightInfoReq Deserialize(byte[] buffer, CSAllHuaShanComptFightInfoReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSAllHuaShanComptFightInfoReq Deserialize(Stream stream, CSAllHuaShanComptFightInfoReq instance)
    {
      // Every byte read here starts a field this class does not define. Each field is skipped by
      // wire type until the stream ends.
      while (true)
      {
        int i = stream.ReadByte();
        if (i == -1)
          break;      
        switch (i)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)i, stream);
            uint field = key.Field;
            // Field number 0 is invalid in protobuf and signals a misaligned stream.
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      return instance;
    }

    public static CSAllHuaShanComptFightInfoReq DeserializeLengthDelimited(Stream stream, CSAllHuaShanComptFightInfoReq instance)
    {
      // The limit counts from after the length prefix. A prefix of 0 makes the loop stop at once.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          // Ending past the limit means a skipped field overran the declared length.
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Ending before the limit is an error here, unlike in the unbounded Deserialize.
        if (num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }
    
    public static CSAllHuaShanComptFightInfoReq DeserializeLength(Stream stream, int length, CSAllHuaShanComptFightInfoReq instance)
    {
      // The caller supplies the length, so no prefix is read.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");
        }
        int num = stream.ReadByte();
        if (num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          default:
            Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes no bytes, since the message has no fields.
    /// </summary>
    public static void Serialize(Stream stream, CSAllHuaShanComptFightInfoReq instance)
    {
      if (stack == null) stack = new ThreadUnsafeStack();
      var msInner = stack.Pop();
      stack.Push(msInner);
    }
    
    public static byte[] SerializeToBytes(CSAllHuaShanComptFightInfoReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
				return ms.ToArray();
      }
    }
    
    public static void SerializeLengthDelimited(Stream stream, CSAllHuaShanComptFightInfoReq instance)
    {
      // The array is always empty, so the output is a single varint byte 0 as the length.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    
    [ThreadStatic]
    static MemoryStreamStack stack = new ThreadUnsafeStack();
  }
  
}
