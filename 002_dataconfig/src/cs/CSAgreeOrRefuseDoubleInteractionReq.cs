/*
 * Carries an invited role ID and a numeric IsAgree value in the protocol buffer wire format. The
 * role ID is a nested, length-delimited field 1, and IsAgree is varint field 2. The nested value
 * is read through MyUint64's length-delimited reader and written through its Serialize method, so
 * this class handles only that field's key and length prefix. The three read loops share the same
 * field handling and differ only in where they stop. Serialize borrows a per-thread scratch
 * MemoryStream to learn the nested message's length before writing it.
 */
namespace cs {
  public class CSAgreeOrRefuseDoubleInteractionReq {

    /// <summary>
    /// Clear does not create InvitedRoleID, so on a new instance it stays null unless field 1
    /// appears in the input.
    /// </summary>
    public CSAgreeOrRefuseDoubleInteractionReq() {
      Clear();
    }
    
    public global::cs.MyUint64 InvitedRoleID { get; set; }
    
    public global::System.UInt32 IsAgree { get; set; }
    
    /// <summary>
    /// An existing InvitedRoleID is kept and cleared in place rather than set to null, so a later
    /// read merges into the same object.
    /// </summary>
    public void Clear() {
      if (InvitedRoleID != null)
        InvitedRoleID.Clear();
      
      IsAgree = 0;
    }
    
    /// <summary>
    /// Pool of scratch MemoryStreams used for nested serialization. Because a [ThreadStatic]
    /// initializer runs only on the first thread that uses the class, Serialize creates a new stack
    /// when it finds null.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    public static CSAgreeOrRefuseDoubleInteractionReq Deserialize(global::System.IO.Stream stream) {
      CSAgreeOrRefuseDoubleInteractionReq instance = new CSAgreeOrRefuseDoubleInteractionReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSAgreeOrRefuseDoubleInteractionReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CSAgreeOrRefuseDoubleInteractionReq instance = new CSAgreeOrRefuseDoubleInteractionReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSAgreeOrRefuseDoubleInteractionReq DeserializeLength(global::System.IO.Stream stream, int length) {
      CSAgreeOrRefuseDoubleInteractionReq instance = new CSAgreeOrRefuseDoubleInteractionReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The byte-array overloads wrap the buffer in a MemoryStream and read until the buffer is used
    /// up.
    /// </summary>
    public static CSAgreeOrRefuseDoubleInteractionReq Deserialize(byte[] buffer) {
      CSAgreeOrRefuseDoubleInteractionReq instance = new CSAgreeOrRefuseDoubleInteractionReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSAgreeOrRefuseDoubleInteractionReq Deserialize(byte[] buffer, CSAgreeOrRefuseDoubleInteractionReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Stops only at the end of the stream. Fields that are not present leave the instance's
    /// current values in place, which matters when a caller passes a reused object.
    /// </summary>
    public static CSAgreeOrRefuseDoubleInteractionReq Deserialize(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Key byte 10 is field 1 with wire type 2 (length-delimited), and 16 is field 2 with wire
        // type 0 (varint). Every other byte falls to default and is skipped after its key is
        // decoded.
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 10:
            // A second field 1 merges into the object created by the first one rather than
            // replacing it, because the existing instance is handed to the reader.
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
          case 16:
            instance.IsAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSAgreeOrRefuseDoubleInteractionReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionReq instance) {
      // The length prefix plus the current Position gives the absolute end. The nested role ID
      // then reads its own prefix inside this window.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // End of stream before the limit means the message was cut short, so this throws instead
        // of returning partial data.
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
          case 10:
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
          case 16:
            instance.IsAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      // Fails when the last field left Position beyond the limit, for example a nested role ID
      // whose own length ran past this message's end.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CSAgreeOrRefuseDoubleInteractionReq DeserializeLength(global::System.IO.Stream stream, int length, CSAgreeOrRefuseDoubleInteractionReq instance) {
      // The end offset comes from the caller's length, not from a prefix in the stream.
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
          case 10:
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
          case 16:
            instance.IsAgree = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionReq instance) {
      if (stack == null)
        stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      global::System.IO.MemoryStream stream_InvitedRoleID_tmp = stack.Pop();
      
      // InvitedRoleID is checked before anything is written, so a null value throws while the
      // output stream is still untouched.
      if (instance.InvitedRoleID == null)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("InvitedRoleID is required by the proto specification.");
      stream.WriteByte(10);
      // A pooled stream may still hold bytes from an earlier call, so it is truncated before the
      // nested message is written into it.
      stream_InvitedRoleID_tmp.SetLength(0);
      global::cs.MyUint64.Serialize(stream_InvitedRoleID_tmp, instance.InvitedRoleID);
      // The nested byte count becomes the varint prefix after key 10. For example, a 3-byte nested
      // body is written as 0A 03, then those three bytes, then 10 and the IsAgree varint.
      uint InvitedRoleID_intlength = (uint)stream_InvitedRoleID_tmp.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, InvitedRoleID_intlength);
      stream_InvitedRoleID_tmp.WriteTo(stream);
      // IsAgree is written for every value, 0 included.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.IsAgree);
      // Returning the scratch stream to the pool lets the next Serialize on this thread reuse its
      // buffer.
      stack.Push(stream_InvitedRoleID_tmp);
    }

    /// <summary>
    /// Builds the whole message in memory and returns a copy of exactly the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(CSAgreeOrRefuseDoubleInteractionReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Going through SerializeToBytes gives the exact length for the varint prefix, which is
    /// written before the body.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSAgreeOrRefuseDoubleInteractionReq instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
