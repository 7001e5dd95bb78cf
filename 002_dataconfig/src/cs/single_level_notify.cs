/*
 * Reads and writes two protocol buffer messages with the same field-by-field scheme. A level
 * notification carries a numeric level id and three optional nested messages, one of them the
 * single-level configuration. A monster refresh request carries a repeated list of NPC death
 * records. Every Deserialize overload routes field tags through ReadField, and length-bounded
 * reads stop at a computed limit. Serialize buffers each nested body in a pooled per-thread
 * MemoryStream to learn its length. The request class keeps its own pool of record objects: Clear
 * hands list elements back to the pool, and deserializing takes elements from it.
 */
namespace cs
{
  public class CSLevelConfigNotify
  {
    [global::System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    public CSLevelConfigNotify()
    {
      Clear();
    }

    public uint LevelID { get; set; }
    public LevelEvent Event { get; set; }
    public global::cs.SingleLevelConfig SingleLevelConfig { get; set; }
    public MyUint64 RoomID { get; set; }

    /// <summary>
    /// The nested properties are auto-properties that start null, so on construction this only
    /// zeroes LevelID. On reuse, existing sub-objects are cleared in place rather than dropped.
    /// </summary>
    public void Clear()
    {
      LevelID = 0u;
      if (Event != null)
        Event.Clear();
      if (SingleLevelConfig != null)
        SingleLevelConfig.Clear();
      if (RoomID != null)
        RoomID.Clear();
    }

    public static CSLevelConfigNotify Deserialize(global::System.IO.Stream stream)
    {
      var result = new CSLevelConfigNotify();
      Deserialize(stream, result);
      return result;
    }

    public static CSLevelConfigNotify DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var result = new CSLevelConfigNotify();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CSLevelConfigNotify DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var result = new CSLevelConfigNotify();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CSLevelConfigNotify Deserialize(byte[] buffer)
    {
      var result = new CSLevelConfigNotify();
      using (var memory = new global::System.IO.MemoryStream(buffer))
        Deserialize((global::System.IO.Stream)memory, result);
      return result;
    }

    public static CSLevelConfigNotify Deserialize(byte[] buffer, CSLevelConfigNotify instance)
    {
      using (var memory = new global::System.IO.MemoryStream(buffer))
        Deserialize((global::System.IO.Stream)memory, instance);
      return instance;
    }

    public static CSLevelConfigNotify Deserialize(global::System.IO.Stream stream, CSLevelConfigNotify instance)
    {
      // Consumes the stream to its end as one message. Values already on the instance persist
      // unless overwritten.
      for (int tag = stream.ReadByte(); tag != -1; tag = stream.ReadByte())
        ReadField(stream, tag, instance);
      return instance;
    }

    public static CSLevelConfigNotify DeserializeLengthDelimited(global::System.IO.Stream stream, CSLevelConfigNotify instance)
    {
      // The limit is the varint length plus the position right after that prefix, e.g. length 8
      // read at position 3 ends at 11.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static CSLevelConfigNotify DeserializeLength(global::System.IO.Stream stream, int length, CSLevelConfigNotify instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static CSLevelConfigNotify ReadUntil(global::System.IO.Stream stream, long limit, CSLevelConfigNotify instance)
    {
      // Running out of stream before the limit throws. Overshooting the limit through a nested
      // field is caught by the check after the loop.
      while (stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, tag, instance);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    private static void ReadField(global::System.IO.Stream stream, int tag, CSLevelConfigNotify instance)
    {
      switch (tag)
      {
        case 8:
          // Tag 8 is field 1 as a varint. The level id is read as an unsigned 32-bit value.
          instance.LevelID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          break;
        case 18:
          // Tags 18, 26 and 34 are fields 2 to 4, length-delimited. When a sub-object already
          // exists it is deserialized into, so a second occurrence merges with the first.
          if (instance.Event == null)
            instance.Event = LevelEvent.DeserializeLengthDelimited(stream);
          else
            LevelEvent.DeserializeLengthDelimited(stream, instance.Event);
          break;
        case 26:
          if (instance.SingleLevelConfig == null)
            instance.SingleLevelConfig = global::cs.SingleLevelConfig.DeserializeLengthDelimited(stream);
          else
            global::cs.SingleLevelConfig.DeserializeLengthDelimited(stream, instance.SingleLevelConfig);
          break;
        case 34:
          if (instance.RoomID == null)
            instance.RoomID = MyUint64.DeserializeLengthDelimited(stream);
          else
            MyUint64.DeserializeLengthDelimited(stream, instance.RoomID);
          break;
        default:
          // Unrecognised bytes are decoded as a full key. Field 0 means the stream is out of step,
          // and any other unknown field is skipped by wire type.
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
          if (key.Field == 0u)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          break;
      }
    }

    public static void Serialize(global::System.IO.Stream stream, CSLevelConfigNotify instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      global::System.IO.MemoryStream buffer = stack.Pop();
      // LevelID is always emitted, including when it is 0.
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.LevelID);
      if (instance.Event != null)
      {
        stream.WriteByte((byte)18);
        // Resetting the length first keeps the previous nested body out of this one, because the
        // same buffer is reused for each field.
        buffer.SetLength(0L);
        LevelEvent.Serialize(buffer, instance.Event);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      if (instance.SingleLevelConfig != null)
      {
        stream.WriteByte((byte)26);
        buffer.SetLength(0L);
        // The nested configuration serializes through its own class's pool, so it does not reuse
        // the buffer this method holds.
        global::cs.SingleLevelConfig.Serialize(buffer, instance.SingleLevelConfig);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      if (instance.RoomID != null)
      {
        stream.WriteByte((byte)34);
        buffer.SetLength(0L);
        MyUint64.Serialize(buffer, instance.RoomID);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      stack.Push(buffer);
    }

    public static byte[] SerializeToBytes(CSLevelConfigNotify instance)
    {
      using (var memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSLevelConfigNotify instance)
    {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

  /// <summary>
  /// Request message whose only field is a repeated list of NPC death records. It recycles record
  /// objects through a pool to avoid allocating one per element on each decode.
  /// </summary>
  public class CSRefreshMonsterReq
  {
    [global::System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    /// <summary>
    /// Pool of spare records, pre-filled with 50 in the constructor. Elements are taken from the
    /// front and returned to the back, and it can grow past 50 when outside records are returned.
    /// </summary>
    public System.Collections.Generic.List<NpcDieLog> NpcDieListCacheList = new System.Collections.Generic.List<NpcDieLog>(50);

    public CSRefreshMonsterReq()
    {
      // The list must exist and the pool be filled before Clear, although Clear finds the new list
      // empty and returns nothing to the pool here.
      NpcDieList = new System.Collections.Generic.List<NpcDieLog>();
      InitAllCacheList();
      Clear();
    }

    public System.Collections.Generic.List<NpcDieLog> NpcDieList { get; set; }

    /// <summary>
    /// Each element is cleared and handed to the pool before the list is emptied, so a reused
    /// request recycles its records on the next decode. A null list, possible through the public
    /// setter, is simply left as is.
    /// </summary>
    public void Clear()
    {
      if (NpcDieList == null)
        return;
      for (int i = 0; i < NpcDieList.Count; i++)
      {
        NpcDieList[i].Clear();
        ReturnNpcDieListElement(NpcDieList[i]);
      }
      NpcDieList.Clear();
    }

    public void InitAllCacheList()
    {
      NpcDieListCacheList.Clear();
      for (int i = 0; i < 50; i++)
        NpcDieListCacheList.Add(new NpcDieLog());
    }

    /// <summary>
    /// Falls back to a fresh allocation when the pool is empty, so callers always get an object.
    /// RemoveAt(0) shifts the remaining entries down by one.
    /// </summary>
    public NpcDieLog GetFreeNpcDieListElement()
    {
      if (NpcDieListCacheList.Count == 0)
        return new NpcDieLog();
      NpcDieLog element = NpcDieListCacheList[0];
      NpcDieListCacheList.RemoveAt(0);
      return element;
    }

    /// <summary>
    /// The reference scan stops the same object from entering the pool twice, which would later
    /// hand one record to two list slots. Objects not from this pool are accepted too and grow it.
    /// </summary>
    public void ReturnNpcDieListElement(NpcDieLog element)
    {
      foreach (NpcDieLog cached in NpcDieListCacheList)
      {
        if (ReferenceEquals(cached, element))
          return;
      }
      element.Clear();
      NpcDieListCacheList.Add(element);
    }

    public static CSRefreshMonsterReq Deserialize(global::System.IO.Stream stream)
    {
      var result = new CSRefreshMonsterReq();
      Deserialize(stream, result);
      return result;
    }

    public static CSRefreshMonsterReq DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var result = new CSRefreshMonsterReq();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static CSRefreshMonsterReq DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var result = new CSRefreshMonsterReq();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static CSRefreshMonsterReq Deserialize(byte[] buffer)
    {
      var result = new CSRefreshMonsterReq();
      using (var memory = new global::System.IO.MemoryStream(buffer))
        Deserialize((global::System.IO.Stream)memory, result);
      return result;
    }

    public static CSRefreshMonsterReq Deserialize(byte[] buffer, CSRefreshMonsterReq instance)
    {
      using (var memory = new global::System.IO.MemoryStream(buffer))
        Deserialize((global::System.IO.Stream)memory, instance);
      return instance;
    }

    public static CSRefreshMonsterReq Deserialize(global::System.IO.Stream stream, CSRefreshMonsterReq instance)
    {
      // The list is recreated if set to null, because ReadField adds to it without checking.
      if (instance.NpcDieList == null)
        instance.NpcDieList = new System.Collections.Generic.List<NpcDieLog>();
      // The list is not emptied first, so decoding into an instance that already has records
      // appends to them unless Clear was called.
      for (int tag = stream.ReadByte(); tag != -1; tag = stream.ReadByte())
        ReadField(stream, tag, instance);
      return instance;
    }

    public static CSRefreshMonsterReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSRefreshMonsterReq instance)
    {
      if (instance.NpcDieList == null)
        instance.NpcDieList = new System.Collections.Generic.List<NpcDieLog>();
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static CSRefreshMonsterReq DeserializeLength(global::System.IO.Stream stream, int length, CSRefreshMonsterReq instance)
    {
      if (instance.NpcDieList == null)
        instance.NpcDieList = new System.Collections.Generic.List<NpcDieLog>();
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    private static CSRefreshMonsterReq ReadUntil(global::System.IO.Stream stream, long limit, CSRefreshMonsterReq instance)
    {
      while (stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, tag, instance);
      }
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    private static void ReadField(global::System.IO.Stream stream, int tag, CSRefreshMonsterReq instance)
    {
      if (tag == 10)
      {
        // Tag 10 is field 1, length-delimited, and each occurrence is one list element. The pooled
        // record is filled and whatever the nested deserializer returns is appended, which keeps
        // wire order.
        NpcDieLog element = instance.GetFreeNpcDieListElement();
        instance.NpcDieList.Add(NpcDieLog.DeserializeLengthDelimited(stream, element));
        return;
      }
      var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
      if (key.Field == 0u)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(global::System.IO.Stream stream, CSRefreshMonsterReq instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      global::System.IO.MemoryStream buffer = stack.Pop();
      if (instance.NpcDieList != null)
      {
        foreach (NpcDieLog item in instance.NpcDieList)
        {
          // Each element is written as its own tag, length and body, with no packing. An empty or
          // null list writes nothing, so such a request serializes to zero bytes and decodes back
          // to an empty list.
          stream.WriteByte((byte)10);
          buffer.SetLength(0L);
          NpcDieLog.Serialize(buffer, item);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
          buffer.WriteTo(stream);
        }
      }
      stack.Push(buffer);
    }

    public static byte[] SerializeToBytes(CSRefreshMonsterReq instance)
    {
      using (var memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSRefreshMonsterReq instance)
    {
      // The whole message is rendered to an array first so its byte count can be written as the
      // varint prefix.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
