/*
 * Carries a client's manual-mode counts of attacks, rolls, skills and moves alongside a level ID,
 * and converts them to and from the protocol buffer wire format through the SilentOrbit
 * ProtocolParser helpers. LevelID is field 1 as a length-prefixed string, and the four counters
 * are varint fields 2 to 5. Every Deserialize overload ends in one of three loops that read a tag
 * byte and store the matching field. They stop at end of stream, at a varint length prefix, or at
 * a caller-given byte count. Serialize writes the five fields in number order, and
 * SerializeLengthDelimited adds a length prefix so several messages can share one stream.
 */
namespace cs
{
  //客户端请求手动模式数据
  public class CSManualModeFromClientReq
  {
    
    /// <summary>
    /// Starting from Clear means a parsed message that leaves out a counter reports it as 0, and a
    /// missing LevelID as empty.
    /// </summary>
    public CSManualModeFromClientReq() 
    {
      this.Clear();
    }
    
    public string LevelID { get; set; }
    
    
    public int AtkNum { get; set; }
    
    
    public int RollNum { get; set; }
    
    
    public int SkillNum { get; set; }
    
    
    public int MoveNum { get; set; }
    
    
    public void Clear()
    {
      LevelID = "";
      AtkNum = 0;
      RollNum = 0;
      SkillNum = 0;
      MoveNum = 0;
    }
    
    /// <summary>
    /// No length limit applies: the loop runs until ReadByte returns -1, so the message must fill
    /// the rest of the stream.
    /// </summary>
    public static CSManualModeFromClientReq Deserialize(System.IO.Stream stream)
    {
      CSManualModeFromClientReq instance = new CSManualModeFromClientReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSManualModeFromClientReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSManualModeFromClientReq instance = new CSManualModeFromClientReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSManualModeFromClientReq DeserializeLength(System.IO.Stream stream, int length)
    {
      CSManualModeFromClientReq instance = new CSManualModeFromClientReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The whole array is parsed as one message through a MemoryStream that is disposed once
    /// parsing returns.
    /// </summary>
    public static CSManualModeFromClientReq Deserialize(byte[] buffer)
    {
      CSManualModeFromClientReq instance = new CSManualModeFromClientReq();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSManualModeFromClientReq Deserialize(byte[] buffer, CSManualModeFromClientReq instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Tag bytes 10, 16, 24, 32 and 40 are fields 1 to 5; their low three bits give the wire type,
    /// 2 for the string and 0 for the varint counters. A field repeated in the input keeps its last
    /// value.
    /// </summary>
    public static CSManualModeFromClientReq Deserialize(System.IO.Stream stream, CSManualModeFromClientReq instance)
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
            // Counters come in as 64-bit varints and are cast to int, keeping the low 32 bits;
            // values written by Serialize from int fields fit, so the cast restores them exactly.
            instance.AtkNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 24:
            instance.RollNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 32:
            instance.SkillNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 40:
            instance.MoveNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;          default:
            
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            // Unknown bytes are decoded as a full key by ReadKey. A field number of 0 means the
            // stream is corrupt and throws, while any other unknown field is skipped by SkipKey so
            // the known ones still load.
            uint field = key.Field;
            if (field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSManualModeFromClientReq DeserializeLengthDelimited(System.IO.Stream stream, CSManualModeFromClientReq instance)
    {
      // Converts the varint byte count into an absolute stop offset; for the 13-byte example
      // below, prefix 12 at offset 0 gives a limit of 13.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Ending exactly on the limit is the only normal exit; overshooting it means a value
        // crossed the message boundary.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Data ending before the limit means the message was truncated.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          
          case 10:
            instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;        
          
          case 16:
            instance.AtkNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 24:
            instance.RollNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 32:
            instance.SkillNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 40:
            instance.MoveNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static CSManualModeFromClientReq DeserializeLength(System.IO.Stream stream, int length, CSManualModeFromClientReq instance)
    {
      // Same bounded loop, but the length comes from the caller rather than from the stream; a
      // length of 0 parses nothing.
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
            instance.AtkNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 24:
            instance.RollNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 32:
            instance.SkillNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;        
          
          case 40:
            instance.MoveNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
    
    public static void Serialize(System.IO.Stream stream, CSManualModeFromClientReq instance)
    {
      // The thread-static stack exists only on the thread that ran its initializer, so each other
      // thread creates one here on first use.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var memStream = stack.Pop();
      
      // Example: LevelID "A", AtkNum 5, RollNum 2, SkillNum 0, MoveNum 300 gives 10,1,'A', 16,5,
      // 24,2, 32,0, 40,172,2, twelve bytes. 300 needs two varint bytes: 172 holds the low seven
      // bits (44) plus the continuation bit, and 2 holds 300 >> 7. LevelID is left out only when
      // null.
      if(instance.LevelID != null)
      {
        stream.WriteByte(10);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.LevelID));
      }
      
      
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AtkNum);
      
      
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RollNum);
      
      
      stream.WriteByte(32);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkillNum);
      
      
      stream.WriteByte(40);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MoveNum);
      stack.Push(memStream);
    }
    
    /// <summary>
    /// Serialize writes into a temporary MemoryStream whose contents ToArray copies out as the
    /// result.
    /// </summary>
    public static byte[] SerializeToBytes(CSManualModeFromClientReq instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The array is built first so its length can lead the output; the twelve-byte example becomes
    /// 13 bytes starting with 12.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CSManualModeFromClientReq instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Stream pool kept per thread; Serialize pops from it and pushes the same stream back.
    /// </summary>
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
}
