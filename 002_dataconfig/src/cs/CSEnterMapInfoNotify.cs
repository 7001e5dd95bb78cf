/*
 * Holds the map entry data a client is told about and converts it to and from protocol buffer wire
 * format with the SilentOrbit.ProtocolBuffers parser. Reading goes through one of two loops. One
 * runs until the stream ends. The other is bounded by a byte length and serves the length-prefixed
 * overloads. The remaining static Deserialize overloads only create an instance or wrap a byte
 * array before calling a loop. Writing emits the fields in field-number order, and each nested
 * Triple or MyUint64 is serialized into a per-thread scratch buffer first so its length can
 * precede it.
 */
using System;
using System.IO;

namespace cs{
  public class CSEnterMapInfoNotify
  {
    /// <summary>
    /// Calling Clear here leaves Pos, Rotation and RoomID null; they are only created when
    /// deserialization or a caller assigns them.
    /// </summary>
    public CSEnterMapInfoNotify() {this.Clear();}
            
    #region Properties
    private uint _MapID = default(uint);
    public uint MapID
    {
      get { return _MapID; }
      set { _MapID = value; }
    }

    /// <summary>
    /// Required on write: Serialize throws if Pos is null.
    /// </summary>
    private Triple _Pos = null;
    public Triple Pos
    {
      get { return _Pos; }
      set { _Pos = value; }
    }

    /// <summary>
    /// Optional on write: a null Rotation is left out of the output rather than rejected.
    /// </summary>
    private Triple _Rotation = null;
    public Triple Rotation
    {
      get { return _Rotation; }
      set { _Rotation = value; }
    }

    private int _PosType = default(int);
    public int PosType
    {
      get { return _PosType; }
      set { _PosType = value; }
    }

    private int _NodeID = default(int);
    public int NodeID
    {
      get { return _NodeID; }
      set { _NodeID = value; }
    }

    /// <summary>
    /// Optional on write, like Rotation: a null RoomID is simply not emitted.
    /// </summary>
    private MyUint64 _RoomID = null;
    public MyUint64 RoomID
    {
      get { return _RoomID; }
      set { _RoomID = value; }
    }

    private int _DynamicEnterType = default(int);
    public int DynamicEnterType
    {
      get { return _DynamicEnterType; }
      set { _DynamicEnterType = value; }
    }

    private int _TTTEnterType = default(int);
    public int TTTEnterType
    {
      get { return _TTTEnterType; }
      set { _TTTEnterType = value; }
    }
    #endregion

    /// <summary>
    /// Resets in place rather than replacing: nested objects that exist are cleared and kept, so a
    /// reused instance holds the same Pos, Rotation and RoomID references with reset contents.
    /// </summary>
    public void Clear() {
      MapID = 0;
      if (Pos != null) Pos.Clear();
      if (Rotation != null) Rotation.Clear();
      PosType = 0;
      NodeID = 0;
      if (RoomID != null) RoomID.Clear();
      DynamicEnterType = 0;
      TTTEnterType = 0;
    }
    #region Serialize

