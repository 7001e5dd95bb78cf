/*
 * Represents a request message with no fields, yet offers the same read and write entry points as
 * the other messages, so callers can treat it the same way. Every key found while reading is
 * skipped, so bytes in the input are consumed and discarded without changing the instance. Writing
 * produces no body bytes, so the length-delimited form is the single byte 0.
 */
namespace cs {
  public class CSQueryGoldShopInfoReq
  {
    public CSQueryGoldShopInfoReq()
    {
      this.Clear();
    }

    /// <summary>
    /// There is nothing to reset. The method keeps the type's Clear call in line with the other
    /// messages.
    /// </summary>
    public void Clear()
    {
    }

    /// <summary>
    /// Consumes the stream to its end, skipping whatever fields it contains.
    /// </summary>
    static public CSQueryGoldShopInfoReq Deserialize(System.IO.Stream stream)
    {
      var instance = new CSQueryGoldShopInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSQueryGoldShopInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSQueryGoldShopInfoReq instance = new CSQueryGoldShopInfoReq();
      CSQueryGoldShopInfoReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    static public CSQueryGoldShopInfoReq DeserializeLength(System.IO.Stream stream, int length)
    {
      CSQueryGoldShopInfoReq instance = new CSQueryGoldShopInfoReq();
      CSQueryGoldShopInfoReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSQueryGoldShopInfoReq Deserialize(byte[] buffer)
    {
      var instance = new CSQueryGoldShopInfoReq();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
	public static CSQueryGoldShopInfoReq Deserialize(byte[] buffer, CSQueryGoldShopInfoReq instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	

    ///<summary>
    /// Used to merge byte arrays (when reading multiple of the same object type from a stream)
    ///</summary>
    public static CSQueryGoldShopInfoReq Deserialize(System.IO.Stream stream, CSQueryGoldShopInfoReq instance)
    {
      // With no known fields, every key goes straight to decoding and skipping. The loop only
      // advances through the stream and checks each key.
      while(true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
            break;
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 cannot occur in valid input and means the reader has lost its place.
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSQueryGoldShopInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryGoldShopInfoReq instance)
    {
      // The varint length prefix plus the current position gives the absolute stop offset. A
      // prefix of 0 makes the loop run zero times.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          // Input that ends before the limit counts as truncation here.
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // A skipped field that runs beyond the limit is caught here, after the loop exits.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CSQueryGoldShopInfoReq DeserializeLength(System.IO.Stream stream, int length, CSQueryGoldShopInfoReq instance)
    {
      // The caller supplies the body size. A length of 0 reads nothing and returns the instance
      // unchanged.
      long limit = stream.Position + length;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// This is a per-thread buffer stack. Only the first thread gets the initializer's value, so
    /// Serialize creates a stack when it finds null.
    /// </summary>
    [global::System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    /// <summary>
    /// Writes nothing to the stream, since the message has no fields.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, CSQueryGoldShopInfoReq instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      stack.Push(ms);
    }

    static public byte[] SerializeToBytes(CSQueryGoldShopInfoReq instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(System.IO.Stream stream, CSQueryGoldShopInfoReq instance)
    {
      // An empty body gives a zero-length array, so only the varint 0 is written.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
