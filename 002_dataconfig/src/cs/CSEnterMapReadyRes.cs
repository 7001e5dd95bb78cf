/*
 * Carries a result code and a map ID and converts them to and from protocol buffer wire format.
 * The constructor zeroes both ints. The static Deserialize overloads all lead to either an
 * until-end-of-stream loop or a length-bounded loop, and Serialize writes both fields as varints
 * in field order. There are no nested messages, so the per-thread scratch buffer is taken and
 * returned without being written to.
 */
using System;
using System.IO;

namespace cs{
  public class CSEnterMapReadyRes
  {
    public CSEnterMapReadyRes() {this.Clear();}
            
    #region Properties
    /// <summary>
    /// RetCode is field 1 and MapID field 2; Serialize always writes both, even when they are 0.
    /// </summary>
    private int _RetCode = default(int);
    public int RetCode
    {
      get { return _RetCode; }
      set { _RetCode = value; }
    }

    private uint _MapID = default(uint);
    public uint MapID
    {
      get { return _MapID; }
      set { _MapID = value; }
    }
    #endregion

    public void Clear() {
      RetCode = 0;
      MapID = 0;
    }
    #region Serialize

    [ThreadStatic()]static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    static public CSEnterMapReadyRes Deserialize(Stream stream)
    {
      CSEnterMapReadyRes instance = new CSEnterMapReadyRes();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSEnterMapReadyRes DeserializeLengthDelimited(Stream stream)
    {
      CSEnterMapReadyRes instance = new CSEnterMapReadyRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    static public CSEnterMapReadyRes DeserializeLength(Stream stream, int length)
    {
      CSEnterMapReadyRes instance = new CSEnterMapReadyRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    static public CSEnterMapReadyRes Deserialize(byte[] buffer)
    {
      CSEnterMapReadyRes instance = new CSEnterMapReadyRes();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    static public CSEnterMapReadyRes Deserialize(byte[] buffer, CSEnterMapReadyRes instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Keys 8 and 16 are fields 1 and 2 with varint wire type; any other key, including either
    /// field sent with a different wire type, is skipped. Reading continues until the stream ends,
    /// and fields missing from the input keep their previous values in instance.
    /// </summary>
    static public CSEnterMapReadyRes Deserialize(Stream stream, CSEnterMapReadyRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        switch (keyByte)
        {
          case 8:
            // The value is read as a 64-bit varint and cast to int unchecked, so a RetCode of -1,
            // written by Serialize as a ten-byte varint, comes back as -1.
            instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    static public CSEnterMapReadyRes DeserializeLengthDelimited(Stream stream, CSEnterMapReadyRes instance)
    {
      // The varint length counts only the body after the prefix, and DeserializeLength stops
      // exactly at its end.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public CSEnterMapReadyRes DeserializeLength(Stream stream, int length, CSEnterMapReadyRes instance)
    {
      // Requires a stream with a readable Position. Overrunning the limit throws
      // ProtocolBufferException, and an early end of stream throws EndOfStreamException.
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
        
        switch (keyByte)
        {
          case 8:
            instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          }
        }
      }
      
      return instance;
    }

    //for writing into stream
    static public void Serialize(Stream stream, CSEnterMapReadyRes instance)
    {
      if (stack == null)
        stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var stackStream = stack.Pop();
      
      //No id or version number

      //instance.RetCode
      stream.WriteByte((byte)8);
      // Casting to ulong sign-extends negative codes. For example, RetCode 5 with MapID 300
      // serializes to the bytes 08 05 10 AC 02.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);

      //instance.MapID
      stream.WriteByte((byte)16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);

      stack.Push(stackStream);
    }
      
    static public byte[] SerializeToBytes(CSEnterMapReadyRes instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the bytes written, five in the example above.
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(Stream stream, CSEnterMapReadyRes instance)
    {
      // Serializing to an array first gives the body length needed for the varint prefix written
      // ahead of it.
      byte [] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
	
}
