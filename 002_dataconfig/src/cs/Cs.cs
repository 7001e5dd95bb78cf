/*
 * Holds two message types, MissionPanelData and Triple, and converts each to and from the protocol
 * buffer wire format through the SilentOrbit ProtocolParser helpers. Every Deserialize overload
 * ends in one of three loops. Each loop reads a key byte, fills the matching property and skips
 * unknown fields. The loops differ only in where reading stops: at the end of the stream, after a
 * varint length prefix, or after a length the caller gives. Serialize writes each field as a key
 * byte followed by a varint, SerializeToBytes buffers that into a byte array, and
 * SerializeLengthDelimited puts the array's varint length in front, to pair with
 * DeserializeLengthDelimited.
 */
namespace cs {
  /// <summary>
  /// A task number plus a list of unsigned values: field 1 is TaskID and field 2 is TapStatus, and
  /// both are encoded as varints.
  /// </summary>
  public class MissionPanelData {
    /// <summary>
    /// The list is created before Clear runs, so Clear's null check finds a list and empties it
    /// instead of skipping it.
    /// </summary>
    public MissionPanelData() {
      TapStatus = new global::System.Collections.Generic.List<uint>();
      Clear();
    }
    public uint TaskID { get; set; }
    /// <summary>
    /// The setter accepts null; Serialize then writes no TapStatus entries, and each Deserialize
    /// overload replaces null with a new list before adding to it.
    /// </summary>
    public global::System.Collections.Generic.List<uint> TapStatus { get; set; }

    /// <summary>
    /// Resets to defaults in place: TapStatus is emptied, not replaced, so any outside reference to
    /// the same list sees it emptied too.
    /// </summary>
    public void Clear() {
      TaskID = (uint)0;
      if (TapStatus != null) {
          TapStatus.Clear();
      }
    }

