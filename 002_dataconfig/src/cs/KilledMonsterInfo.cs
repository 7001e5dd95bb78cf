/*
 * Carries a monster identifier, a count and a scene flag, and converts them to and from the
 * protocol buffers wire format as fields 1 to 3. Readers either run to the end of the stream or
 * stop at a byte limit taken from a varint prefix or from the caller, and they skip unknown fields
 * by wire type. The writer always emits all three fields. The length-prefixed writer serializes to
 * a byte array first so the size is known before the body.
 */
using System;
using System.IO;

namespace cs
{
  public class KilledMonsterInfo
  {
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


    /// <summary>
    /// IsSceneMonster is set here because Clear leaves it alone.
    /// </summary>
    public KilledMonsterInfo()
    {
      IsSceneMonster = false;
      
      this.Clear();
    }
    
    public uint MonsterID { get; set; }

    public uint MonsterNum { get; set; }

    public bool IsSceneMonster { get; set; }

  
    /// <summary>
    /// Zeroes only MonsterID and MonsterNum; IsSceneMonster is reset only by the constructor and at
    /// the start of each reader.
    /// </summary>
    public void Clear()
    {
      MonsterID = 0;
      MonsterNum = 0;
    }
    
    public static cs.KilledMonsterInfo Deserialize(Stream stream)
    {
      cs.KilledMonsterInfo instance = new cs.KilledMonsterInfo();
      Deserialize(stream, instance);
      return instance;
    }

    public static cs.KilledMonsterInfo DeserializeLengthDelimited(Stream stream)
    {
      cs.KilledMonsterInfo instance = new cs.KilledMonsterInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static cs.KilledMonsterInfo DeserializeLength(Stream stream, int length)
    {
      cs.KilledMonsterInfo instance = new cs.KilledMonsterInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream and reads to its end into a new instance.
    /// </summary>
    public static cs.KilledMonsterInfo Deserialize(byte[] buffer)
    {
      cs.KilledMonsterInfo instance = new cs.KilledMonsterInfo();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Only fields present in the buffer change, except IsSceneMonster, which is reset to false
    /// before reading.
    /// </summary>
    public static cs.KilledMonsterInfo Deserialize(byte[] buffer, cs.KilledMonsterInfo instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Resetting IsSceneMonster first means a message without field 3 yields false, while MonsterID
    /// and MonsterNum keep their earlier values when absent. Key 24 is field 3 as a varint (3
    /// &lt;&lt; 3 | 0), read as a bool.
    /// </summary>
    public static cs.KilledMonsterInfo Deserialize(Stream stream, cs.KilledMonsterInfo instance)
    {
      instance.IsSceneMonster = false;
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
          case 8:
            instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.MonsterNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.IsSceneMonster = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        // A byte that matches no case begins an unknown key. ReadKey finishes decoding it and
        // SkipKey passes over its value, while field 0 is rejected as a sign of a corrupt stream.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static cs.KilledMonsterInfo DeserializeLengthDelimited(Stream stream, cs.KilledMonsterInfo instance)
    {
      instance.IsSceneMonster = false;
      // The limit is the varint length plus the current position; for example, length 6 at
      // Position 20 ends at 26. Overrunning the limit throws, and end of stream before it throws
      // EndOfStreamException.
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
            instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.MonsterNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.IsSceneMonster = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
      
    public static cs.KilledMonsterInfo DeserializeLength(Stream stream, int length, cs.KilledMonsterInfo instance)
    {
      instance.IsSceneMonster = false;
      // The byte count comes from the caller instead of a prefix. With length 0 it returns
      // straight after resetting IsSceneMonster.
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
            instance.MonsterID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.MonsterNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.IsSceneMonster = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes keys 8, 16 and 24, each followed by its value, in that order, so all three fields
    /// appear even when zero or false.
    /// </summary>
    public static void Serialize(Stream stream, cs.KilledMonsterInfo instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      MemoryStream tmpStream = stack.Pop();
      
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.MonsterID);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.MonsterNum);
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsSceneMonster);
      stack.Push(tmpStream);
    }

    public static byte[] SerializeToBytes(cs.KilledMonsterInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        cs.KilledMonsterInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes into a byte array first because the varint length prefix must come before the
    /// body. DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, cs.KilledMonsterInfo instance)
    {
      byte[] buffer = cs.KilledMonsterInfo.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
