//*********************************************************
//패鑒박痍몸鑒앴斤口
//*********************************************************

namespace cs {
/// <summary>
/// Holds a RebirthID and a StrenMasterLevel, both uint, encoded as protocol buffers varint fields 1
/// and 2. It has the same read and write entry points as MindAwakeInfo.
/// </summary>
public class StrenMasterData {
    public StrenMasterData () {
      Clear ();
    }
      #region Properties

    public uint RebirthID { get; set; }

    public uint StrenMasterLevel { get; set; }

      #endregion

    /// <summary>
    /// Sets both values back to 0, the state a new instance starts in.
    /// </summary>
    public void Clear () {
      RebirthID = 0;
      StrenMasterLevel = 0;
    }

    public static StrenMasterData Deserialize (global::System.IO.Stream stream) {
      StrenMasterData instance = new StrenMasterData ();
      Deserialize (stream, instance);
      return instance;
    }

    public static StrenMasterData DeserializeLengthDelimited (global::System.IO.Stream stream) {
      StrenMasterData instance = new StrenMasterData ();
      DeserializeLengthDelimited (stream, instance);
      return instance;
    }

    public static StrenMasterData DeserializeLength (global::System.IO.Stream stream, int length) {
      StrenMasterData instance = new StrenMasterData ();
      DeserializeLength (stream, length, instance);
      return instance;
    }

    public static StrenMasterData Deserialize (byte[] buffer) {
      StrenMasterData instance = new StrenMasterData ();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream (buffer))
        Deserialize (ms, instance);
      return instance;
    }

    public static StrenMasterData Deserialize (byte[] buffer, StrenMasterData instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream (buffer))
        Deserialize (ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until ReadByte returns -1, so everything left in the stream is one message. Fields
    /// missing from the data keep the instance's current values.
    /// </summary>
    public static StrenMasterData Deserialize (global::System.IO.Stream stream, StrenMasterData instance) {
      while (true) {
        int keyByte = stream.ReadByte ();
        if ( keyByte == -1 )
          break;

        switch (keyByte) {
            // Key byte 8 is field 1 and 16 is field 2, both with varint wire type, so each value
            // is read as a uint32 varint.
            case 8:
              instance.RebirthID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 16:
              instance.StrenMasterLevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
        }

        // Unrecognised keys are decoded in full; field number 0 throws, and any other field is
        // skipped according to its wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The varint prefix plus the current Position gives the end offset, so the stream must support
    /// Position. Reading stops exactly there; it throws if a value runs past that end and throws
    /// EndOfStreamException if the data runs out.
    /// </summary>
    public static StrenMasterData DeserializeLengthDelimited (global::System.IO.Stream stream, StrenMasterData instance) {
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
              instance.StrenMasterLevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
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
    /// Bounded by a length the caller passes. With length 5 starting at Position 0, the limit is 5,
    /// and the message 08 01 10 AC 02 ends exactly on it.
    /// </summary>
    public static StrenMasterData DeserializeLength (global::System.IO.Stream stream, int length, StrenMasterData instance) {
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
              instance.StrenMasterLevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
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
    /// ThreadStatic means the initializer covers only the first thread, so Serialize recreates the
    /// stack where it is null.
    /// </summary>
    [global::System.ThreadStatic]
    static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
    public static void Serialize (global::System.IO.Stream stream, StrenMasterData instance) {
      if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
      var msRawBuffer = stack.Pop ();
      // Both fields are always written. RebirthID 1 and level 300 give 08 01 10 AC 02, since 300
      // needs two varint bytes.
      stream.WriteByte (8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)instance.RebirthID);
      stream.WriteByte (16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)instance.StrenMasterLevel);
      stack.Push (msRawBuffer);
    }

    /// <summary>
    /// Serializes into a new MemoryStream and copies the written bytes out with ToArray before the
    /// stream is disposed.
    /// </summary>
    public static byte[] SerializeToBytes (StrenMasterData instance) {
      using (var ms = new global::System.IO.MemoryStream ()) {
        Serialize (ms, instance);
        return ms.ToArray ();
      }
    }

    /// <summary>
    /// Writes the byte count as a varint before the message, for example 05 followed by the five
    /// bytes above, which is the format DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited (global::System.IO.Stream stream, StrenMasterData instance) {
      var data = SerializeToBytes (instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
      stream.Write (data, 0, data.Length);
    }

}
}
