/*
 * Defines two protocol buffer messages: a request that carries a level ID, and a response that
 * carries a return code, a level ID and three optional nested messages. Each has its own
 * wire-format readers and writers. Reading goes through three loops that differ only in where they
 * stop: at end of stream, after a varint length prefix, or after a caller-given length. The other
 * overloads create an instance or wrap a byte array and then delegate to those loops. Writing
 * emits fields in field-number order and buffers each nested message in a per-thread pooled
 * MemoryStream, so its length can be written before its bytes. No reader clears its target first,
 * so reading into a reused instance merges with whatever it already held.
 */
namespace cs{
  /// <summary>
  /// Request message with one field, LevelID, sent as field 1 with varint wire type; the
  /// constructor sets it to 0 through Clear.
  /// </summary>
  public class CSLevelConfigReq
  {
    public CSLevelConfigReq()
    {
      Clear();
    }
    
    private uint _LevelID;
    public uint LevelID
    {
      get { return _LevelID; }
      set { _LevelID = value; }
    }
    
    /// <summary>
    /// A ThreadStatic initializer runs only once, so every thread but the first sees null here;
    /// Serialize checks for that and creates the stack on demand.
    /// </summary>
    [global::System.ThreadStatic] static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    public void Clear()
    {
      LevelID = 0;
    }
    
