/*
 * Encodes and decodes a response holding a RetCode number and an invited role ID in the protocol
 * buffer wire format. RetCode is varint field 1, and the role ID is nested, length-delimited field
 * 2. The role ID goes through MyUint64's own length-delimited reader and Serialize method. The
 * three read loops share field handling and differ only in their stopping point. Serialize writes
 * RetCode first, then checks that the role ID is present before writing it through a per-thread
 * scratch stream.
 */
namespace cs {
  public class CSApplyDoubleInteractionRes {

    /// <summary>
    /// Clear leaves InvitedRoleID null on a new instance, and it stays null unless field 2 is read.
    /// </summary>
    public CSApplyDoubleInteractionRes() {
      Clear();
    }
    
    public global::System.UInt32 RetCode { get; set; }
    
    public global::cs.MyUint64 InvitedRoleID { get; set; }
    
    /// <summary>
    /// RetCode is reset to 0, and an existing role ID is cleared in place rather than dropped.
    /// </summary>
    public void Clear() {
      RetCode = 0;
      if (InvitedRoleID != null)
        InvitedRoleID.Clear();
    }
    
    /// <summary>
    /// The initializer of a [ThreadStatic] field runs only on the first thread to use the class,
    /// which is why Serialize checks for null and creates a stack for the current thread.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    public static CSApplyDoubleInteractionRes Deserialize(global::System.IO.Stream stream) {
      CSApplyDoubleInteractionRes instance = new CSApplyDoubleInteractionRes();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSApplyDoubleInteractionRes DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CSApplyDoubleInteractionRes instance = new CSApplyDoubleInteractionRes();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSApplyDoubleInteractionRes DeserializeLength(global::System.IO.Stream stream, int length) {
      CSApplyDoubleInteractionRes instance = new CSApplyDoubleInteractionRes();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads the whole array as one message through the end-of-stream loop.
    /// </summary>
    public static CSApplyDoubleInteractionRes Deserialize(byte[] buffer) {
      CSApplyDoubleInteractionRes instance = new CSApplyDoubleInteractionRes();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSApplyDoubleInteractionRes Deserialize(byte[] buffer, CSApplyDoubleInteractionRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Exits only at the end of the stream. When a caller reuses an instance, fields not in the
    /// input keep their earlier values.
    /// </summary>
    public static CSApplyDoubleInteractionRes Deserialize(global::System.IO.Stream stream, CSApplyDoubleInteractionRes instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // 8 is field 1 with wire type 0 (varint), and 18 is field 2 with wire type 2 (2 << 3 | 2,
        // length-delimited). Other key bytes are decoded by ReadKey and skipped, and field number
        // 0 throws.
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            // When InvitedRoleID already exists, the new data merges into it. Otherwise a new
            // object is read from the nested length prefix.
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSApplyDoubleInteractionRes DeserializeLengthDelimited(global::System.IO.Stream stream, CSApplyDoubleInteractionRes instance) {
      // The prefix gives the body length, and adding Position fixes the absolute end offset for
      // the loop.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means truncated input, unlike the unbounded loop, where
        // it ends the read normally.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
        }
      }
      
      // Throws when a field, such as a nested role ID with a long length, carried Position past
      // this message's end.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CSApplyDoubleInteractionRes DeserializeLength(global::System.IO.Stream stream, int length, CSApplyDoubleInteractionRes instance) {
      // Same field handling, with the window taken from the caller's length rather than a prefix.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            instance.RetCode = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 18:
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CSApplyDoubleInteractionRes instance) {
      if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      global::System.IO.MemoryStream stream_InvitedRoleID_tmp = stack.Pop();
      
      // RetCode is written before the required-field check. If InvitedRoleID is null, the
      // exception is thrown after the output already holds 08 and the RetCode varint, for example
      // 08 00 for RetCode 0.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.RetCode);
      if (instance.InvitedRoleID == null)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("InvitedRoleID is required by the proto specification.");
      stream.WriteByte(18);
      // The pooled stream may hold earlier data, so it is emptied before the role ID is written
      // into it.
      stream_InvitedRoleID_tmp.SetLength(0);
      global::cs.MyUint64.Serialize(stream_InvitedRoleID_tmp, instance.InvitedRoleID);
      // The nested byte count becomes the varint prefix after key 18. For example, a 2-byte nested
      // body gives 12 02 followed by the two bytes.
      uint InvitedRoleID_intlength = (uint)stream_InvitedRoleID_tmp.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, InvitedRoleID_intlength);
      stream_InvitedRoleID_tmp.WriteTo(stream);
      // Returning the scratch stream to this thread's pool lets its buffer be reused on the next
      // call.
      stack.Push(stream_InvitedRoleID_tmp);
    }

    /// <summary>
    /// Builds the message in a MemoryStream and returns exactly the written bytes as a new array.
    /// </summary>
    public static byte[] SerializeToBytes(CSApplyDoubleInteractionRes instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializing to an array first provides the exact length for the varint prefix written ahead
    /// of the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSApplyDoubleInteractionRes instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
