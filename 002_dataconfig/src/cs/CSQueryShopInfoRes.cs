/*
 * Models a response with a signed result code and a list of ShopGoodsInfo entries, and converts it
 * to and from protocol buffer bytes. Entries are embedded messages in field 2: each is written
 * with a length prefix and read through ShopGoodsInfo.DeserializeLengthDelimited. To cut
 * allocations, the instance keeps a pool of spare entries. The constructor fills the pool with 50
 * entries, the readers take one from it for each field 2 they meet, and Clear hands the listed
 * entries back. Reusing an instance therefore means calling Clear before reading into it again;
 * otherwise new entries are appended to the old ones.
 */
using System.Collections.Generic;

namespace cs {
  public class CSQueryShopInfoRes
  {
    public CSQueryShopInfoRes()
    {
      // The list exists before Clear runs so that Clear can walk it. The pool is filled here as
      // well, so a new instance holds 50 spare entries and an empty list.
      this.GoodsInfoList = new List<ShopGoodsInfo>();
      InitAllCacheList();
      this.Clear();
    }

    public int RetCode { get; set; }

    public List<ShopGoodsInfo> GoodsInfoList { get; set; }

    /// <summary>
    /// Holds spare entries waiting to be reused. The capacity of 50 matches the count
    /// InitAllCacheList adds.
    /// </summary>
    public List<ShopGoodsInfo> GoodsInfoListCacheList = new List<ShopGoodsInfo>(50);

    public void Clear()
    {
      this.RetCode = (int)0;
      if(this.GoodsInfoList != null) {
        // Each entry is reset and returned to the pool before the list is emptied. The pool grows
        // back by the number of listed entries it did not already hold.
        for(int i = 0; i < this.GoodsInfoList.Count; i++) {
          this.GoodsInfoList[i].Clear();
          ReturnGoodsInfoListElement(this.GoodsInfoList[i]);
        }
      this.GoodsInfoList.Clear();
      }
    }
    public void InitAllCacheList()
    {
      // Emptying the pool first means a repeat call leaves exactly 50 fresh entries and drops any
      // that were there.
      this.GoodsInfoListCacheList.Clear();
      for(int i = 0; i < 50; i++) {
          this.GoodsInfoListCacheList.Add(new ShopGoodsInfo());
      }
    }
    /// <summary>
    /// Takes the pool's first entry, or allocates a new one when the pool is empty, so callers
    /// always get a usable entry. For example, after 50 takes from a full pool, the 51st entry is
    /// newly created.
    /// </summary>
    public ShopGoodsInfo GetFreeGoodsInfoListElement()
    {
        ShopGoodsInfo new_element = null;
        if(this.GoodsInfoListCacheList.Count > 0) {
            new_element = this.GoodsInfoListCacheList[0];
            this.GoodsInfoListCacheList.RemoveAt(0);
        }
        else {
            new_element = new ShopGoodsInfo();
        }
        return new_element;
    }
    public void ReturnGoodsInfoListElement(ShopGoodsInfo element)
    {
        bool found = false;
        // The comparison is by reference, so the same object is never pooled twice, even if it is
        // returned again.
        for(int i = 0; i < this.GoodsInfoListCacheList.Count; i++) {
            if(this.GoodsInfoListCacheList[i] == element) {
                found = true;
                break;
            }
        }
        // The entry is cleared before it is pooled, so a later call to GetFreeGoodsInfoListElement
        // hands out a reset object.
        if(found == false) {
            element.Clear();
            this.GoodsInfoListCacheList.Add(element);
        }
    }

    static public CSQueryShopInfoRes Deserialize(System.IO.Stream stream)
    {
      var instance = new CSQueryShopInfoRes();
      Deserialize(stream, instance);
      return instance;
    }

