/*
 * Encodes and decodes a request made of an invited role ID and two numbers, ActionID and Type, in
 * the protocol buffer wire format. The role ID is nested, length-delimited field 1. ActionID and
 * Type are varint fields 2 and 3. Reading goes through one of three loops that share field
 * handling and stop at the end of the stream, at a varint prefix, or at a length the caller gives.
 * Writing requires the role ID. It serializes the role ID into a per-thread scratch MemoryStream
 * first so that its length can be written ahead of its bytes.
 */
namespace cs {
  public class CSApplyDoubleInteractionReq {

    /// <summary>
    /// Because Clear does not allocate InvitedRoleID, a new instance keeps it null until field 1 is
    /// read.
    /// </summary>
    public CSApplyDoubleInteractionReq() {
      Clear();
    }
    
    public global::cs.MyUint64 InvitedRoleID { get; set; }
    
    public global::System.UInt32 ActionID { get; set; }
    
    public global::System.UInt32 Type { get; set; }
    
    /// <summary>
    /// The nested role ID is cleared in place, so an object reused for reading keeps the same
    /// InvitedRoleID reference.
    /// </summary>
    public void Clear() {
      if (InvitedRoleID != null)
        InvitedRoleID.Clear();
      
      ActionID = 0;
      Type = 0;
    }
    
    /// <summary>
    /// A [ThreadStatic] initializer runs only for the first thread to use the class. Other threads
    /// find null, which Serialize replaces with their own stack.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    /// <summary>
    /// The overloads without an instance allocate one, which starts cleared, and delegate to the
    /// matching reader.
    /// </summary>
    public static CSApplyDoubleInteractionReq Deserialize(global::System.IO.Stream stream) {
      CSApplyDoubleInteractionReq instance = new CSApplyDoubleInteractionReq();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSApplyDoubleInteractionReq DeserializeLengthDelimited(global::System.IO.Stream stream) {
      CSApplyDoubleInteractionReq instance = new CSApplyDoubleInteractionReq();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSApplyDoubleInteractionReq DeserializeLength(global::System.IO.Stream stream, int length) {
      CSApplyDoubleInteractionReq instance = new CSApplyDoubleInteractionReq();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// Wraps the array in a MemoryStream and reads it through the end-of-stream loop, so the whole
    /// array is taken as one message.
    /// </summary>
    public static CSApplyDoubleInteractionReq Deserialize(byte[] buffer) {
      CSApplyDoubleInteractionReq instance = new CSApplyDoubleInteractionReq();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static CSApplyDoubleInteractionReq Deserialize(byte[] buffer, CSApplyDoubleInteractionReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// The loop ends only when ReadByte returns -1. Any field missing from the input keeps whatever
    /// value the passed instance already had.
    /// </summary>
    public static CSApplyDoubleInteractionReq Deserialize(global::System.IO.Stream stream, CSApplyDoubleInteractionReq instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // 10 is field 1 with wire type 2, 16 is field 2 with wire type 0, and 24 is field 3 with
        // wire type 0 (3 << 3 | 0). Other key bytes go to default, which decodes the key and skips
        // its value.
        switch (keyByte) {
          default:
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          // A repeated field 1 is merged into the existing role ID object instead of replacing it.
          case 10:
            if (instance.InvitedRoleID == null)
              instance.InvitedRoleID = global::cs.MyUint64.DeserializeLengthDelimited(stream);
            else
              global::cs.MyUint64.DeserializeLengthDelimited(stream, instance.InvitedRoleID);
            continue;
          case 16:
            instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Type = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static CSApplyDoubleInteractionReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSApplyDoubleInteractionReq instance) {
      // The varint prefix is the body length. Adding Position makes it an absolute end offset, and
      // the loop below reads up to that offset.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Hitting the end of the stream inside the declared length means the data is truncated, so
        // this throws.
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
            instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Type = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      // A last field that read beyond the declared end leaves Position past the limit, which is
      // reported here.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CSApplyDoubleInteractionReq DeserializeLength(global::System.IO.Stream stream, int length, CSApplyDoubleInteractionReq instance) {
      // Uses the caller-supplied length as the window. A negative or zero length reads no fields.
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
            instance.ActionID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 24:
            instance.Type = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, CSApplyDoubleInteractionReq instance) {
      if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // Takes a scratch stream from this thread's pool to hold the nested role ID while its length
      // is measured.
      global::System.IO.MemoryStream stream_InvitedRoleID_tmp = stack.Pop();
      
      // The role ID is required. The check comes before any write, so a null value leaves the
      // output stream untouched.
      if (instance.InvitedRoleID == null)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("InvitedRoleID is required by the proto specification.");
      stream.WriteByte(10);
      // Truncating the pooled stream discards bytes from its previous use.
      stream_InvitedRoleID_tmp.SetLength(0);
      global::cs.MyUint64.Serialize(stream_InvitedRoleID_tmp, instance.InvitedRoleID);
      // The nested length is written as a varint after key 10. For example, a 4-byte nested body
      // gives 0A 04 followed by the four bytes.
      uint InvitedRoleID_intlength = (uint)stream_InvitedRoleID_tmp.Length;
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, InvitedRoleID_intlength);
      stream_InvitedRoleID_tmp.WriteTo(stream);
      // ActionID and Type are always written, even when they are 0. ActionID 7 and Type 1 add 10
      // 07 18 01.
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ActionID);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.Type);
      // Putting the stream back lets later calls on this thread reuse its buffer.
      stack.Push(stream_InvitedRoleID_tmp);
    }

    /// <summary>
    /// Serializes into a growable MemoryStream and returns a copy of the written bytes.
    /// </summary>
    public static byte[] SerializeToBytes(CSApplyDoubleInteractionReq instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is built first so that its exact length can be written as the varint prefix.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSApplyDoubleInteractionReq instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
