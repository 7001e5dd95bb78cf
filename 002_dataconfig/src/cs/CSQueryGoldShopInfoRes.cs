/*
 * Models a response that carries a signed result code and a list of unsigned shop IDs, and
 * converts it to and from protocol buffer bytes. The result code is field 1, sent as a 64-bit
 * varint so that negative values survive the round trip. Each list entry is a separate field 2
 * varint. The three stream readers share the same field handling and differ only in how they find
 * the end of the message, and the wrappers over byte arrays and fresh instances all route through
 * them. Reading into an existing instance appends to its list, so Clear must be called first when
 * an instance is reused.
 */
using System.Collections.Generic;

namespace cs {
  public class CSQueryGoldShopInfoRes
  {
    public CSQueryGoldShopInfoRes()
    {
      // The list is created before Clear so that Clear has a list to empty. Afterwards a new
      // instance starts with RetCode 0 and no IDs.
      this.GoldShopIDList = new List<uint>();
      this.Clear();
    }

    public int RetCode { get; set; }

    public List<uint> GoldShopIDList { get; set; }

    public void Clear()
    {
      this.RetCode = (int)0;
      // The list is cleared in place instead of replaced, so a reference a caller holds to it is
      // still the instance's list.
      if(this.GoldShopIDList != null) {
      	this.GoldShopIDList.Clear();
      }
    }

    static public CSQueryGoldShopInfoRes Deserialize(System.IO.Stream stream)
    {
      var instance = new CSQueryGoldShopInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSQueryGoldShopInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSQueryGoldShopInfoRes instance = new CSQueryGoldShopInfoRes();
      CSQueryGoldShopInfoRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    static public CSQueryGoldShopInfoRes DeserializeLength(System.IO.Stream stream, int length)
    {
      CSQueryGoldShopInfoRes instance = new CSQueryGoldShopInfoRes();
      CSQueryGoldShopInfoRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSQueryGoldShopInfoRes Deserialize(byte[] buffer)
    {
      var instance = new CSQueryGoldShopInfoRes();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
	public static CSQueryGoldShopInfoRes Deserialize(byte[] buffer, CSQueryGoldShopInfoRes instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	

    ///<summary>
    /// Used to merge byte arrays (when reading multiple of the same object type from a stream)
    ///</summary>
    public static CSQueryGoldShopInfoRes Deserialize(System.IO.Stream stream, CSQueryGoldShopInfoRes instance)
    {
      // The property has a public setter and may have been set to null. Recreating the list here
      // lets field 2 values be added.
      if(instance.GoldShopIDList == null)
        instance.GoldShopIDList = new List<uint>();
      while(true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
            break;
              // Byte 8 is field 1 as a varint and byte 16 is field 2 as a varint. Each matching
              // case reads its value and moves on to the next key, bypassing the generic key
              // handling below.
              switch (keyByte) {
          	case 8:
              // Reading 64 bits and casting to int keeps the low 32 bits, which restores negative
              // codes. For example, -1 arrives as ten bytes of all-ones and casts back to -1.
              instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          	case 16:
              // Each occurrence adds one ID in stream order, so repeated keys build up the list
              // and duplicate IDs are kept.
              instance.GoldShopIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
          continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field 0 never occurs in valid input. Unknown nonzero fields are skipped instead.
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSQueryGoldShopInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryGoldShopInfoRes instance)
    {
      if(instance.GoldShopIDList == null)
        instance.GoldShopIDList = new List<uint>();
      // The end offset is the prefixed body size plus the position after the prefix. For example,
      // prefix 4 read when Position is 20 gives limit 24.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
              switch (keyByte) {
          	case 8:
              instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          	case 16:
              instance.GoldShopIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
          continue;
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // Throws when a field's value extends past the limit.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CSQueryGoldShopInfoRes DeserializeLength(System.IO.Stream stream, int length, CSQueryGoldShopInfoRes instance)
    {
      if(instance.GoldShopIDList == null)
        instance.GoldShopIDList = new List<uint>();
      // Uses a length given by the caller instead of a prefix in the stream, and otherwise reads
      // the same way.
      long limit = stream.Position + length;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
              switch (keyByte) {
          	case 8:
              instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
          	case 16:
              instance.GoldShopIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
          continue;
        }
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
    /// There is one stack per thread. Threads other than the first see null until Serialize creates
    /// their stack.
    /// </summary>
    [global::System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    public static void Serialize(System.IO.Stream stream, CSQueryGoldShopInfoRes instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var ms = stack.Pop();
      // RetCode is always written, even when it is 0. A negative code is widened to 64 bits first
      // and takes ten bytes.
      stream.WriteByte(8);//Field RetCode 
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.RetCode);
      // A null list writes no field 2 entries, the same result as an empty list.
      if(instance.GoldShopIDList != null)
        foreach(var element in instance.GoldShopIDList)
        {
          // Each ID gets its own key. For example, IDs 1 and 2 give bytes 10 01 10 02.
          stream.WriteByte(16);//Field GoldShopIDList 
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, element);
        }
      stack.Push(ms);
    }

    static public byte[] SerializeToBytes(CSQueryGoldShopInfoRes instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(System.IO.Stream stream, CSQueryGoldShopInfoRes instance)
    {
      // The body is encoded to an array first so its length can be written before it. RetCode 0
      // with IDs [1] gives body 08 00 10 01, so the output is 04 08 00 10 01.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