    /// <summary>
    /// Reads the whole remaining stream as one message; the two-argument overload shows how fields
    /// are matched.
    /// </summary>
    public static MissionPanelData Deserialize(global::System.IO.Stream stream) {
      MissionPanelData instance = new MissionPanelData();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count first, then exactly that many message bytes.
    /// </summary>
    public static MissionPanelData DeserializeLengthDelimited(global::System.IO.Stream stream) {
      MissionPanelData instance = new MissionPanelData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For callers that already know the message size and did not store a prefix.
    /// </summary>
    public static MissionPanelData DeserializeLength(global::System.IO.Stream stream, int length) {
      MissionPanelData instance = new MissionPanelData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MissionPanelData Deserialize(byte[] buffer) {
      MissionPanelData instance = new MissionPanelData();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance without clearing it first. TaskID is overwritten only if present,
    /// and TapStatus entries are appended after any already in the list.
    /// </summary>
    public static MissionPanelData Deserialize(byte[] buffer, MissionPanelData instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until ReadByte returns -1, so it consumes everything left in the stream; an empty
    /// stream leaves the instance's fields unchanged.
    /// </summary>
    public static MissionPanelData Deserialize(global::System.IO.Stream stream, MissionPanelData instance) {
      if(instance.TapStatus == null)
        instance.TapStatus = new global::System.Collections.Generic.List<uint>();
      while (true)
      {
        // Each key is the field number shifted left three bits plus the wire type. For field
        // numbers below 16 that fits in one byte, which is why the switch can match raw bytes.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // 8 is field 1 with wire type 0 (varint); if TaskID appears twice, the later value wins.
          case 8:
            instance.TaskID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // 16 is field 2 as a varint, and every occurrence appends, so the bytes 10 01 10 02 give
          // TapStatus [1, 2].
          case 16:
            instance.TapStatus.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
            // Any other byte starts a key this class does not know, possibly spanning several
            // bytes. ReadKey finishes decoding it and SkipKey consumes its payload by wire type,
            // so later fields stay readable.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 is not valid in the format and usually means the reader has lost
            // alignment with the data.
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static MissionPanelData DeserializeLengthDelimited(global::System.IO.Stream stream, MissionPanelData instance) {
      if(instance.TapStatus == null)
        instance.TapStatus = new global::System.Collections.Generic.List<uint>();
      // The prefix is a varint byte count, and adding the position after it gives the absolute
      // end. For example, prefix byte 06 read at position 0 leaves Position at 1, so limit is 7.
      // The stream must support Position.
      long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Unlike the unbounded reader, running out of data before the limit is an error, since the
        // prefix promised more bytes.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.TaskID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.TapStatus.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // A field whose value crosses the limit leaves Position beyond it, and that case is reported
      // instead of accepted.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static MissionPanelData DeserializeLength(global::System.IO.Stream stream, int length, MissionPanelData instance) {
      if(instance.TapStatus == null)
        instance.TapStatus = new global::System.Collections.Generic.List<uint>();
      // Position plus length gives the end; the stream must support Position, and a length of 0
      // reads nothing.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.TaskID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.TapStatus.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    /// <summary>
    /// Writes TaskID even when it is 0, so the output is never empty. For TaskID 5 and TapStatus
    /// [1, 2] the bytes are 08 05 10 01 10 02.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, MissionPanelData instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.TaskID);
      // Each element gets its own key byte followed by its varint, not one packed block, and this
      // is the form the readers above expect.
      if (instance.TapStatus != null)
      {
        foreach (var i in instance.TapStatus)
        {
          stream.WriteByte(0x10);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, i);
        }
      }
      stack.Push(ms);
    }
    
    /// <summary>
    /// Writes into a fresh MemoryStream so the caller gets an array of exact size, which is also
    /// how the length is learned before a prefix is written.
    /// </summary>
    public static byte[] SerializeToBytes(MissionPanelData instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// The length must be known before the body is written, so the message is first serialized into
    /// a buffer and then copied to the stream after its varint length.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, MissionPanelData instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
  
  /// <summary>
  /// Three signed integers stored as fields 1, 2 and 3 and read and written as zigzag varints, so
  /// small negatives stay short: -1 encodes as 1 and 1 as 2.
  /// </summary>
  public class Triple {
    public Triple() {
      Clear();
    }
    public int x { get; set; }
    public int y { get; set; }
    public int z { get; set; }

    public void Clear() {
      x = (int)0;
      y = (int)0;
      z = (int)0;
    }

    public static Triple Deserialize(global::System.IO.Stream stream) {
      Triple instance = new Triple();
      Deserialize(stream, instance);
      return instance;
    }

    public static Triple DeserializeLengthDelimited(global::System.IO.Stream stream) {
      Triple instance = new Triple();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static Triple DeserializeLength(global::System.IO.Stream stream, int length) {
      Triple instance = new Triple();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static Triple Deserialize(byte[] buffer) {
      Triple instance = new Triple();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static Triple Deserialize(byte[] buffer, Triple instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Same loop as MissionPanelData's, with key bytes 8, 16 and 24 for x, y and z. Each read
    /// overwrites, and fields absent from the data keep the instance's current values.
    /// </summary>
    public static Triple Deserialize(global::System.IO.Stream stream, Triple instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte) {
          // ReadZInt32 undoes the zigzag mapping, so byte 03 after key 08 sets x to -2.
          case 8:
            instance.x = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          case 16:
            instance.y = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          case 24:
            instance.z = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Reads a varint length, then decodes exactly that many bytes; an early end of stream or a
    /// read past the limit throws.
    /// </summary>
    public static Triple DeserializeLengthDelimited(global::System.IO.Stream stream, Triple instance) {
      long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.x = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          case 16:
            instance.y = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          case 24:
            instance.z = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// Bounded by the caller's length instead of a prefix, with the same end-of-stream and overrun
    /// checks.
    /// </summary>
    public static Triple DeserializeLength(global::System.IO.Stream stream, int length, Triple instance) {
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.x = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          case 16:
            instance.y = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          case 24:
            instance.z = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadZInt32(stream);
            continue;
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    /// <summary>
    /// Always writes all three fields, so every Triple takes at least six bytes; an all-zero Triple
    /// encodes as 08 00 10 00 18 00.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, Triple instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      stream.WriteByte(0x8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteZInt32(stream, instance.x);
      stream.WriteByte(0x10);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteZInt32(stream, instance.y);
      stream.WriteByte(0x18);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteZInt32(stream, instance.z);
      stack.Push(ms);
    }
    
    public static byte[] SerializeToBytes(Triple instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// For the all-zero Triple this writes prefix 06 followed by the six body bytes, which
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, Triple instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
