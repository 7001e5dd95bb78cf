/*
 * Carries a client request to lock a button or target, and converts it to and from the protocol
 * buffer wire format using the SilentOrbit ProtocolParser helpers. The request holds a level ID, a
 * monster ID, a target type, a view type, and camera yaw, pitch and distance. Its eight fields are
 * numbered 1 to 8 in the order the properties are declared; the two strings are fields 2 and 4,
 * and the six ints are varints. Each Deserialize overload feeds one of three tag-dispatch loops,
 * which end at end of stream, after a varint length prefix, or after a caller-given count.
 * Serialize writes every field in number order, skipping only null strings, and
 * SerializeLengthDelimited prepends the length for DeserializeLengthDelimited.
 */
namespace cs
{
  //客户端请求锁定按键
  public class CSLockButtonFromClientReq
  {
    
    /// <summary>
    /// Clear sets both strings to empty and all six ints to zero, and these are the values that
    /// fields missing from the input keep after parsing.
    /// </summary>
    public CSLockButtonFromClientReq() 
    {
      this.Clear();
    }
    
    
    //1->锁定浮空技能按键   2->锁定单挑区域
    public int ActionType { get; set; }
    
    
    public string LevelID { get; set; }
    
    
    //0->boss锁定 1->大型怪锁定 2->普通怪锁定 3->中心点锁定    
    public int TargetType { get; set; }
    
    
    public string MonsterID { get; set; }
    
    
    //锁定关卡
    public int ViewType { get; set; }
    
    
    //摄像机偏航角
    public int CameraYaw { get; set; }
    
    
    //摄像机俯仰角
    public int CameraPitch { get; set; }
    
    
    //摄像机摄影距离
    public int CameraDistance { get; set; }
    
    
    public void Clear()
    {
      ActionType = 0;
      LevelID = "";
      TargetType = 0;
      MonsterID = "";
      ViewType = 0;
      CameraYaw = 0;
      CameraPitch = 0;
      CameraDistance = 0;
    }
    
    /// <summary>
    /// Consumes the stream up to its end; with no length to stop at, trailing bytes from another
    /// message would be parsed as more fields.
    /// </summary>
    public static CSLockButtonFromClientReq Deserialize(System.IO.Stream stream)
    {
      CSLockButtonFromClientReq instance = new CSLockButtonFromClientReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSLockButtonFromClientReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSLockButtonFromClientReq instance = new CSLockButtonFromClientReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSLockButtonFromClientReq DeserializeLength(System.IO.Stream stream, int length)
    {
      CSLockButtonFromClientReq instance = new CSLockButtonFromClientReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSLockButtonFromClientReq Deserialize(byte[] buffer)
    {
      CSLockButtonFromClientReq instance = new CSLockButtonFromClientReq();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reuses the caller's instance without clearing it, so a buffer that omits a field leaves the
    /// old value in place.
    /// </summary>
    public static CSLockButtonFromClientReq Deserialize(byte[] buffer, CSLockButtonFromClientReq instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Tags 8, 24, 40, 48, 56 and 64 are fields 1, 3, 5, 6, 7 and 8 with wire type 0 (varint),
    /// while 18 and 34 are fields 2 and 4 with wire type 2 (length-prefixed UTF-8). Every field
    /// number is below 16, so each known tag fits in one byte and can be matched before a full key
    /// is decoded.
    /// </summary>
    public static CSLockButtonFromClientReq Deserialize(System.IO.Stream stream, CSLockButtonFromClientReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          
          case 8:
            instance.ActionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 18:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 24:
            instance.TargetType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 34:
            instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 40:
            instance.ViewType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 48:
            // Camera angles may be negative: -30 is written as a ten-byte sign-extended varint,
            // read back as a 64-bit value and cast to int, which restores -30.
            instance.CameraYaw = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 56:
            instance.CameraPitch = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 64:
            instance.CameraDistance = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // For any other byte, ReadKey decodes the complete key, which may run past this byte.
            // Field number 0 is rejected as corrupt data, and SkipKey consumes the value of any
            // other unknown field so parsing can carry on.
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSLockButtonFromClientReq DeserializeLengthDelimited(System.IO.Stream stream, CSLockButtonFromClientReq instance)
    {
      // The 32-bit varint prefix counts the message bytes after itself, and adding Position gives
      // the offset where this message must end. For the 18-byte example below with prefix 18 at
      // offset 0, the limit is 19.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The check runs before each tag, so the loop ends normally only exactly on the limit; a
        // value that pushed past it throws, since the length and the content disagree.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Inside a length-delimited message, end of data before the limit means the input was cut
        // short.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          case 8:
            instance.ActionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 18:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 24:
            instance.TargetType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 34:
            instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 40:
            instance.ViewType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 48:
            instance.CameraYaw = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 56:
            instance.CameraPitch = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 64:
            instance.CameraDistance = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSLockButtonFromClientReq DeserializeLength(System.IO.Stream stream, int length, CSLockButtonFromClientReq instance)
    {
      // The caller supplies the byte count instead of a prefix; otherwise this loop matches the
      // length-delimited one, including its errors.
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
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          case 8:
            instance.ActionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 18:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 24:
            instance.TargetType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 34:
            instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 40:
            instance.ViewType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 48:
            instance.CameraYaw = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 56:
            instance.CameraPitch = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 64:
            instance.CameraDistance = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CSLockButtonFromClientReq instance)
    {
      // stack is ThreadStatic, so only the first thread sees the field initializer run; this check
      // gives any other thread its own stack before Pop.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var memStream = stack.Pop();
      
      
      // Fields go out in number order. With LevelID "L", MonsterID "M" and every int 0 except
      // ActionType 1, the bytes are 8,1, 18,1,'L', 24,0, 34,1,'M', 40,0, 48,0, 56,0, 64,0,
      // eighteen in all; zero ints still take two bytes each.
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActionType);
      
      // Only a null string is omitted; after Clear both strings are non-null and so are written.
      if(instance.LevelID != null)
      {
        stream.WriteByte((byte)18);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.LevelID));
      }
      
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TargetType);
      
      if(instance.MonsterID != null)
      {
        stream.WriteByte((byte)34);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.MonsterID));
      }
      
      
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ViewType);
      
      
      stream.WriteByte(48);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CameraYaw);
      
      
      stream.WriteByte(56);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CameraPitch);
      
      
      stream.WriteByte(64);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CameraDistance);
      stack.Push(memStream);
    }
    
    /// <summary>
    /// Serializes into a growable MemoryStream and returns a copy of exactly the bytes written.
    /// </summary>
    public static byte[] SerializeToBytes(CSLockButtonFromClientReq instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Writes the length first, which is why the message is serialized to an array before anything
    /// reaches the stream; the 18-byte example is sent as 19 bytes.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CSLockButtonFromClientReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Pool of memory streams private to each thread; Serialize pops one and pushes it back at its
    /// end.
    /// </summary>
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
}
