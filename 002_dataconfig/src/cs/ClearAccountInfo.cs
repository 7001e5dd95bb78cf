/*
 * Holds a settlement record and converts it to and from the protocol buffers wire format. The
 * record has a role grade, an experience value, three optional nested RewardInfo messages and a
 * repeated list of DropGoodInfo entries. Each reader walks the stream key by key: it matches
 * one-byte keys for known fields and skips any other field by its wire type. Repeated entries are
 * taken from a per-instance pool of DropGoodInfo objects, and Clear hands them back, so a cleared
 * instance can be refilled with fewer allocations. Writing uses a per-thread stack of scratch
 * MemoryStreams so each nested message can be measured before its length prefix is written.
 */
using System;
using System.IO;
using System.Collections.Generic;

namespace cs
{
  public class ClearAccountInfo
  {
    /// <summary>
    /// Scratch stream stack used only by Serialize. With ThreadStatic, the initializer runs only
    /// for the first thread that touches the class; every other thread sees null here, which is why
    /// Serialize checks for null before popping.
    /// </summary>
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


    /// <summary>
    /// The field initializer has already created the empty pool list before this body runs.
    /// InitAllCacheList fills it with 50 fresh elements. Clear then finds the goods list empty and
    /// the three reward fields still null, so it only zeroes the two numbers.
    /// </summary>
    public ClearAccountInfo()
    {
      this.PickUpGoodsList = new List<cs.DropGoodInfo>();
      
      this.InitAllCacheList();
      this.Clear();
    }
    
    public uint RoleGrade { get; set; }

    public uint CurGetExp { get; set; }

    /// <summary>
    /// Nested messages start null. The readers create one on the first matching key and merge into
    /// the existing object on later ones, and Serialize leaves out any that are null.
    /// </summary>
    public cs.ClearAccountInfo.RewardInfo ExtraRewardInfo { get; set; }

    public List<cs.DropGoodInfo> PickUpGoodsList { get; set; }
    /// <summary>
    /// Pool of reusable DropGoodInfo objects for PickUpGoodsList. The 50 is only the starting
    /// capacity: the pool grows past it when more distinct elements are returned than it held, for
    /// example ones allocated while it was empty.
    /// </summary>
    public List<cs.DropGoodInfo> PickUpGoodsListCacheList = new List<cs.DropGoodInfo>(50);

    public cs.ClearAccountInfo.RewardInfo SpecialRewardInfo { get; set; }

    public cs.ClearAccountInfo.RewardInfo QianJiAward { get; set; }
  
    /// <summary>
    /// Resets the record for reuse without dropping nested objects. Reward messages are cleared in
    /// place, and each goods entry is handed back to the pool before the list is emptied, so the
    /// next read can take the same objects again.
    /// </summary>
    public void Clear()
    {
      RoleGrade = 0;
      CurGetExp = 0;
if (ExtraRewardInfo != null)
      ExtraRewardInfo.Clear();
if (PickUpGoodsList != null)
      {
        for (int i = 0; i < PickUpGoodsList.Count; ++i)
        {
          PickUpGoodsList[i].Clear();
          // The list is emptied only after this loop; emptying it first would leave nothing to
          // return and the entries would not go back to the pool.
          this.ReturnPickUpGoodsListElement(PickUpGoodsList[i]);
        }

        PickUpGoodsList.Clear();
      }
if (SpecialRewardInfo != null)
      SpecialRewardInfo.Clear();
if (QianJiAward != null)
      QianJiAward.Clear();
  }
    
    /// <summary>
    /// Discards whatever the pool held and refills it with 50 new elements. Elements dropped from
    /// the pool this way are not cleared.
    /// </summary>
    public void InitAllCacheList()
    {
      PickUpGoodsListCacheList.Clear();
      for (int i = 0; i < 50; i++)
      {
        PickUpGoodsListCacheList.Add(new cs.DropGoodInfo());
      }
    }

    /// <summary>
    /// Takes the front element of the pool, or allocates a new one when the pool is empty.
    /// RemoveAt(0) shifts the remaining entries down, so each take costs time in proportion to the
    /// pool size. The element is not cleared here; it was cleared when it was returned.
    /// </summary>
    public cs.DropGoodInfo GetFreePickUpGoodsListElement()
    {
      cs.DropGoodInfo res = null;
      if (PickUpGoodsListCacheList.Count > 0)
      {
        res = PickUpGoodsListCacheList[0];
        PickUpGoodsListCacheList.RemoveAt(0);
      }
      else
      {
        res = new cs.DropGoodInfo();
      }

      return res;
    }

