/*
 * Reads and writes a level configuration in the protocol buffer wire format. It holds an integer
 * level type and up to five optional nested configuration messages. Every Deserialize overload
 * funnels each field tag into ReadField, which reads the integer as a varint and reads each nested
 * message length-delimited. Serialize writes the integer first and then each non-null nested
 * message as tag, byte length and body, building each body in one pooled MemoryStream.
 * Deserializing into an existing instance merges into it, because nothing is cleared beforehand.
 */
namespace cs
{
  public class SingleLevelConfig
  {
    [global::System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

    public SingleLevelConfig()
    {
      // At construction every nested field is still null, so this only sets LevelType to 0.
      Clear();
    }

    private int _LevelType = default(int);
    public int LevelType
    {
      get { return _LevelType; }
      set { _LevelType = value; }
    }
    private SingleOrdinaryLevelConfig _OrdinaryLevelConfig = null;
    public SingleOrdinaryLevelConfig OrdinaryLevelConfig
    {
      get { return _OrdinaryLevelConfig; }
      set { _OrdinaryLevelConfig = value; }
    }
    private SingleEndlessLevelConfig _EndlessLevelConfig = default(SingleEndlessLevelConfig);
    public SingleEndlessLevelConfig EndlessLevelConfig
    {
      get { return _EndlessLevelConfig; }
      set { _EndlessLevelConfig = value; }
    }
    private SingleExpLevelConfig _SingleExpLevelConfig = null;
    public SingleExpLevelConfig SingleExpLevelConfig
    {
      get { return _SingleExpLevelConfig; }
      set { _SingleExpLevelConfig = value; }
    }
    private cs.JianghuTrialsConfig _JianghuTrialsConfig = null;
    public cs.JianghuTrialsConfig JianghuTrialsConfig
    {
      get { return _JianghuTrialsConfig; }
      set { _JianghuTrialsConfig = value; }
    }
    private KnightChallengeConfig _KnightChallenge = null;
    public KnightChallengeConfig KnightChallenge
    {
      get { return _KnightChallenge; }
      set { _KnightChallenge = value; }
    }

    /// <summary>
    /// Nested messages are cleared in place and never set to null, so a reused instance keeps its
    /// sub-objects and later reads merge into them.
    /// </summary>
    public void Clear()
    {
      LevelType = 0;
      if (OrdinaryLevelConfig != null)
        OrdinaryLevelConfig.Clear();
      if (EndlessLevelConfig != null)
        EndlessLevelConfig.Clear();
      if (SingleExpLevelConfig != null)
        SingleExpLevelConfig.Clear();
      if (JianghuTrialsConfig != null)
        JianghuTrialsConfig.Clear();
      if (KnightChallenge != null)
        KnightChallenge.Clear();
    }

    public static SingleLevelConfig Deserialize(global::System.IO.Stream stream)
    {
      var result = new SingleLevelConfig();
      Deserialize(stream, result);
      return result;
    }

    public static SingleLevelConfig DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      var result = new SingleLevelConfig();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static SingleLevelConfig DeserializeLength(global::System.IO.Stream stream, int length)
    {
      var result = new SingleLevelConfig();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static SingleLevelConfig Deserialize(byte[] buffer)
    {
      var result = new SingleLevelConfig();
      using (var memory = new global::System.IO.MemoryStream(buffer))
        Deserialize((global::System.IO.Stream)memory, result);
      return result;
    }

    public static SingleLevelConfig Deserialize(byte[] buffer, SingleLevelConfig instance)
    {
      using (var memory = new global::System.IO.MemoryStream(buffer))
        Deserialize((global::System.IO.Stream)memory, instance);
      return instance;
    }

    public static SingleLevelConfig Deserialize(global::System.IO.Stream stream, SingleLevelConfig instance)
    {
      // Treats the whole rest of the stream as one message and stops only when ReadByte returns
      // -1. Fields already on the instance stay unless the stream sets them again.
      for (int tag = stream.ReadByte(); tag != -1; tag = stream.ReadByte())
        ReadField(stream, tag, instance);
      return instance;
    }

    public static SingleLevelConfig DeserializeLengthDelimited(global::System.IO.Stream stream, SingleLevelConfig instance)
    {
      // The varint length is counted from the position just after it; e.g. a prefix of 12 read
      // when Position is 40 gives a limit of 52.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static SingleLevelConfig DeserializeLength(global::System.IO.Stream stream, int length, SingleLevelConfig instance)
    {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Reads fields until Position reaches the limit. A stream that ends early throws
    /// EndOfStreamException rather than returning a partial message.
    /// </summary>
    private static SingleLevelConfig ReadUntil(global::System.IO.Stream stream, long limit, SingleLevelConfig instance)
    {
      while (stream.Position < limit)
      {
        int tag = stream.ReadByte();
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        ReadField(stream, tag, instance);
      }
      // A field whose bytes run past the limit leaves Position beyond it, and that is reported
      // here rather than silently accepted.
      if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    private static void ReadField(global::System.IO.Stream stream, int tag, SingleLevelConfig instance)
    {
      switch (tag)
      {
        case 8:
          // Tag 8 is field 1 with varint wire type. The cast keeps the low 32 bits, so a negative
          // level type written as a 64-bit varint, e.g. -1, reads back as -1.
          instance.LevelType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          break;
        case 18:
          // Tags 18, 26, 34, 42 and 50 are fields 2 to 6 with the length-delimited wire type. An
          // existing sub-object is filled in place, so repeated occurrences of the same field
          // merge instead of replacing each other.
          if (instance.OrdinaryLevelConfig == null)
            instance.OrdinaryLevelConfig = SingleOrdinaryLevelConfig.DeserializeLengthDelimited(stream);
          else
            SingleOrdinaryLevelConfig.DeserializeLengthDelimited(stream, instance.OrdinaryLevelConfig);
          break;
        case 26:
          if (instance.EndlessLevelConfig == null)
            instance.EndlessLevelConfig = SingleEndlessLevelConfig.DeserializeLengthDelimited(stream);
          else
            SingleEndlessLevelConfig.DeserializeLengthDelimited(stream, instance.EndlessLevelConfig);
          break;
        case 34:
          if (instance.SingleExpLevelConfig == null)
            instance.SingleExpLevelConfig = cs.SingleExpLevelConfig.DeserializeLengthDelimited(stream);
          else
            cs.SingleExpLevelConfig.DeserializeLengthDelimited(stream, instance.SingleExpLevelConfig);
          break;
        case 42:
          if (instance.JianghuTrialsConfig == null)
            instance.JianghuTrialsConfig = cs.JianghuTrialsConfig.DeserializeLengthDelimited(stream);
          else
            cs.JianghuTrialsConfig.DeserializeLengthDelimited(stream, instance.JianghuTrialsConfig);
          break;
        case 50:
          if (instance.KnightChallenge == null)
            instance.KnightChallenge = KnightChallengeConfig.DeserializeLengthDelimited(stream);
          else
            KnightChallengeConfig.DeserializeLengthDelimited(stream, instance.KnightChallenge);
          break;
        default:
          // Any other first byte starts an unknown or multi-byte key. ReadKey decodes the rest of
          // the key from the stream, field number 0 is rejected as corruption, and SkipKey
          // consumes the value according to its wire type.
          var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
          if (key.Field == 0u)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          break;
      }
    }

    public static void Serialize(global::System.IO.Stream stream, SingleLevelConfig instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      global::System.IO.MemoryStream buffer = stack.Pop();
      // LevelType is written even when it is 0, so every serialized message has at least two
      // bytes.
      stream.WriteByte((byte)8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LevelType);
      if (instance.OrdinaryLevelConfig != null)
      {
        stream.WriteByte((byte)18);
        // The length prefix must precede the body, so each body is first written to the buffer to
        // learn its size. Truncating it first keeps bytes from the previous nested message out of
        // this one.
        buffer.SetLength(0L);
        SingleOrdinaryLevelConfig.Serialize(buffer, instance.OrdinaryLevelConfig);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      if (instance.EndlessLevelConfig != null)
      {
        stream.WriteByte((byte)26);
        buffer.SetLength(0L);
        SingleEndlessLevelConfig.Serialize(buffer, instance.EndlessLevelConfig);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      if (instance.SingleExpLevelConfig != null)
      {
        stream.WriteByte((byte)34);
        buffer.SetLength(0L);
        cs.SingleExpLevelConfig.Serialize(buffer, instance.SingleExpLevelConfig);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      if (instance.JianghuTrialsConfig != null)
      {
        stream.WriteByte((byte)42);
        buffer.SetLength(0L);
        cs.JianghuTrialsConfig.Serialize(buffer, instance.JianghuTrialsConfig);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      if (instance.KnightChallenge != null)
      {
        stream.WriteByte((byte)50);
        buffer.SetLength(0L);
        KnightChallengeConfig.Serialize(buffer, instance.KnightChallenge);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        buffer.WriteTo(stream);
      }
      // Returns the buffer to the per-thread pool for the next Serialize call on this thread.
      stack.Push(buffer);
    }

    public static byte[] SerializeToBytes(SingleLevelConfig instance)
    {
      using (var memory = new global::System.IO.MemoryStream())
      {
        Serialize(memory, instance);
        return memory.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, SingleLevelConfig instance)
    {
      // Serializes to a temporary array first so the exact byte count is known before the length
      // prefix is written.
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }

}
