/*
 * Represents a message with no fields. It offers the same protocol buffer entry points as the
 * other messages, but reading only checks and skips whatever fields arrive, and writing produces
 * no bytes.
 */
using System;
using System.IO;

namespace cs{
  public class CSEnterMapReadyReq
  {
    /// <summary>
    /// Clear has nothing to reset, so constructing just yields an empty message.
    /// </summary>
    public CSEnterMapReadyReq() {this.Clear();}
            
    #region Properties

    #endregion

    public void Clear() {
    }
    #region Serialize

    /// <summary>
    /// Only the first thread to use the class gets this initializer; Serialize creates the stack on
    /// other threads.
    /// </summary>
    [ThreadStatic()]static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    static public CSEnterMapReadyReq Deserialize(Stream stream)
    {
      CSEnterMapReadyReq instance = new CSEnterMapReadyReq();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSEnterMapReadyReq DeserializeLengthDelimited(Stream stream)
    {
      CSEnterMapReadyReq instance = new CSEnterMapReadyReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    static public CSEnterMapReadyReq DeserializeLength(Stream stream, int length)
    {
      CSEnterMapReadyReq instance = new CSEnterMapReadyReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    static public CSEnterMapReadyReq Deserialize(byte[] buffer)
    {
      CSEnterMapReadyReq instance = new CSEnterMapReadyReq();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    static public CSEnterMapReadyReq Deserialize(byte[] buffer, CSEnterMapReadyReq instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// With no known fields, every key is decoded and its value skipped by wire type until the
    /// stream ends; a field number of 0 throws, since the format never uses it.
    /// </summary>
    static public CSEnterMapReadyReq Deserialize(Stream stream, CSEnterMapReadyReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }

    static public CSEnterMapReadyReq DeserializeLengthDelimited(Stream stream, CSEnterMapReadyReq instance)
    {
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public CSEnterMapReadyReq DeserializeLength(Stream stream, int length, CSEnterMapReadyReq instance)
    {
      // Reading stops exactly at Position + length. Overshooting throws ProtocolBufferException,
      // and reaching the end of the stream first throws EndOfStreamException.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      
      return instance;
    }

    //for writing into stream
    static public void Serialize(Stream stream, CSEnterMapReadyReq instance)
    {
      if (stack == null)
        stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // The scratch buffer is popped and pushed back without use, so nothing is written to stream.
      var stackStream = stack.Pop();

      stack.Push(stackStream);
    }
      
    /// <summary>
    /// Returns an empty array, since Serialize writes no bytes.
    /// </summary>
    static public byte[] SerializeToBytes(CSEnterMapReadyReq instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(Stream stream, CSEnterMapReadyReq instance)
    {
      // The length prefix is the varint for 0, so this writes the single byte 0x00.
      byte [] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
	
}