    /// <summary>
    /// Puts an element back into the pool, comparing by reference so the same object is never held
    /// twice. Returning an object that is already pooled is ignored, and that object is not cleared
    /// again.
    /// </summary>
    public void ReturnPickUpGoodsListElement(cs.DropGoodInfo element)
    {
      bool isExist = false;
      for (int i = 0; i < PickUpGoodsListCacheList.Count; ++i)
      {
        // The cast to object forces a reference comparison even if DropGoodInfo defines its own
        // equality operator.
        if (((object)PickUpGoodsListCacheList[i] == element))
        {
          isExist = true;
          break;
        }
      }

      if (!isExist)
      {
        element.Clear();
        PickUpGoodsListCacheList.Add(element);
      }
    }
    
    /// <summary>
    /// Reads from the current position to the end of the stream into a new instance.
    /// </summary>
    public static cs.ClearAccountInfo Deserialize(Stream stream)
    {
      cs.ClearAccountInfo instance = new cs.ClearAccountInfo();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body and reads exactly that many bytes.
    /// </summary>
    public static cs.ClearAccountInfo DeserializeLengthDelimited(Stream stream)
    {
      cs.ClearAccountInfo instance = new cs.ClearAccountInfo();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads exactly length bytes from the current position, with no prefix. The stream must
    /// support Position.
    /// </summary>
    public static cs.ClearAccountInfo DeserializeLength(Stream stream, int length)
    {
      cs.ClearAccountInfo instance = new cs.ClearAccountInfo();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the buffer in a MemoryStream and reads to its end, so the buffer must hold exactly one
    /// message.
    /// </summary>
    public static cs.ClearAccountInfo Deserialize(byte[] buffer)
    {
      cs.ClearAccountInfo instance = new cs.ClearAccountInfo();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance rather than a new one. Fields missing from the buffer keep their
    /// present values, and goods entries are appended to the existing list, so call Clear first for
    /// a fresh read.
    /// </summary>
    public static cs.ClearAccountInfo Deserialize(byte[] buffer, cs.ClearAccountInfo instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads keys until ReadByte reports end of stream, so the message must run to the end of the
    /// stream. Reaching the end is the normal exit here, unlike the limited readers, which throw.
    /// </summary>
    public static cs.ClearAccountInfo Deserialize(Stream stream, cs.ClearAccountInfo instance)
    {
// Guards against the list having been set to null through the public setter.
if (instance.PickUpGoodsList == null)
        instance.PickUpGoodsList = new List<cs.DropGoodInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // Each case is a one-byte key: the field number shifted left three bits, plus the wire
        // type. So 8 and 16 are fields 1 and 2 as varints, and 26, 34, 42 and 50 are fields 3 to
        // 6, length-delimited; for example 34 = 4 << 3 | 2.
        switch (keyByte)
        {
          case 8:
            instance.RoleGrade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.CurGetExp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          // A second occurrence of the field merges into the object already present instead of
          // replacing it.
          case 26:
            if (instance.ExtraRewardInfo == null)
              instance.ExtraRewardInfo = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.ExtraRewardInfo);
            continue;
          case 34:
            // Reuses a pooled element, reads it from its own length prefix and appends it to the
            // list.
            cs.DropGoodInfo subBuilderPickUpGoodsList = instance.GetFreePickUpGoodsListElement();
            instance.PickUpGoodsList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, subBuilderPickUpGoodsList));
            continue;
          case 42:
            if (instance.SpecialRewardInfo == null)
              instance.SpecialRewardInfo = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.SpecialRewardInfo);
            continue;
          case 50:
            if (instance.QianJiAward == null)
              instance.QianJiAward = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.QianJiAward);
            continue;
        }
        // A byte that matched no case starts the key of a field this class does not know. ReadKey
        // completes the key, which can span several bytes, and SkipKey moves past its value by
        // wire type, so messages with extra fields still read.
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        // Field number 0 is never valid in the wire format, so it means the stream is misaligned
        // or corrupt.
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static cs.ClearAccountInfo DeserializeLengthDelimited(Stream stream, cs.ClearAccountInfo instance)
    {
if (instance.PickUpGoodsList == null)
        instance.PickUpGoodsList = new List<cs.DropGoodInfo>();
      // The limit is the varint length plus the current position. For example, a length of 12 read
      // when Position is 40 gives a limit of 52, and the loop stops exactly there.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Passing it means a field ran over the
        // boundary, and that throws instead of reading into the next message.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        // Running out of data before the limit is an error here, because the prefix promised more
        // bytes.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.RoleGrade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.CurGetExp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if (instance.ExtraRewardInfo == null)
              instance.ExtraRewardInfo = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.ExtraRewardInfo);
            continue;
          case 34:
            cs.DropGoodInfo subBuilderPickUpGoodsList = instance.GetFreePickUpGoodsListElement();
            instance.PickUpGoodsList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, subBuilderPickUpGoodsList));
            continue;
          case 42:
            if (instance.SpecialRewardInfo == null)
              instance.SpecialRewardInfo = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.SpecialRewardInfo);
            continue;
          case 50:
            if (instance.QianJiAward == null)
              instance.QianJiAward = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.QianJiAward);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
      
    public static cs.ClearAccountInfo DeserializeLength(Stream stream, int length, cs.ClearAccountInfo instance)
    {
if (instance.PickUpGoodsList == null)
        instance.PickUpGoodsList = new List<cs.DropGoodInfo>();
      // Works like the prefixed reader, except the caller supplies the length. A length of 0
      // returns at once with the instance unchanged, apart from the null-list guard.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.RoleGrade = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 16:
            instance.CurGetExp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            continue;
          case 26:
            if (instance.ExtraRewardInfo == null)
              instance.ExtraRewardInfo = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.ExtraRewardInfo);
            continue;
          case 34:
            cs.DropGoodInfo subBuilderPickUpGoodsList = instance.GetFreePickUpGoodsListElement();
            instance.PickUpGoodsList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, subBuilderPickUpGoodsList));
            continue;
          case 42:
            if (instance.SpecialRewardInfo == null)
              instance.SpecialRewardInfo = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.SpecialRewardInfo);
            continue;
          case 50:
            if (instance.QianJiAward == null)
              instance.QianJiAward = cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream);
            else
              cs.ClearAccountInfo.RewardInfo.DeserializeLengthDelimited(stream, instance.QianJiAward);
            continue;
        }
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }
    
    
    /// <summary>
    /// Writes fields in field-number order. RoleGrade and CurGetExp are written even when zero, so
    /// their keys always appear. Null nested messages and a null list are left out, and each goods
    /// entry gets its own key 34.
    /// </summary>
    public static void Serialize(Stream stream, cs.ClearAccountInfo instance)
    {
      // Threads other than the first see the ThreadStatic field as null and create their own stack
      // here.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      // One scratch stream serves every nested message in this call. Each message is written to it
      // to learn its size, the size goes out as the varint prefix, and then the bytes are copied
      // to the output.
      MemoryStream tmpStream = stack.Pop();
      
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.RoleGrade);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.CurGetExp);
      if(instance.ExtraRewardInfo != null)
      {
        stream.WriteByte(26);
        // SetLength(0) discards the previous message's bytes, so the measured length covers only
        // this one.
        tmpStream.SetLength(0);
        cs.ClearAccountInfo.RewardInfo.Serialize(tmpStream, instance.ExtraRewardInfo);
        uint msgSize2 = (uint)tmpStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msgSize2);
        tmpStream.WriteTo(stream);
      }
      if (instance.PickUpGoodsList != null)
      {
        foreach (cs.DropGoodInfo i31 in instance.PickUpGoodsList)
        {
          stream.WriteByte(34);
          tmpStream.SetLength(0);
          cs.DropGoodInfo.Serialize(tmpStream, i31);
          uint msgSize32 = (uint)tmpStream.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msgSize32);
          tmpStream.WriteTo(stream);
        }
      }
      if(instance.SpecialRewardInfo != null)
      {
        stream.WriteByte(42);
        tmpStream.SetLength(0);
        cs.ClearAccountInfo.RewardInfo.Serialize(tmpStream, instance.SpecialRewardInfo);
        uint msgSize33 = (uint)tmpStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msgSize33);
        tmpStream.WriteTo(stream);
      }
      if(instance.QianJiAward != null)
      {
        stream.WriteByte(50);
        tmpStream.SetLength(0);
        cs.ClearAccountInfo.RewardInfo.Serialize(tmpStream, instance.QianJiAward);
        uint msgSize34 = (uint)tmpStream.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msgSize34);
        tmpStream.WriteTo(stream);
      }
      // Returns the scratch stream to the stack so the next call on this thread can reuse it.
      stack.Push(tmpStream);
    }

    /// <summary>
    /// Writes into a growable MemoryStream and copies its contents out with ToArray.
    /// </summary>
    public static byte[] SerializeToBytes(cs.ClearAccountInfo instance)
    {
      using (var ms = new MemoryStream())
      {
        cs.ClearAccountInfo.Serialize(ms, instance);
        return ms.ToArray();
      }
    }
    
    /// <summary>
    /// Serializes to a byte array first, because the varint length prefix must be known before the
    /// body is written. DeserializeLengthDelimited reads this layout back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, cs.ClearAccountInfo instance)
    {
      byte[] buffer = cs.ClearAccountInfo.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
      
    /// <summary>
    /// Nested reward message with two counters and a repeated goods list. It uses the same pooling,
    /// reading and writing scheme as the outer class, with its own pool and scratch stack.
    /// </summary>
    public class RewardInfo
    {
      [System.ThreadStatic]
      private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();


      /// <summary>
      /// Fills the pool with 50 elements. Clear then only zeroes Exp and Gold, because the goods
      /// list is new and empty.
      /// </summary>
      public RewardInfo()
      {
        this.GoodsList = new List<cs.DropGoodInfo>();
        
        this.InitAllCacheList();
        this.Clear();
      }
      
      public uint Exp { get; set; }

      public uint Gold { get; set; }

      public List<cs.DropGoodInfo> GoodsList { get; set; }
      public List<cs.DropGoodInfo> GoodsListCacheList = new List<cs.DropGoodInfo>(50);

      /// <summary>
      /// Hands each goods entry back to this instance's pool before emptying the list, so the
      /// reward can be refilled from the same objects when the outer message is read again.
      /// </summary>
      public void Clear()
      {
        Exp = 0;
        Gold = 0;
if (GoodsList != null)
        {
          for (int i = 0; i < GoodsList.Count; ++i)
          {
            GoodsList[i].Clear();
            this.ReturnGoodsListElement(GoodsList[i]);
          }

          GoodsList.Clear();
        }
    }
      
      public void InitAllCacheList()
      {
        GoodsListCacheList.Clear();
        for (int i = 0; i < 50; i++)
        {
          GoodsListCacheList.Add(new cs.DropGoodInfo());
        }
      }

      /// <summary>
      /// Takes from the front of the pool, with the same shifting cost as the outer class, or
      /// allocates when the pool is empty. Nothing is cleared on the way out.
      /// </summary>
      public cs.DropGoodInfo GetFreeGoodsListElement()
      {
        cs.DropGoodInfo res = null;
        if (GoodsListCacheList.Count > 0)
        {
          res = GoodsListCacheList[0];
          GoodsListCacheList.RemoveAt(0);
        }
        else
        {
          res = new cs.DropGoodInfo();
        }

        return res;
      }

      /// <summary>
      /// The reference check keeps an object from entering the pool twice; only new arrivals are
      /// cleared and appended.
      /// </summary>
      public void ReturnGoodsListElement(cs.DropGoodInfo element)
      {
        bool isExist = false;
        for (int i = 0; i < GoodsListCacheList.Count; ++i)
        {
          if (((object)GoodsListCacheList[i] == element))
          {
            isExist = true;
            break;
          }
        }

        if (!isExist)
        {
          element.Clear();
          GoodsListCacheList.Add(element);
        }
      }
      
      public static cs.ClearAccountInfo.RewardInfo Deserialize(Stream stream)
      {
        cs.ClearAccountInfo.RewardInfo instance = new cs.ClearAccountInfo.RewardInfo();
        Deserialize(stream, instance);
        return instance;
      }

      public static cs.ClearAccountInfo.RewardInfo DeserializeLengthDelimited(Stream stream)
      {
        cs.ClearAccountInfo.RewardInfo instance = new cs.ClearAccountInfo.RewardInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static cs.ClearAccountInfo.RewardInfo DeserializeLength(Stream stream, int length)
      {
        cs.ClearAccountInfo.RewardInfo instance = new cs.ClearAccountInfo.RewardInfo();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      public static cs.ClearAccountInfo.RewardInfo Deserialize(byte[] buffer)
      {
        cs.ClearAccountInfo.RewardInfo instance = new cs.ClearAccountInfo.RewardInfo();
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static cs.ClearAccountInfo.RewardInfo Deserialize(byte[] buffer, cs.ClearAccountInfo.RewardInfo instance)
      {
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Here key 26 (field 3) is the repeated goods list, not a nested reward as in the outer
      /// class; keys 8 and 16 carry Exp and Gold.
      /// </summary>
      public static cs.ClearAccountInfo.RewardInfo Deserialize(Stream stream, cs.ClearAccountInfo.RewardInfo instance)
      {
if (instance.GoodsList == null)
          instance.GoodsList = new List<cs.DropGoodInfo>();
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            break;
          switch (keyByte)
          {
            case 8:
              instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Gold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 26:
              // Appended to whatever GoodsList already holds; the list is not emptied first.
              cs.DropGoodInfo subBuilderGoodsList = instance.GetFreeGoodsListElement();
              instance.GoodsList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, subBuilderGoodsList));
              continue;
          }
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }

      public static cs.ClearAccountInfo.RewardInfo DeserializeLengthDelimited(Stream stream, cs.ClearAccountInfo.RewardInfo instance)
      {
if (instance.GoodsList == null)
          instance.GoodsList = new List<cs.DropGoodInfo>();
        // The outer readers call this for keys 26, 42 and 50. It consumes exactly one prefixed
        // reward and leaves the stream at the next outer key.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true)
        {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Gold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 26:
              cs.DropGoodInfo subBuilderGoodsList = instance.GetFreeGoodsListElement();
              instance.GoodsList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, subBuilderGoodsList));
              continue;
          }
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }
      
      /// <summary>
      /// Same loop and end checks as the prefixed reader, with the byte count given by the caller.
      /// </summary>
      public static cs.ClearAccountInfo.RewardInfo DeserializeLength(Stream stream, int length, cs.ClearAccountInfo.RewardInfo instance)
      {
if (instance.GoodsList == null)
          instance.GoodsList = new List<cs.DropGoodInfo>();
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position >= limit)
          {
            if (stream.Position == limit)
              break;
            else
              throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
          }
          int keyByte = stream.ReadByte();
          if (keyByte == -1)
            throw new System.IO.EndOfStreamException();
          switch (keyByte)
          {
            case 8:
              instance.Exp = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 16:
              instance.Gold = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              continue;
            case 26:
              cs.DropGoodInfo subBuilderGoodsList = instance.GetFreeGoodsListElement();
              instance.GoodsList.Add(DropGoodInfo.DeserializeLengthDelimited(stream, subBuilderGoodsList));
              continue;
          }
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
      }
    
    
      /// <summary>
      /// Exp and Gold are always written. Each goods entry is measured in the scratch stream and
      /// written as key 26, its varint size and its bytes, and nothing is written for a null list.
      /// </summary>
      public static void Serialize(Stream stream, cs.ClearAccountInfo.RewardInfo instance)
      {
        if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        MemoryStream tmpStream = stack.Pop();
      
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Exp);
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) instance.Gold);
        if (instance.GoodsList != null)
        {
          foreach (cs.DropGoodInfo i26 in instance.GoodsList)
          {
            stream.WriteByte(26);
            tmpStream.SetLength(0);
            cs.DropGoodInfo.Serialize(tmpStream, i26);
            uint msgSize27 = (uint)tmpStream.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msgSize27);
            tmpStream.WriteTo(stream);
          }
        }
        stack.Push(tmpStream);
      }

      public static byte[] SerializeToBytes(cs.ClearAccountInfo.RewardInfo instance)
      {
        using (var ms = new MemoryStream())
        {
          cs.ClearAccountInfo.RewardInfo.Serialize(ms, instance);
          return ms.ToArray();
        }
      }
    
      /// <summary>
      /// Produces the same prefix-plus-body layout that the outer Serialize builds by hand for keys
      /// 26, 42 and 50.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, cs.ClearAccountInfo.RewardInfo instance)
      {
        byte[] buffer = cs.ClearAccountInfo.RewardInfo.SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
    }


  }
}