    public static CSLevelConfigReq Deserialize(System.IO.Stream stream)
    {
      var instance = new CSLevelConfigReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSLevelConfigReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CSLevelConfigReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSLevelConfigReq DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CSLevelConfigReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is treated as one message with no length prefix, and the wrapping
    /// MemoryStream is disposed once reading ends.
    /// </summary>
    public static CSLevelConfigReq Deserialize(byte[] buffer)
    {
      var instance = new CSLevelConfigReq();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance without clearing it, so any field absent from the buffer keeps its
    /// previous value.
    /// </summary>
    public static CSLevelConfigReq Deserialize(byte[] buffer, CSLevelConfigReq instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads keys until ReadByte returns -1, so the message is everything left in the stream; an
    /// empty stream returns the instance unchanged.
    /// </summary>
    public static CSLevelConfigReq Deserialize(System.IO.Stream stream, CSLevelConfigReq instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // Key byte 8 is field 1 shifted left by three with wire type 0 (varint), matched
          // directly to avoid a full key decode.
          case 8:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            
            continue;
            
          // Any other key goes here, including another wire type for field 1; ReadKey decodes the
          // field number and wire type, and SkipKey consumes the value according to its wire type,
          // so unknown fields are tolerated. Field number 0 is invalid in the wire format and is
          // rejected.
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    /// <summary>
    /// Reads a varint byte count and then parses exactly that many bytes, which requires a stream
    /// with a usable Position. Example: prefix 03 followed by 08 AC 02 sets limit to the position
    /// after the prefix plus 3, and leaves LevelID at 300.
    /// </summary>
    public static CSLevelConfigReq DeserializeLengthDelimited(System.IO.Stream stream, CSLevelConfigReq instance)
    {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        // Landing exactly on the limit ends the message; going past it means a field's value ran
        // beyond the declared length.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Unlike plain Deserialize, running out of stream before the limit means the message was
        // cut short, so it throws.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            
            continue;
            
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    /// <summary>
    /// Same loop as the length-delimited reader, but the byte count comes from the caller and is
    /// counted from the current Position; a length of 0 returns the instance untouched.
    /// </summary>
    public static CSLevelConfigReq DeserializeLength(System.IO.Stream stream, int length, CSLevelConfigReq instance)
    {
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            
            continue;
            
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// LevelID is always written, even when 0, which gives the two bytes 08 00; for 300 the bytes
    /// are 08 AC 02.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CSLevelConfigReq instance)
    {
      if (CSLevelConfigReq.stack == null) CSLevelConfigReq.stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var stack = CSLevelConfigReq.stack.Pop();
      stream.WriteByte((byte)(8));
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LevelID);
      CSLevelConfigReq.stack.Push(stack);
    }
    
    /// <summary>
    /// Produces the bare message bytes with no length prefix, in the form Deserialize(byte[])
    /// expects.
    /// </summary>
    public static byte[] SerializeToBytes(CSLevelConfigReq instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the varint byte count and then the message, the inverse of
    /// DeserializeLengthDelimited; LevelID 300 gives 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelConfigReq instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
  }
  
}


namespace cs{
  /// <summary>
  /// Response message: RetCode and LevelID are varint fields 1 and 2, and Event, SingleLevelConfig
  /// and RoomID are embedded messages 3 to 5 that stay null until set or read.
  /// </summary>
  public class CSLevelConfigRes
  {
    public CSLevelConfigRes()
    {
      Clear();
    }
    
    private int _RetCode;
    public int RetCode
    {
      get { return _RetCode; }
      set { _RetCode = value; }
    }
    private uint _LevelID;
    public uint LevelID
    {
      get { return _LevelID; }
      set { _LevelID = value; }
    }
    private LevelEvent _Event = null;
    public LevelEvent Event
    {
      get { return _Event; }
      set { _Event = value; }
    }
    private SingleLevelConfig _SingleLevelConfig = null;
    public SingleLevelConfig SingleLevelConfig
    {
      get { return _SingleLevelConfig; }
      set { _SingleLevelConfig = value; }
    }
    private MyUint64 _RoomID = null;
    public MyUint64 RoomID
    {
      get { return _RoomID; }
      set { _RoomID = value; }
    }
    
    /// <summary>
    /// One reusable buffer per thread, used to measure nested messages before writing them.
    /// </summary>
    [global::System.ThreadStatic] static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    /// <summary>
    /// Resets the scalars but keeps the nested objects and clears them in place; because they stay
    /// non-null, Serialize still writes them after a Clear.
    /// </summary>
    public void Clear()
    {
      RetCode = 0;
      LevelID = 0;
      if (Event != null)
      Event.Clear();
      if (SingleLevelConfig != null)
      SingleLevelConfig.Clear();
      if (RoomID != null)
      RoomID.Clear();
    }
    
    public static CSLevelConfigRes Deserialize(System.IO.Stream stream)
    {
      var instance = new CSLevelConfigRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSLevelConfigRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CSLevelConfigRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSLevelConfigRes DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CSLevelConfigRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSLevelConfigRes Deserialize(byte[] buffer)
    {
      var instance = new CSLevelConfigRes();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSLevelConfigRes Deserialize(byte[] buffer, CSLevelConfigRes instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Same end-of-stream loop as the request, extended with the response's five fields.
    /// </summary>
    public static CSLevelConfigRes Deserialize(System.IO.Stream stream, CSLevelConfigRes instance)
    {
      while(true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          // RetCode is read as a 64-bit varint and truncated to int, so a negative code
          // round-trips: -1 is written as ten bytes, ReadUInt64 yields 0xFFFFFFFFFFFFFFFF, and the
          // cast gives back -1.
          case 8:
            instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            
            continue;
          case 16:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            
            continue;
          // Key 26 is field 3 with wire type 2 (length-delimited), and the nested reader consumes
          // its own length prefix; an existing Event is filled in place instead of being replaced.
          case 26:
            if(instance.Event == null)
              instance.Event = LevelEvent.DeserializeLengthDelimited(stream);
            else
              LevelEvent.DeserializeLengthDelimited(stream, instance.Event);
            continue;
          // Key 34 is field 4; the namespace prefix names the type rather than the property of the
          // same name.
          case 34:
            if(instance.SingleLevelConfig == null)
              instance.SingleLevelConfig = cs.SingleLevelConfig.DeserializeLengthDelimited(stream);
            else
              cs.SingleLevelConfig.DeserializeLengthDelimited(stream, instance.SingleLevelConfig);
            continue;
          // Key 42 is field 5, read the same way as the other nested messages.
          case 42:
            if(instance.RoomID == null)
              instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    /// <summary>
    /// Nested reads advance Position themselves, so the limit check also catches a nested message
    /// that ends beyond the outer declared length.
    /// </summary>
    public static CSLevelConfigRes DeserializeLengthDelimited(System.IO.Stream stream, CSLevelConfigRes instance)
    {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            
            continue;
          case 16:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            
            continue;
          case 26:
            if(instance.Event == null)
              instance.Event = LevelEvent.DeserializeLengthDelimited(stream);
            else
              LevelEvent.DeserializeLengthDelimited(stream, instance.Event);
            continue;
          case 34:
            if(instance.SingleLevelConfig == null)
              instance.SingleLevelConfig = cs.SingleLevelConfig.DeserializeLengthDelimited(stream);
            else
              cs.SingleLevelConfig.DeserializeLengthDelimited(stream, instance.SingleLevelConfig);
            continue;
          case 42:
            if(instance.RoomID == null)
              instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }
    
    /// <summary>
    /// Caller-bounded variant with the same field handling as the two readers above.
    /// </summary>
    public static CSLevelConfigRes DeserializeLength(System.IO.Stream stream, int length, CSLevelConfigRes instance)
    {
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            
            continue;
          case 16:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            
            continue;
          case 26:
            if(instance.Event == null)
              instance.Event = LevelEvent.DeserializeLengthDelimited(stream);
            else
              LevelEvent.DeserializeLengthDelimited(stream, instance.Event);
            continue;
          case 34:
            if(instance.SingleLevelConfig == null)
              instance.SingleLevelConfig = cs.SingleLevelConfig.DeserializeLengthDelimited(stream);
            else
              cs.SingleLevelConfig.DeserializeLengthDelimited(stream, instance.SingleLevelConfig);
            continue;
          case 42:
            if(instance.RoomID == null)
              instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
            else
              MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
            continue;
          default:
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }

      
      return instance;
    }

    /// <summary>
    /// Writes fields 1 to 5 in order; the scalars are always written, and each nested message only
    /// when it is non-null.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CSLevelConfigRes instance)
    {
      if (CSLevelConfigRes.stack == null) CSLevelConfigRes.stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var stack = CSLevelConfigRes.stack.Pop();
      stream.WriteByte((byte)(8));
      // Casting the int to ulong sign-extends it, so negative codes take ten bytes while 0 is
      // written as 08 00.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
      stream.WriteByte((byte)(16));
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LevelID);
      // A nested message needs its byte count before its bytes, so it is first serialized into the
      // pooled buffer; SetLength(0) drops whatever the previous nested field left there, because
      // one buffer serves all three fields.
      if (instance.Event != null)
      {
        stream.WriteByte((byte)(26));
        stack.SetLength(0);
        LevelEvent.Serialize(stack, instance.Event);
        // The buffered length becomes the varint prefix, and WriteTo then copies the buffered
        // bytes after it.
        var length = (uint)stack.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stack.WriteTo(stream);
      }
      if (instance.SingleLevelConfig != null)
      {
        stream.WriteByte((byte)(34));
        stack.SetLength(0);
        cs.SingleLevelConfig.Serialize(stack, instance.SingleLevelConfig);
        var length = (uint)stack.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stack.WriteTo(stream);
      }
      if (instance.RoomID != null)
      {
        stream.WriteByte((byte)(42));
        stack.SetLength(0);
        MyUint64.Serialize(stack, instance.RoomID);
        var length = (uint)stack.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stack.WriteTo(stream);
      }
      // Returns the buffer to this thread's pool so the next Serialize call on the thread can
      // reuse it.
      CSLevelConfigRes.stack.Push(stack);
    }
    
    /// <summary>
    /// Bare response bytes with no length prefix, ready for Deserialize(byte[]).
    /// </summary>
    public static byte[] SerializeToBytes(CSLevelConfigRes instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes fully into memory first, because the varint length prefix must come before the
    /// message bytes.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelConfigRes instance)
    {
      var data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
  }
  
}