    static public CSQueryShopInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
    {
      CSQueryShopInfoRes instance = new CSQueryShopInfoRes();
      CSQueryShopInfoRes.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    static public CSQueryShopInfoRes DeserializeLength(System.IO.Stream stream, int length)
    {
      CSQueryShopInfoRes instance = new CSQueryShopInfoRes();
      CSQueryShopInfoRes.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSQueryShopInfoRes Deserialize(byte[] buffer)
    {
      var instance = new CSQueryShopInfoRes();
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	
	public static CSQueryShopInfoRes Deserialize(byte[] buffer, CSQueryShopInfoRes instance)
    {
      using(var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
	

    ///<summary>
    /// Used to merge byte arrays (when reading multiple of the same object type from a stream)
    ///</summary>
    public static CSQueryShopInfoRes Deserialize(System.IO.Stream stream, CSQueryShopInfoRes instance)
    {
      // Restores a list that a caller set to null, so field 2 entries can be added.
      if(instance.GoodsInfoList == null)
        instance.GoodsInfoList = new List<ShopGoodsInfo>();
      while(true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
            break;
              // Byte 8 is field 1 as a varint. Byte 18 is field 2 with wire type 2, which means a
              // length-prefixed embedded message.
              switch (keyByte) {
          	case 8:
              // The 64-bit read cast to int keeps the low 32 bits, which restores negative codes
              // sent as ten-byte varints.
              instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
            case 18:
            {
          		// The entry comes from the pool, is filled in place from the stream, and is then
          		// added to the list.
          		ShopGoodsInfo new_element = instance.GetFreeGoodsInfoListElement();
              instance.GoodsInfoList.Add(ShopGoodsInfo.DeserializeLengthDelimited(stream, new_element));
            continue;
          	}
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field 0 is never valid and signals misaligned input. Other unknown fields are skipped.
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSQueryShopInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryShopInfoRes instance)
    {
      if(instance.GoodsInfoList == null)
        instance.GoodsInfoList = new List<ShopGoodsInfo>();
      // The prefix plus the position after it gives the absolute end of this message.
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
            case 18:
            {
          		ShopGoodsInfo new_element = instance.GetFreeGoodsInfoListElement();
              instance.GoodsInfoList.Add(ShopGoodsInfo.DeserializeLengthDelimited(stream, new_element));
            continue;
          	}
        }
        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      // An entry or skipped field that overruns the limit is rejected here.
      if(stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static CSQueryShopInfoRes DeserializeLength(System.IO.Stream stream, int length, CSQueryShopInfoRes instance)
    {
      if(instance.GoodsInfoList == null)
        instance.GoodsInfoList = new List<ShopGoodsInfo>();
      // Follows the same reading rules, with the body size supplied by the caller.
      long limit = stream.Position + length;
      while(stream.Position < limit) {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
              throw new System.IO.EndOfStreamException();
              switch (keyByte) {
          	case 8:
              instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
            case 18:
            {
          		ShopGoodsInfo new_element = instance.GetFreeGoodsInfoListElement();
              instance.GoodsInfoList.Add(ShopGoodsInfo.DeserializeLengthDelimited(stream, new_element));
            continue;
          	}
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
    /// This is a per-thread stack. Threads other than the first see null, and Serialize then
    /// creates one.
    /// </summary>
    [global::System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    public static void Serialize(System.IO.Stream stream, CSQueryShopInfoRes instance)
    {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // The popped stream serves as a scratch buffer for encoding each entry, so the entry's
      // length is known before its bytes are copied out.
      var ms = stack.Pop();
      stream.WriteByte(8);//Field RetCode 
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (System.UInt64)instance.RetCode);
      if(instance.GoodsInfoList != null)
        foreach(var element in instance.GoodsInfoList)
        {
          stream.WriteByte(18);//Field GoodsInfoList 
          // The buffer is reset between entries so each length covers only the current entry. For
          // example, an entry that encodes to 5 bytes is written as byte 18, then 5, then those 5
          // bytes.
          ms.SetLength(0);
          ShopGoodsInfo.Serialize(ms, element);
          uint msLen = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          ms.WriteTo(stream);
        }
      // Returns the buffer to this thread's stack for the next Serialize call. Each use empties it
      // before writing.
      stack.Push(ms);
    }

    static public byte[] SerializeToBytes(CSQueryShopInfoRes instance)
    {
      using(var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    static public void SerializeLengthDelimited(System.IO.Stream stream, CSQueryShopInfoRes instance)
    {
      // Encoding to an array first gives the length that goes in the prefix.
      byte[] buffer = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
