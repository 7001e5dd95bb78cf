/*
 * Reads and writes a two-number record, ItemID and ItemNum, in the protocol buffer wire format.
 * Both are fields 1 and 2, each a varint-encoded unsigned 32-bit value. Every reader ends in one
 * of three loops that differ only in where they stop: at the end of the stream, at a varint length
 * prefix read from the stream, or at a length the caller gives. Serialize writes both fields every
 * time. The length-delimited writer goes through SerializeToBytes so that the prefix is known
 * before any body byte is written.
 */
namespace cs {
  public class BaseAwardInfo {

    /// <summary>
    /// Starting from Clear means a new instance reads as zero for any field the input leaves out.
    /// </summary>
    public BaseAwardInfo() {
      Clear();
    }
    
    public global::System.UInt32 ItemID { get; set; }
    
    public global::System.UInt32 ItemNum { get; set; }
    
    /// <summary>
    /// The deserializers that take an existing instance do not call this. When an object is reused,
    /// fields absent from the new input keep their old values unless the caller clears it first.
    /// </summary>
    public void Clear() {
      ItemID = 0;
      ItemNum = 0;
    }
    
    /// <summary>
    /// A [ThreadStatic] field initializer runs only for the first thread that touches the class, so
    /// other threads see null here. Serialize checks for null and creates a stack for the current
    /// thread.
    /// </summary>
    [global::System.ThreadStaticAttribute]
    private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    /// <summary>
    /// The overloads without an instance argument allocate a fresh object and pass it to the
    /// matching reader below.
    /// </summary>
    public static BaseAwardInfo Deserialize(global::System.IO.Stream stream) {
      BaseAwardInfo instance = new BaseAwardInfo();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static BaseAwardInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
      BaseAwardInfo instance = new BaseAwardInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static BaseAwardInfo DeserializeLength(global::System.IO.Stream stream, int length) {
      BaseAwardInfo instance = new BaseAwardInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The byte-array forms wrap the buffer in a MemoryStream and read it to its end, so the buffer
    /// must hold exactly one message.
    /// </summary>
    public static BaseAwardInfo Deserialize(byte[] buffer) {
      BaseAwardInfo instance = new BaseAwardInfo();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static BaseAwardInfo Deserialize(byte[] buffer, BaseAwardInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads until ReadByte returns -1, so the message must fill the rest of the stream. An empty
    /// stream returns the instance unchanged.
    /// </summary>
    public static BaseAwardInfo Deserialize(global::System.IO.Stream stream, BaseAwardInfo instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        
        // Matches the whole first key byte. 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 is
        // field 2 with wire type 0. Any other byte goes to default, including a known field sent
        // with another wire type.
        switch (keyByte) {
          default:
            // ReadKey finishes decoding keys longer than one byte. The field is then skipped
            // rather than stored, so unknown fields are passed over, but field number 0 is
            // rejected.
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
          case 8:
            // If the same field appears again, its later value overwrites the earlier one.
            instance.ItemID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ItemNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      return instance;
    }
    
    public static BaseAwardInfo DeserializeLengthDelimited(global::System.IO.Stream stream, BaseAwardInfo instance) {
      // The varint prefix gives the body length. Adding the current Position turns it into an
      // absolute end offset, so the stream must support Position.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the message is truncated. This differs from
        // the plain loop, where the end of the stream is the normal exit.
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
            instance.ItemID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ItemNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      // A field whose value ran past the limit leaves Position beyond it, and this check turns
      // that into an exception.
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static BaseAwardInfo DeserializeLength(global::System.IO.Stream stream, int length, BaseAwardInfo instance) {
      // The end offset comes from the caller's length instead of a prefix. A length of 0 reads
      // nothing and returns the instance as it was.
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
            instance.ItemID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.ItemNum = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
        }
      }
      
      if (stream.Position != limit)
        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, BaseAwardInfo instance) {
      if (stack == null)
        stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      global::System.IO.MemoryStream stream_ItemID_tmp = stack.Pop();
      
      // Both fields are written even when they are zero. Example: ItemID 5 and ItemNum 300 give 08
      // 05 10 AC 02, five bytes, because 300 needs two varint bytes.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemID);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.ItemNum);
      stack.Push(stream_ItemID_tmp);
    }

    /// <summary>
    /// The MemoryStream grows as needed, and ToArray returns just the bytes that were written.
    /// </summary>
    public static byte[] SerializeToBytes(BaseAwardInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializing to an array first gives the exact length for the varint prefix. For the example
    /// above, the output is 05 followed by those five bytes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, BaseAwardInfo instance) {
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
