/*
 * Holds a single unsigned ID and converts it to and from the protocol buffer wire format, where it
 * is field 1 encoded as a varint. The public Deserialize overloads all funnel into one of three
 * stream readers, which differ only in where they stop: at the end of the stream, at a length read
 * from a varint prefix, or at a byte count the caller gives. Serialize writes the key and value
 * directly. SerializeToBytes and SerializeLengthDelimited build on Serialize, and the latter
 * encodes the whole body first so that its length can be written ahead of it.
 */
namespace cs {
  public class CSQueryGoldShopGoodsInfoReq
  {
    public CSQueryGoldShopGoodsInfoReq()
    {
      this.Clear();
    }

    public uint GoodsID { get; set; }

    /// <summary>
    /// Resets GoodsID to 0. A fresh instance has the same value because the constructor calls this.
    /// </summary>
    public void Clear()
    {
      this.GoodsID = (uint)0;
    }

    /// <summary>
    /// Reads until the stream runs out, so the stream must hold exactly one message with nothing
    /// after it.
    /// </summary>
    static public CSQueryGoldShopGoodsInfoReq Deserialize(System.IO.Stream stream)
    {
      var instance = new CSQueryGoldShopGoodsInfoReq();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSQueryGoldShopGoodsInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSQueryGoldShopGoodsInfoReq instance = new CSQueryGoldShopGoodsInfoReq();
      CSQueryGoldShopGoodsInfoReq.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    static public CSQueryGoldShopGoodsInfoReq DeserializeLength(System.IO.Stream stream, int length)
    {
      CSQueryGoldShopGoodsInfoReq instance = new CSQueryGoldShopGoodsInfoReq();
      CSQueryGoldShopGoodsInfoReq.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSQueryGoldShopGoodsInfoReq Deserialize(byte[] buffer)
    {
      var instance = new CSQueryGoldShopGoodsInfoReq();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
	/// <summary>
	/// Fills the supplied instance instead of a new one. A field present in the buffer overwrites
	/// the current value, and a field that is absent leaves it as it was.
	/// </summary>
	public static CSQueryGoldShopGoodsInfoReq Deserialize(byte[] buffer, CSQueryGoldShopGoodsInfoReq instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	

    ///<summary>
    /// Used to merge byte arrays (when reading multiple of the same object type from a stream)
    ///</summary>
    public static CSQueryGoldShopGoodsInfoReq Deserialize(System.IO.Stream stream, CSQueryGoldShopGoodsInfoReq instance)
    {
      while(true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
            break;
              // Key byte 8 is field 1 with wire type 0 (varint), from (1 << 3) | 0. Any other byte
              // starts a key that may span several bytes, and that key is decoded and skipped.
              if (keyByte == 8) {
              instance.GoodsID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        } else {
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // A decoded field number of 0 is never valid in the format, so it signals corrupt or
        // misaligned input rather than an unknown field.
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      }
      return instance;
    }

    public static CSQueryGoldShopGoodsInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryGoldShopGoodsInfoReq instance)
    {
      // The varint prefix gives the body size, and adding the position after the prefix turns it
      // into an absolute end offset. For example, prefix 3 read when Position is then 10 gives
      // limit 13. The stream must support Position.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          // Inside a bounded body, running out of bytes before the limit means truncated input. In
          // the unbounded reader it just ends the loop.
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
              if (keyByte == 8) {
              instance.GoodsID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        } else {
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      }
      // A field whose value extends beyond the limit leaves Position past it. The loop still
      // exits, but this check rejects the message.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CSQueryGoldShopGoodsInfoReq DeserializeLength(System.IO.Stream stream, int length, CSQueryGoldShopGoodsInfoReq instance)
    {
      // Works like the length-delimited reader, except that the byte count comes from the caller
      // instead of a prefix in the stream.
      long limit = stream.Position + length;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
              if (keyByte == 8) {
              instance.GoodsID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        } else {
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      }
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    /// <summary>
    /// ThreadStatic gives each thread its own stack, but the initializer runs only on the first
    /// thread that touches the class. Other threads start with null, which is why Serialize checks
    /// for it.
    /// </summary>
    [global::System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    public static void Serialize(System.IO.Stream stream, CSQueryGoldShopGoodsInfoReq instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      // The field is written even when GoodsID is 0, so the encoding is never empty. For example,
      // GoodsID 300 becomes bytes 08 AC 02.
      stream.WriteByte(8);//Field GoodsID 
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.GoodsID);
      stack.Push(ms);
    }

    static public byte[] SerializeToBytes(CSQueryGoldShopGoodsInfoReq instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(System.IO.Stream stream, CSQueryGoldShopGoodsInfoReq instance)
    {
      // The body is encoded into a separate array first because its length has to come before it.
      // With GoodsID 300 the output is 03 08 AC 02.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
