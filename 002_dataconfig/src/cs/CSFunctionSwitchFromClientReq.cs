/*
 * Carries one client request that sets a switch for a level (a level ID, an action type and a
 * value) and converts it to and from the protocol buffer wire format with the SilentOrbit
 * ProtocolParser helpers. Each static Deserialize overload either builds a fresh instance or takes
 * one, then runs one of three tag-reading loops. The loops differ only in where they stop: at end
 * of stream, at a varint length prefix read first, or at a caller-given byte count. Serialize
 * writes fields 1 to 3 in field order, and SerializeLengthDelimited puts the byte length in front
 * so DeserializeLengthDelimited can read it back.
 */
namespace cs
{
  //客户端请求功能开关用来实验位置
  public class CSFunctionSwitchFromClientReq
  {
    
    /// <summary>
    /// Calling Clear here gives a new instance an empty LevelID and zero ints, which are the values
    /// any field absent from the input keeps after deserializing.
    /// </summary>
    public CSFunctionSwitchFromClientReq() 
    {
      this.Clear();
    }
    
    //关卡
    public string LevelID { get; set; }
    
    //设置类型
    //0->摇杆显示
    //1->T.P.S开关
    //2->战斗自动开关
    //3->技能自动锁定
    //4->技能设置替换
    //5->镜头调节
    //6->战斗方式
    //7->点击行走
    //8->浮空技能连续释放开关
    public int ActionType { get; set; }
    
    
    //0或1
    public int SetAction { get; set; }
    
    
    /// <summary>
    /// Restores the constructor defaults; the overloads that fill a caller-supplied instance never
    /// call it, so clear first if values from an earlier message must not survive.
    /// </summary>
    public void Clear()
    {
      LevelID = "";
      ActionType = 0;
      SetAction = 0;
    }
    
    /// <summary>
    /// Reads until ReadByte reports end of data, so the stream must contain this message and
    /// nothing after it.
    /// </summary>
    public static CSFunctionSwitchFromClientReq Deserialize(System.IO.Stream stream)
    {
      CSFunctionSwitchFromClientReq instance = new CSFunctionSwitchFromClientReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSFunctionSwitchFromClientReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSFunctionSwitchFromClientReq instance = new CSFunctionSwitchFromClientReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSFunctionSwitchFromClientReq DeserializeLength(System.IO.Stream stream, int length)
    {
      CSFunctionSwitchFromClientReq instance = new CSFunctionSwitchFromClientReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSFunctionSwitchFromClientReq Deserialize(byte[] buffer)
    {
      CSFunctionSwitchFromClientReq instance = new CSFunctionSwitchFromClientReq();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Fills the given instance from the whole buffer; fields the buffer lacks keep whatever the
    /// instance already held.
    /// </summary>
    public static CSFunctionSwitchFromClientReq Deserialize(byte[] buffer, CSFunctionSwitchFromClientReq instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Each tag byte is the field number shifted left by three plus the wire type: 10 is field 1
    /// with a length prefix, and 16 and 24 are fields 2 and 3 as varints. A field that appears
    /// twice ends up with the later value.
    /// </summary>
    public static CSFunctionSwitchFromClientReq Deserialize(System.IO.Stream stream, CSFunctionSwitchFromClientReq instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          
          case 10:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 16:
            // The varint is read as 64 bits and cast to int, which keeps its low 32 bits, so a
            // negative value that Serialize sign-extended into a ten-byte varint comes back
            // unchanged.
            instance.ActionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 24:
            instance.SetAction = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // ReadKey finishes decoding the key from the byte already read, so keys longer than
            // one byte are handled; field 0 cannot occur in valid data and aborts, while any other
            // unknown field is skipped by its wire type.
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSFunctionSwitchFromClientReq DeserializeLengthDelimited(System.IO.Stream stream, CSFunctionSwitchFromClientReq instance)
    {
      // The prefix is a length, so adding the current position turns it into an absolute end
      // offset, and the stream has to report Position. A nine-byte input starting with 8 gives
      // limit 1 + 8 = 9.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message; passing it means a field ran over the
        // declared length, and running out of data first throws EndOfStreamException below.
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
          
          case 10:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 16:
            instance.ActionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 24:
            instance.SetAction = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static CSFunctionSwitchFromClientReq DeserializeLength(System.IO.Stream stream, int length, CSFunctionSwitchFromClientReq instance)
    {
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
          
          case 10:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 16:
            instance.ActionType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 24:
            instance.SetAction = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(System.IO.Stream stream, CSFunctionSwitchFromClientReq instance)
    {
      // A ThreadStatic field is initialized only on the first thread that touches it, so other
      // threads find null here and create their own stack.
      if (stack == null)
        stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var memStream = stack.Pop();
      
      // A null LevelID is skipped, but both ints are written on every call, zero included.
      // Example: LevelID "L1", ActionType 3, SetAction 1 produces 10, 2, 'L', '1', 16, 3, 24, 1,
      // eight bytes.
      if(instance.LevelID != null)
      {
        stream.WriteByte(10);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.LevelID));
      }
      
      
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActionType);
      
      
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SetAction);
      stack.Push(memStream);
    }
    
    public static byte[] SerializeToBytes(CSFunctionSwitchFromClientReq instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializing to an array first makes the length known before the varint prefix is written, so
    /// the eight-byte example above goes out as nine bytes led by 8.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CSFunctionSwitchFromClientReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Each thread holds its own stack; Serialize pops a stream from it and pushes the same one
    /// back before returning.
    /// </summary>
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
}
