/*
 * Holds two values, a uint RebirthID and a bool MindAwaked, and converts them to and from the
 * protocol buffers wire format using the SilentOrbit ProtocolParser helpers. Every read path ends
 * up in one of three loops that differ only in where they stop: at the end of the stream, at a
 * length prefix read from the stream, or at a length the caller passes. The other overloads only
 * create a fresh instance, or wrap a byte array in a MemoryStream, and then delegate. Writing goes
 * through Serialize, and SerializeToBytes and SerializeLengthDelimited build on it to produce a
 * bare or length-prefixed message.
 */
namespace cs {
  //*********************************************************
  //觉醒信息
  //*********************************************************
public class MindAwakeInfo {
    public MindAwakeInfo () {
      Clear ();
    }
      #region Properties

    public uint RebirthID { get; set; }

    public bool MindAwaked { get; set; }

      #endregion

    /// <summary>
    /// Restores RebirthID 0 and MindAwaked false; the pools in PositionEvolveInfo call this before
    /// an instance is reused.
    /// </summary>
    public void Clear () {
      RebirthID = 0;
      MindAwaked = false;
    }

    public static MindAwakeInfo Deserialize (global::System.IO.Stream stream) {
      MindAwakeInfo instance = new MindAwakeInfo ();
      Deserialize (stream, instance);
      return instance;
    }

    public static MindAwakeInfo DeserializeLengthDelimited (global::System.IO.Stream stream) {
      MindAwakeInfo instance = new MindAwakeInfo ();
      DeserializeLengthDelimited (stream, instance);
      return instance;
    }

    public static MindAwakeInfo DeserializeLength (global::System.IO.Stream stream, int length) {
      MindAwakeInfo instance = new MindAwakeInfo ();
      DeserializeLength (stream, length, instance);
      return instance;
    }

    public static MindAwakeInfo Deserialize (byte[] buffer) {
      MindAwakeInfo instance = new MindAwakeInfo ();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream (buffer))
        Deserialize (ms, instance);
      return instance;
    }

    public static MindAwakeInfo Deserialize (byte[] buffer, MindAwakeInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream (buffer))
        Deserialize (ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so the rest of the stream is treated as one message. Fields
    /// absent from the data keep the value the instance already had, and a field that appears twice
    /// ends with the later value.
    /// </summary>
    public static MindAwakeInfo Deserialize (global::System.IO.Stream stream, MindAwakeInfo instance) {
      while (true) {
        int keyByte = stream.ReadByte ();
        if ( keyByte == -1 )
          break;

        switch (keyByte) {
            // Key byte 8 is field 1 with varint wire type ((1 << 3) | 0), and 16 is field 2, also
            // varint. Both fit in one byte, so they are matched here without full key decoding.
            case 8:
              instance.RebirthID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 16:
              instance.MindAwaked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool (stream);
              continue;
        }

        // Any other byte starts a key that ReadKey decodes in full. Field number 0 is rejected;
        // otherwise SkipKey consumes the value by its wire type, so unknown fields are ignored.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The varint prefix becomes an absolute end position: a prefix of 4 read with Position then at
    /// 10 gives an end of 14, so the stream must support Position. The loop stops exactly there,
    /// throws if a field read overshoots it, and throws EndOfStreamException if the data ends
    /// first.
    /// </summary>
    public static MindAwakeInfo DeserializeLengthDelimited (global::System.IO.Stream stream, MindAwakeInfo instance) {
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
      length += stream.Position;
      while (true) {
        if (stream.Position >= length) {
          if (stream.Position == length)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Read past max limit");
        }
        int keyByte = stream.ReadByte ();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException ();

        switch (keyByte) {
            case 8:
              instance.RebirthID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 16:
              instance.MindAwaked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool (stream);
              continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same bounded loop, but the caller gives the byte count and no prefix is read.
    /// </summary>
    public static MindAwakeInfo DeserializeLength (global::System.IO.Stream stream, int length, MindAwakeInfo instance) {
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Read past max limit");
        }
        int keyByte = stream.ReadByte ();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException ();

        switch (keyByte) {
            case 8:
              instance.RebirthID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 16:
              instance.MindAwaked = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool (stream);
              continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Because the field is ThreadStatic, its initializer runs only for the first thread that
    /// touches the class; on other threads it starts null, which is why Serialize checks it before
    /// use.
    /// </summary>
    [global::System.ThreadStatic]
    static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
    public static void Serialize (global::System.IO.Stream stream, MindAwakeInfo instance) {
      if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
      var msRawBuffer = stack.Pop ();
      // Both fields are written on every call, even at their defaults: RebirthID 0 and MindAwaked
      // false encode as 08 00 10 00.
      stream.WriteByte (8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)instance.RebirthID);
      stream.WriteByte (16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool (stream, instance.MindAwaked);
      stack.Push (msRawBuffer);
    }

    public static byte[] SerializeToBytes (MindAwakeInfo instance) {
      using (var ms = new global::System.IO.MemoryStream ()) {
        Serialize (ms, instance);
        return ms.ToArray ();
      }
    }

    /// <summary>
    /// The message is serialized to an array first so its size is known. Then it is written as a
    /// varint length followed by the bytes; the default instance gives 04 08 00 10 00.
    /// </summary>
    public static void SerializeLengthDelimited (global::System.IO.Stream stream, MindAwakeInfo instance) {
      var data = SerializeToBytes (instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
      stream.Write (data, 0, data.Length);
    }

}
}
