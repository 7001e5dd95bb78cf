/*
 * Defines four small message classes that convert between in-memory values and the protocol
 * buffers wire format through the SilentOrbit ProtocolParser helpers. Each class holds one or two
 * integer fields. Clear sets them to zero, and the constructor calls Clear, so a fresh instance
 * starts at zero before any bytes are read. The static Deserialize overloads all end in one of
 * three loops: read to end of stream, read a varint length prefix and stop at that boundary, or
 * stop after a byte count the caller gives. Serialize writes every field with its one-byte tag,
 * and SerializeToBytes and SerializeLengthDelimited build on it, so DeserializeLengthDelimited can
 * read back a length-delimited write.
 */
namespace cs
{
  /// <summary>
  /// 处理图片结果
  /// </summary>
  public class CSDealSingleImageRes
  {
    public CSDealSingleImageRes()
    {
      this.Clear();
    }
    
    /// <summary>
    /// 0成功，其他失败
    /// </summary>
    /// <returns>The retcode.</returns>
    public int RetCode { get; set; }
    
    /// <summary>
    /// Resets RetCode to 0, so a message that arrives with no field 1, or an empty buffer, decodes
    /// as RetCode 0.
    /// </summary>
    public void Clear()
    {
      RetCode = 0;
    }
    
    /// <summary>
    /// Reads fields until the stream reports end of data, so the stream must hold this message and
    /// nothing after it.
    /// </summary>
    public static CSDealSingleImageRes Deserialize(System.IO.Stream stream)
    {
      var instance = new CSDealSingleImageRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count before the message body, in the form SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static CSDealSingleImageRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSDealSingleImageRes instance = new CSDealSingleImageRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The caller supplies the byte count, for a length already known from an enclosing frame; no
    /// prefix is read.
    /// </summary>
    public static CSDealSingleImageRes DeserializeLength(System.IO.Stream stream, int length)
    {
      CSDealSingleImageRes instance = new CSDealSingleImageRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole buffer in a MemoryStream, decodes from its start to its end, then disposes
    /// the stream.
    /// </summary>
    public static CSDealSingleImageRes Deserialize(byte[] buffer)
    {
      var instance = new CSDealSingleImageRes();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance without calling Clear first, so any field missing from the buffer
    /// keeps the value it had before the call.
    /// </summary>
    public static CSDealSingleImageRes Deserialize(byte[] buffer, CSDealSingleImageRes instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// This loop ends the message normally when ReadByte returns -1, whereas the two bounded
    /// readers below treat that result as truncated input.
    /// </summary>
    public static CSDealSingleImageRes Deserialize(System.IO.Stream stream, CSDealSingleImageRes instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Tag 8 is field 1 with varint wire type (1 << 3 | 0). The value is read as 64 bits and
        // cast to int, so a negative RetCode written as a 10-byte varint comes back intact:
        // 0xFFFFFFFFFFFFFFFF becomes -1. If field 1 appears twice, the later value wins.
        if (keyByte == 8)
        {
          instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        // Any other tag, including a multi-byte key whose first byte is already consumed, goes to
        // ReadKey together with that byte. SkipKey then discards the value according to its wire
        // type, so unknown fields are passed over instead of failing.
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Field number 0 is not valid in protocol buffers, so reaching it means the bytes are not
        // a well-formed message.
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
	
    public static CSDealSingleImageRes DeserializeLengthDelimited(System.IO.Stream stream, CSDealSingleImageRes instance)
    {
      // The varint prefix becomes an absolute stop position, so the stream must support Position,
      // as MemoryStream does. Example: prefix 3 read from offset 0 leaves Position at 1, which
      // gives limit 4.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      
      while (true)
      {
        // Landing exactly on the limit ends the message, and a prefix of 0 returns the instance
        // unchanged. Overshooting means a field's bytes crossed the boundary, which throws instead
        // of reading into whatever follows.
        if (stream.Position >= limit)
          {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }

        // Inside the limit, the end of the stream means the data stopped before the promised
        // length, so this throws instead of ending quietly.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        if (keyByte == 8)
        {
          instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSDealSingleImageRes DeserializeLength(System.IO.Stream stream, int length, CSDealSingleImageRes instance)
    {
      // Same bounded loop as the length-delimited reader, but the limit counts from the current
      // position and no prefix is consumed.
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
        if (keyByte == 8)
        {
          instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    
    /// <summary>
    /// The stack field is ThreadStatic, and a ThreadStatic initializer runs only on the thread that
    /// first touches the class, so other threads see null and create their own stack here.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CSDealSingleImageRes instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      
      // Field 1 is written with no condition, even when RetCode is 0, which gives the two bytes 08
      // 00. For RetCode 300 the varint is AC 02, so the output is 08 AC 02.
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
      stack.Push(ms);
    }
    
    /// <summary>
    /// Encodes into a fresh MemoryStream and copies its contents out with ToArray before the using
    /// block disposes it.
    /// </summary>
    public static byte[] SerializeToBytes(CSDealSingleImageRes instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Encodes first to learn the size, then writes that size as a varint prefix followed by the
    /// bytes. For RetCode 300 the result is 03 08 AC 02.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, CSDealSingleImageRes instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Marked ThreadStatic so each thread works with its own stack instance.
    /// </summary>
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
  /// <summary>
  /// 通知客户端倒计时时间
  /// </summary>
  public class CSLevelTimeLimitNotify
  {
    public CSLevelTimeLimitNotify()
    {
      this.Clear();
    }
    
    /// <summary>
    /// 剩余秒数
    /// </summary>
    /// <returns>The remain sec.</returns>
    public int RemainSec { get; set; }
    
    /// <summary>
    /// Resets the remaining seconds to 0. The constructor relies on this, so a message without
    /// field 1 decodes as 0 seconds.
    /// </summary>
    public void Clear()
    {
      RemainSec = 0;
    }
    
    public static CSLevelTimeLimitNotify Deserialize(System.IO.Stream stream)
    {
      var instance = new CSLevelTimeLimitNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSLevelTimeLimitNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSLevelTimeLimitNotify instance = new CSLevelTimeLimitNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSLevelTimeLimitNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      CSLevelTimeLimitNotify instance = new CSLevelTimeLimitNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSLevelTimeLimitNotify Deserialize(byte[] buffer)
    {
      var instance = new CSLevelTimeLimitNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Decodes into the caller's instance without clearing it, so reusing one object across
    /// messages keeps a stale RemainSec when a message omits field 1.
    /// </summary>
    public static CSLevelTimeLimitNotify Deserialize(byte[] buffer, CSLevelTimeLimitNotify instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSLevelTimeLimitNotify Deserialize(System.IO.Stream stream, CSLevelTimeLimitNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Field 1 as a varint carries RemainSec. The int cast drops the upper 32 bits of the
        // 64-bit read, so a value outside int range wraps: 4294967296 becomes 0.
        if (keyByte == 8)
        {
          instance.RemainSec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
	
    public static CSLevelTimeLimitNotify DeserializeLengthDelimited(System.IO.Stream stream, CSLevelTimeLimitNotify instance)
    {
      // Example: the bytes 02 08 3C hold prefix 2, then RemainSec 60. Starting at Position 0, the
      // limit becomes 1 + 2 = 3, and the loop stops exactly there.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      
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
        if (keyByte == 8)
        {
          instance.RemainSec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSLevelTimeLimitNotify DeserializeLength(System.IO.Stream stream, int length, CSLevelTimeLimitNotify instance)
    {
      // With no prefix, DeserializeLength(stream, 2) on the bytes 08 3C reads RemainSec 60 and
      // stops at the two-byte limit.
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
        if (keyByte == 8)
        {
          instance.RemainSec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    
    public static void Serialize(System.IO.Stream stream, CSLevelTimeLimitNotify instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      
      // A countdown of 0 is still written, as 08 00, so a message from this method carries field 1
      // whatever its value.
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainSec);
      stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(CSLevelTimeLimitNotify instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelTimeLimitNotify instance)
    {
      // Writes the length prefix, then the body: RemainSec 60 becomes 02 08 3C, which
      // DeserializeLengthDelimited reads back.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Each thread keeps its own stack; Serialize creates it on threads where the initializer did
    /// not run.
    /// </summary>
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
  /// <summary>
  /// 提示玩家退出倒计时
  /// </summary>
  public class CSLevelExitCountDownNotify
  {
    public CSLevelExitCountDownNotify()
    {
      this.Clear();
    }
    
    /// <summary>
    /// 剩余秒数
    /// </summary>
    /// <returns>The remain sec.</returns>
    public int RemainSec { get; set; }
    
    /// <summary>
    /// Resets RemainSec to 0, the value a decoded message keeps when field 1 is absent.
    /// </summary>
    public void Clear()
    {
      RemainSec = 0;
    }
    
    /// <summary>
    /// Reads until the end of the stream, so several messages stored back to back are merged into
    /// one instance, and the last RemainSec wins.
    /// </summary>
    public static CSLevelExitCountDownNotify Deserialize(System.IO.Stream stream)
    {
      var instance = new CSLevelExitCountDownNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSLevelExitCountDownNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSLevelExitCountDownNotify instance = new CSLevelExitCountDownNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSLevelExitCountDownNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      CSLevelExitCountDownNotify instance = new CSLevelExitCountDownNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSLevelExitCountDownNotify Deserialize(byte[] buffer)
    {
      var instance = new CSLevelExitCountDownNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSLevelExitCountDownNotify Deserialize(byte[] buffer, CSLevelExitCountDownNotify instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSLevelExitCountDownNotify Deserialize(System.IO.Stream stream, CSLevelExitCountDownNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Only tag 8 is recognised. RemainSec is signed here, so a negative value sent as a 64-bit
        // varint decodes back to the same negative number through the int cast.
        if (keyByte == 8)
        {
          instance.RemainSec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
	
    public static CSLevelExitCountDownNotify DeserializeLengthDelimited(System.IO.Stream stream, CSLevelExitCountDownNotify instance)
    {
      // ReadUInt32 reads the prefix as a varint, so lengths above 127 take more than one byte: 200
      // is C8 01.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      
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
        if (keyByte == 8)
        {
          instance.RemainSec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSLevelExitCountDownNotify DeserializeLength(System.IO.Stream stream, int length, CSLevelExitCountDownNotify instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        // Position is checked before each tag, so a message that ends in the middle of a field is
        // caught by the overshoot test or by the end-of-stream throw.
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
        if (keyByte == 8)
        {
          instance.RemainSec = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }

        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    
    public static void Serialize(System.IO.Stream stream, CSLevelExitCountDownNotify instance)
    {
      // Creates this thread's stack on first use, because the ThreadStatic initializer ran on only
      // one thread.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      
      // RemainSec is cast to ulong before encoding, so a negative countdown sign-extends to a
      // 10-byte varint, while a non-negative one needs at most 5 bytes.
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RemainSec);
      stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(CSLevelExitCountDownNotify instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelExitCountDownNotify instance)
    {
      // SerializeToBytes runs first so the exact body length is known before the prefix is
      // written.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
  
  /// <summary>
  /// 关卡救援buffer状态
  /// </summary>
  public class CSLevelQuickRescueBuffStateNotify
  {
    public CSLevelQuickRescueBuffStateNotify()
    {
      this.Clear();
    }
    
    /// <summary>
    /// 0：结束；1：开始
    /// </summary>
    /// <returns>The b start.</returns>
    public int bStart { get; set; }
    
    /// <summary>
    /// 剩余秒数
    /// </summary>
    /// <returns>The remain sec.</returns>
    public uint RemainSec { get; set; }
    
    /// <summary>
    /// Both fields return to 0, which the field comment describes as the ended state with no time
    /// left.
    /// </summary>
    public void Clear()
    {
      bStart = 0;
      RemainSec = 0;
    }
    
    public static CSLevelQuickRescueBuffStateNotify Deserialize(System.IO.Stream stream)
    {
      var instance = new CSLevelQuickRescueBuffStateNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSLevelQuickRescueBuffStateNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSLevelQuickRescueBuffStateNotify instance = new CSLevelQuickRescueBuffStateNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSLevelQuickRescueBuffStateNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      CSLevelQuickRescueBuffStateNotify instance = new CSLevelQuickRescueBuffStateNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSLevelQuickRescueBuffStateNotify Deserialize(byte[] buffer)
    {
      var instance = new CSLevelQuickRescueBuffStateNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSLevelQuickRescueBuffStateNotify Deserialize(byte[] buffer, CSLevelQuickRescueBuffStateNotify instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Two tags are known here: 8 is field 1 as a varint for bStart, and 16 is field 2 as a varint
    /// (2 &lt;&lt; 3 | 0) for RemainSec.
    /// </summary>
    public static CSLevelQuickRescueBuffStateNotify Deserialize(System.IO.Stream stream, CSLevelQuickRescueBuffStateNotify instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.bStart = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // RemainSec is read with the 32-bit reader, matching the WriteUInt32 in Serialize, while
          // bStart uses the 64-bit pair. Changing either side alone breaks the round trip for
          // values outside the shared range.
          case 16:
            instance.RemainSec = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // Unknown tags are skipped. The continue here, and the break in the bounded readers,
          // both lead back to the next pass of the loop.
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          }
          continue;
        }
      }
      return instance;
    }
	
    public static CSLevelQuickRescueBuffStateNotify DeserializeLengthDelimited(System.IO.Stream stream, CSLevelQuickRescueBuffStateNotify instance)
    {
      // Example: the bytes 04 08 01 10 1E hold prefix 4, bStart 1 and RemainSec 30. With the
      // prefix at Position 0, the limit is 5, reached exactly after 1E.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      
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
            instance.bStart = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RemainSec = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            // This break leaves only the switch; the while loop then checks the limit again before
            // the next tag.
            break;
          }
        }
      }
      return instance;
    }

    public static CSLevelQuickRescueBuffStateNotify DeserializeLength(System.IO.Stream stream, int length, CSLevelQuickRescueBuffStateNotify instance)
    {
      // The length must cover both fields. Passing 2 for the four-byte encoding 08 01 10 1E stops
      // after bStart and leaves RemainSec untouched.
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
            instance.bStart = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.RemainSec = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          default:
          {
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if (key.Field == 0)
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
          }
        }
      }
      return instance;
    }

    
    /// <summary>
    /// Both fields are written in field order whatever their values, so even the cleared state
    /// encodes as 08 00 10 00.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CSLevelQuickRescueBuffStateNotify instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bStart);
      stream.WriteByte((byte)16);
      // The (uint) cast matches the property's type. Field 1 goes through the 64-bit writer
      // instead, so a negative bStart sign-extends to ten bytes and still decodes back through the
      // int cast.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.RemainSec);
      stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(CSLevelQuickRescueBuffStateNotify instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CSLevelQuickRescueBuffStateNotify instance)
    {
      // Example: bStart 1 and RemainSec 30 produce 04 08 01 10 1E, the same input traced in the
      // length-delimited reader.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    
    /// <summary>
    /// Marked ThreadStatic, so each thread gets its own stack, created in Serialize when it is
    /// still null.
    /// </summary>
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  }
}