    /// <summary>
    /// A [ThreadStatic] field initializer runs only for the thread that first touches the class, so
    /// other threads see null here until Serialize creates their own stack.
    /// </summary>
    [ThreadStatic()]static private SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    static public CSEnterMapInfoNotify Deserialize(Stream stream)
    {
      CSEnterMapInfoNotify instance = new CSEnterMapInfoNotify();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSEnterMapInfoNotify DeserializeLengthDelimited(Stream stream)
    {
      CSEnterMapInfoNotify instance = new CSEnterMapInfoNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    static public CSEnterMapInfoNotify DeserializeLength(Stream stream, int length)
    {
      CSEnterMapInfoNotify instance = new CSEnterMapInfoNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    static public CSEnterMapInfoNotify Deserialize(byte[] buffer)
    {
      CSEnterMapInfoNotify instance = new CSEnterMapInfoNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    static public CSEnterMapInfoNotify Deserialize(byte[] buffer, CSEnterMapInfoNotify instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key bytes until ReadByte returns -1, so the stream must hold exactly this one message;
    /// any bytes after it would be parsed as more fields. Values found are written into instance,
    /// and fields absent from the input keep whatever the instance already held.
    /// </summary>
    static public CSEnterMapInfoNotify Deserialize(Stream stream, CSEnterMapInfoNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Each case label is a whole key byte, field number shifted left three bits plus wire
        // type: 8 is field 1 varint, 18 field 2 length-delimited, 26 field 3, 32 field 4, 40 field
        // 5, 50 field 6, 56 field 7, 64 field 8. A known field sent with another wire type gives a
        // different byte and is skipped in default.
        switch (keyByte)
        {
          case 8:
            instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // An existing Pos is refilled through the overload that takes an instance, so a
            // repeated field 2 merges into the same object instead of allocating a new one.
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 26:
            if(instance.Rotation == null)
              instance.Rotation = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Rotation);
            continue;
          case 32:
            // Signed fields travel as 64-bit varints and the unchecked cast back to int restores
            // negatives: -1 arrives as the ten-byte varint of 18446744073709551615 and comes out
            // as -1.
            instance.PosType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.NodeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            if(instance.RoomID == null)
              instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
            continue;
          case 56:
            instance.DynamicEnterType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.TTTEnterType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
          {
            // ReadKey decodes the full key, which may span more bytes than the one already
            // consumed, and SkipKey discards the value according to its wire type. Field number 0
            // never occurs in valid protocol buffer data, so it signals a corrupt or misaligned
            // stream.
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

    static public CSEnterMapInfoNotify DeserializeLengthDelimited(Stream stream, CSEnterMapInfoNotify instance)
    {
      // The prefix is a varint byte count covering only the message body that follows it.
      long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }

    static public CSEnterMapInfoNotify DeserializeLength(Stream stream, int length, CSEnterMapInfoNotify instance)
    {
      // Position is read here and before every field, so the stream must support Position. The
      // loop ends only when exactly length bytes are consumed; a value running past the limit
      // throws, and running out of data first throws EndOfStreamException instead of returning a
      // partial message.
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
            instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if(instance.Pos == null)
              instance.Pos = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Pos);
            continue;
          case 26:
            if(instance.Rotation == null)
              instance.Rotation = Triple.DeserializeLengthDelimited(stream);
            else
              Triple.DeserializeLengthDelimited(stream, instance.Rotation);
            continue;
          case 32:
            instance.PosType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.NodeID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 50:
            if(instance.RoomID == null)
              instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
            continue;
          case 56:
            instance.DynamicEnterType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.TTTEnterType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    static public void Serialize(Stream stream, CSEnterMapInfoNotify instance)
    {
      if (stack == null)
        stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // The scratch buffer is borrowed for the whole call and handed back at the end; each nested
      // field below resets it with SetLength(0) before use.
      var stackStream = stack.Pop();
      
      //No id or version number

      //instance.MapID
      stream.WriteByte((byte)8);
      // MapID is always written, even when 0; for example 300 becomes key 8 followed by the varint
      // bytes 0xAC 0x02.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);
	
      // instance.Pos
      if(instance.Pos == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
      // When the required check above throws, the MapID bytes are already in stream.
      stream.WriteByte((byte)18);
      // Write size to stackStream first
      stackStream.SetLength(0);
      Triple.Serialize(stackStream, instance.Pos);
      // Write size to stream
      uint PosSize = (uint)stackStream.Length;
      // The nested body is serialized into the scratch buffer first because its byte count must be
      // written as a varint before it; a 15-byte Triple gives 18, 15, then those 15 bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, PosSize);
      stackStream.WriteTo(stream);

      // instance.Rotation
      if(instance.Rotation != null)
      {
        // When Rotation is null neither key nor length is written, and a reader leaves its own
        // Rotation untouched.
        stream.WriteByte((byte)26);
        // Write size to stackStream first
        stackStream.SetLength(0);
        Triple.Serialize(stackStream, instance.Rotation);
        // Write size to stream
        uint RotationSize = (uint)stackStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, RotationSize);
        stackStream.WriteTo(stream);
      }

      //instance.PosType
      stream.WriteByte((byte)32);
      // PosType, NodeID, DynamicEnterType and TTTEnterType are always written, zero included;
      // casting to ulong sign-extends negative values into ten-byte varints.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PosType);

      //instance.NodeID
      stream.WriteByte((byte)40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.NodeID);

      // instance.RoomID
      if(instance.RoomID != null)
      {
        stream.WriteByte((byte)50);
        // Write size to stackStream first
        stackStream.SetLength(0);
        MyUint64.Serialize(stackStream, instance.RoomID);
        // Write size to stream
        uint RoomIDSize = (uint)stackStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, RoomIDSize);
        stackStream.WriteTo(stream);
      }

      //instance.DynamicEnterType
      stream.WriteByte((byte)56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DynamicEnterType);

      //instance.TTTEnterType
      stream.WriteByte((byte)64);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TTTEnterType);

      // Returning the buffer lets the next Serialize call on this thread reuse it.
      stack.Push(stackStream);
    }
      
    /// <summary>
    /// Serializes into a fresh MemoryStream and copies out exactly the bytes written.
    /// </summary>
    static public byte[] SerializeToBytes(CSEnterMapInfoNotify instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(Stream stream, CSEnterMapInfoNotify instance)
    {
      // The message is fully serialized first because its length prefix must precede it and is not
      // known until then.
      byte [] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    #endregion
  }
	
}
