/*
 * Decodes and encodes a protobuf message holding a repeated nested OwnerInfo as field 1; each
 * OwnerInfo carries a required ActorUID (field 1) and a repeated OwnerUidList of MyUint64 (field
 * 2). Both levels keep a per-instance pool of pre-built list elements. Deserializing takes
 * elements from the pool and appends them, and Clear resets every list element and hands it back,
 * so clearing and deserializing again reuses the same objects. Each nested message is written by
 * serializing it into a scratch stream from a per-thread stack, so its length can be written
 * before its bytes.
 */
using System;
using System.Collections.Generic;
namespace cs
{
  public class CSMonsterOwnerNotify
  {
    /// <summary>
    /// Pool of free OwnerInfo objects owned by this instance. It starts with 50 entries, and each
    /// entry builds its own 50-element MyUint64 pool, so constructing one message allocates 50
    /// OwnerInfo and 2,500 MyUint64 objects up front.
    /// </summary>
    public List<OwnerInfo> OwnerInfoListCacheList = new List<OwnerInfo>(50);
    public CSMonsterOwnerNotify()
    {
      OwnerInfoList = new List<OwnerInfo>();
      InitAllCacheList();
      Clear();
    }
    public List<CSMonsterOwnerNotify.OwnerInfo> OwnerInfoList { get; set; }
    /// <summary>
    /// Each element is cleared and returned to the pool before the list is emptied; from then on
    /// the pool owns those objects, so a reference kept from the old list will see them cleared and
    /// later refilled.
    /// </summary>
    public void Clear()
    {
      if (OwnerInfoList != null)
      {
        for (var i = 0; i < OwnerInfoList.Count; i++)
        {
          OwnerInfoList[i].Clear();
          ReturnOwnerInfoListElement(OwnerInfoList[i]);
        }
        OwnerInfoList.Clear();
      }
    }
    /// <summary>
    /// Discards whatever the pool held and refills it with 50 new elements; elements currently in
    /// OwnerInfoList are not touched.
    /// </summary>
    public void InitAllCacheList()
    {
      OwnerInfoListCacheList.Clear();
      for (var i = 0; i < 50; i++)
      {
        OwnerInfoListCacheList.Add(new OwnerInfo());
      }
    }
    /// <summary>
    /// Takes the first pooled element, or allocates a new one when the pool is empty, so the list
    /// size has no upper limit; RemoveAt(0) shifts the remaining entries, which costs time
    /// proportional to the pool size.
    /// </summary>
    public OwnerInfo GetFreeOwnerInfoListElement()
    {
      OwnerInfo element = null;
      if (OwnerInfoListCacheList.Count > 0)
      {
        element = OwnerInfoListCacheList[0];
        OwnerInfoListCacheList.RemoveAt(0);
      } else
      {
        element = new OwnerInfo();
      }
      return element;
    }
    /// <summary>
    /// The reference-equality scan keeps an element from being pooled twice, which would let two
    /// later list entries share one object; an element not already pooled is cleared before it is
    /// added.
    /// </summary>
    public void ReturnOwnerInfoListElement(CSMonsterOwnerNotify.OwnerInfo element)
    {
      bool exist = false;
      for (var i = 0; i < OwnerInfoListCacheList.Count; i++)
      {
        if (OwnerInfoListCacheList[i] == element)
        {
          exist = true;
          break;
        }
      }
      if (!exist)
      {
        element.Clear();
        OwnerInfoListCacheList.Add(element);
      }
    }
    
    public static CSMonsterOwnerNotify Deserialize(System.IO.Stream stream)
    {
      var instance = new CSMonsterOwnerNotify();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static CSMonsterOwnerNotify DeserializeLengthDelimited(System.IO.Stream stream)
    {
      var instance = new CSMonsterOwnerNotify();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static CSMonsterOwnerNotify DeserializeLength(System.IO.Stream stream, int length)
    {
      var instance = new CSMonsterOwnerNotify();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    public static CSMonsterOwnerNotify Deserialize(byte[] buffer)
    {
      var instance = new CSMonsterOwnerNotify();
      using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    public static CSMonsterOwnerNotify Deserialize(byte[] buffer, CSMonsterOwnerNotify instance)
    {
      using (var ms = new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Entries are appended to the existing OwnerInfoList, so deserializing into a reused instance
    /// without calling Clear first keeps the old entries ahead of the new ones.
    /// </summary>
    public static CSMonsterOwnerNotify Deserialize(System.IO.Stream stream, CSMonsterOwnerNotify instance)
    {
      if(instance.OwnerInfoList == null)
      instance.OwnerInfoList = new List<CSMonsterOwnerNotify.OwnerInfo>();
      while (true)
      {
        int key = stream.ReadByte();
        if (key == -1)
        break;
        // The expected tag is (1 << 3) + 2 = 10, which is field 1 with the length-delimited wire
        // type.
        if(key == (1 << 3) + (int)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
        {
          // The pooled element is filled in place by the nested reader, which reads its own length
          // prefix and stops at that boundary.
          OwnerInfo ownerInfoListCacheListElement = instance.GetFreeOwnerInfoListElement();
          instance.OwnerInfoList.Add(CSMonsterOwnerNotify.OwnerInfo.DeserializeLengthDelimited(stream, ownerInfoListCacheListElement));
        }
        else
        {
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        }
      }
      
      return instance;
    }
    
    public static CSMonsterOwnerNotify DeserializeLengthDelimited(System.IO.Stream stream, CSMonsterOwnerNotify instance)
    {
      if(instance.OwnerInfoList == null)
      instance.OwnerInfoList = new List<CSMonsterOwnerNotify.OwnerInfo>();
      // limit counts from the position after the length prefix; e.g. a prefix of 20 read from
      // position 0 gives limit 21.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
        throw new System.IO.EndOfStreamException();
        if(key == (1 << 3) + (int)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
        {
          OwnerInfo ownerInfoListCacheListElement = instance.GetFreeOwnerInfoListElement();
          instance.OwnerInfoList.Add(CSMonsterOwnerNotify.OwnerInfo.DeserializeLengthDelimited(stream, ownerInfoListCacheListElement));
        }
        else
        {
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        }
      };
      // Overshooting limit means a nested element's declared length reached past the end of this
      // message.
      if (stream.Position != limit)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static CSMonsterOwnerNotify DeserializeLength(System.IO.Stream stream, int length, CSMonsterOwnerNotify instance)
    {
      if(instance.OwnerInfoList == null)
      instance.OwnerInfoList = new List<CSMonsterOwnerNotify.OwnerInfo>();
      // The caller-supplied length counts from the current position, and no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit)
      {
        int key = stream.ReadByte();
        if (key == -1)
        throw new System.IO.EndOfStreamException();
        if(key == (1 << 3) + (int)SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
        {
          OwnerInfo ownerInfoListCacheListElement = instance.GetFreeOwnerInfoListElement();
          instance.OwnerInfoList.Add(CSMonsterOwnerNotify.OwnerInfo.DeserializeLengthDelimited(stream, ownerInfoListCacheListElement));
        }
        else
        {
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        }
      };
      if (stream.Position != limit)
      throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
      return instance;
    }
    
    public static void Serialize(System.IO.Stream stream, CSMonsterOwnerNotify instance)
    {
      // stack is ThreadStatic, so any thread other than the one that ran the class initializer
      // finds it null and creates its own.
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msWriter = stack.Pop();
      if (instance.OwnerInfoList != null)
      {
        foreach (var ownerInfoListItem in instance.OwnerInfoList)
        {
          // Each element is written as tag 10, then its byte length as a varint, then its bytes.
          // msWriter is truncated before each element so the length covers only that element; e.g.
          // an element serializing to 7 bytes is written as 0A 07 followed by those 7 bytes.
          stream.WriteByte(10);
          msWriter.SetLength(0);
          // OwnerInfo declares its own ThreadStatic stack field, so the nested Serialize takes its
          // scratch stream from a separate per-thread stack.
          CSMonsterOwnerNotify.OwnerInfo.Serialize(msWriter, ownerInfoListItem);
          var msLength = (uint)msWriter.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
          msWriter.WriteTo(stream);
        }
      }
      stack.Push(msWriter);
    }
    
    public static byte[] SerializeToBytes(CSMonsterOwnerNotify instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CSMonsterOwnerNotify instance)
    {
      byte[] protoBytes = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
      stream.Write(protoBytes, 0, protoBytes.Length);
    }
    [System.ThreadStatic]
    private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    
    /// <summary>
    /// Nested message with a required ActorUID (field 1) and a repeated OwnerUidList (field 2). It
    /// keeps its own pool of MyUint64 elements, managed the same way as the outer OwnerInfo pool.
    /// </summary>
    public class OwnerInfo
    {
      public List<MyUint64> OwnerUidListCacheList = new List<MyUint64>(50);
      public OwnerInfo()
      {
        OwnerUidList = new List<MyUint64>();
        InitAllCacheList();
        Clear();
      }
      /// <summary>
      /// ActorUID starts as null after construction, because Clear only clears an existing value,
      /// and Serialize throws while it is null. A pooled element that was used before keeps its
      /// cleared ActorUID object, which the readers then refill in place.
      /// </summary>
      public MyUint64 ActorUID { get; set; }
      public List<MyUint64> OwnerUidList { get; set; }
      /// <summary>
      /// ActorUID is cleared but kept, while list elements are handed back to
      /// OwnerUidListCacheList.
      /// </summary>
      public void Clear()
      {
        if (ActorUID != null)
        {
          ActorUID.Clear();
        }
        if (OwnerUidList != null)
        {
          for (var i = 0; i < OwnerUidList.Count; i++)
          {
            OwnerUidList[i].Clear();
            ReturnOwnerUidListElement(OwnerUidList[i]);
          }
          OwnerUidList.Clear();
        }
      }
      public void InitAllCacheList()
      {
        OwnerUidListCacheList.Clear();
        for (var i = 0; i < 50; i++)
        {
          OwnerUidListCacheList.Add(new MyUint64());
        }
      }
      public MyUint64 GetFreeOwnerUidListElement()
      {
        MyUint64 element = null;
        if (OwnerUidListCacheList.Count > 0)
        {
          element = OwnerUidListCacheList[0];
          OwnerUidListCacheList.RemoveAt(0);
        } else
        {
          element = new MyUint64();
        }
        return element;
      }
      public void ReturnOwnerUidListElement(MyUint64 element)
      {
        bool exist = false;
        for (var i = 0; i < OwnerUidListCacheList.Count; i++)
        {
          if (OwnerUidListCacheList[i] == element)
          {
            exist = true;
            break;
          }
        }
        if (!exist)
        {
          element.Clear();
          OwnerUidListCacheList.Add(element);
        }
      }
      
      public static OwnerInfo Deserialize(System.IO.Stream stream)
      {
        var instance = new OwnerInfo();
        Deserialize(stream, instance);
        return instance;
      }
      
      public static OwnerInfo DeserializeLengthDelimited(System.IO.Stream stream)
      {
        var instance = new OwnerInfo();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      
      public static OwnerInfo DeserializeLength(System.IO.Stream stream, int length)
      {
        var instance = new OwnerInfo();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      
      public static OwnerInfo Deserialize(byte[] buffer)
      {
        var instance = new OwnerInfo();
        using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
        return instance;
      }
      
      public static OwnerInfo Deserialize(byte[] buffer, OwnerInfo instance)
      {
        using (var ms = new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
        return instance;
      }
      
      /// <summary>
      /// A repeated tag 10 merges into the existing ActorUID object instead of replacing it, and
      /// OwnerUidList entries are appended to whatever the list already holds.
      /// </summary>
      public static OwnerInfo Deserialize(System.IO.Stream stream, OwnerInfo instance)
      {
        if(instance.OwnerUidList == null)
        instance.OwnerUidList = new List<MyUint64>();
        while (true)
        {
          int key = stream.ReadByte();
          if (key == -1)
          break;
          switch (key)
          {
            // Tag 10 is field 1 and tag 18 is (2 << 3) + 2, field 2, both length-delimited. A null
            // ActorUID gets a new object read from the stream; otherwise the existing one is
            // refilled in place.
            case 10:
            if(instance.ActorUID == null)
            instance.ActorUID = MyUint64.DeserializeLengthDelimited(stream);
            else
            MyUint64.DeserializeLengthDelimited(stream, instance.ActorUID);
            continue;
            case 18:
            // Each OwnerUidList entry comes from the pool and is appended, so a list that was not
            // cleared keeps growing.
            MyUint64 myUint64ownerUidListCacheListElement = instance.GetFreeOwnerUidListElement();
            instance.OwnerUidList.Add(MyUint64.DeserializeLengthDelimited(stream, myUint64ownerUidListCacheListElement));
            continue;
          }
          
          
          
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        }
        
        return instance;
      }
      
      public static OwnerInfo DeserializeLengthDelimited(System.IO.Stream stream, OwnerInfo instance)
      {
        if(instance.OwnerUidList == null)
        instance.OwnerUidList = new List<MyUint64>();
        // limit covers only the bytes after the length prefix, which is how the outer Serialize
        // writes each element's prefix.
        long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
        while (stream.Position < limit)
        {
          int key = stream.ReadByte();
          if (key == -1)
          throw new System.IO.EndOfStreamException();
          switch (key)
          {
            case 10:
            if(instance.ActorUID == null)
            instance.ActorUID = MyUint64.DeserializeLengthDelimited(stream);
            else
            MyUint64.DeserializeLengthDelimited(stream, instance.ActorUID);
            continue;
            case 18:
            MyUint64 myUint64ownerUidListCacheListElement = instance.GetFreeOwnerUidListElement();
            instance.OwnerUidList.Add(MyUint64.DeserializeLengthDelimited(stream, myUint64ownerUidListCacheListElement));
            continue;
          }
          
          
          
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        };
        // Position past limit means a nested ActorUID or OwnerUidList entry ran over this
        // element's declared length.
        if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
      }
      
      public static OwnerInfo DeserializeLength(System.IO.Stream stream, int length, OwnerInfo instance)
      {
        if(instance.OwnerUidList == null)
        instance.OwnerUidList = new List<MyUint64>();
        // The caller-supplied length is measured from the current position, and no prefix is read.
        long limit = stream.Position + length;
        while (stream.Position < limit)
        {
          int key = stream.ReadByte();
          if (key == -1)
          throw new System.IO.EndOfStreamException();
          switch (key)
          {
            case 10:
            if(instance.ActorUID == null)
            instance.ActorUID = MyUint64.DeserializeLengthDelimited(stream);
            else
            MyUint64.DeserializeLengthDelimited(stream, instance.ActorUID);
            continue;
            case 18:
            MyUint64 myUint64ownerUidListCacheListElement = instance.GetFreeOwnerUidListElement();
            instance.OwnerUidList.Add(MyUint64.DeserializeLengthDelimited(stream, myUint64ownerUidListCacheListElement));
            continue;
          }
          
          
          
          SilentOrbit.ProtocolBuffers.Key k = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
          switch (k.Field)
          {
            case 0:
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            default:
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
            break;
          }
        };
        if (stream.Position != limit)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
        return instance;
      }
      
      public static void Serialize(System.IO.Stream stream, OwnerInfo instance)
      {
        if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        var msWriter = stack.Pop();
        // ActorUID is required, so a null value stops serialization with an exception before
        // anything is written to stream.
        if (instance.ActorUID == null)
        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("ActorUID is required by the proto specification.");
        // ActorUID is written as tag 10, then its length, then its bytes, using the same truncate,
        // serialize, measure and copy steps as the list entries.
        stream.WriteByte(10);
        msWriter.SetLength(0);
        MyUint64.Serialize(msWriter, instance.ActorUID);
        var ActorUIDLength = (uint) msWriter.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ActorUIDLength);
        msWriter.WriteTo(stream);
        if (instance.OwnerUidList != null)
        {
          foreach (var ownerUidListItem in instance.OwnerUidList)
          {
            // Every OwnerUidList entry is written as tag 18 with its own length prefix; an empty
            // or null list writes nothing after ActorUID.
            stream.WriteByte(18);
            msWriter.SetLength(0);
            MyUint64.Serialize(msWriter, ownerUidListItem);
            var msLength = (uint)msWriter.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
            msWriter.WriteTo(stream);
          }
        }
        stack.Push(msWriter);
      }
      
      public static byte[] SerializeToBytes(OwnerInfo instance)
      {
        using (var ms = new System.IO.MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      public static void SerializeLengthDelimited(System.IO.Stream stream, OwnerInfo instance)
      {
        // The whole OwnerInfo is serialized first so that its byte count can be written ahead of
        // it.
        byte[] protoBytes = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protoBytes.Length);
        stream.Write(protoBytes, 0, protoBytes.Length);
      }
      [System.ThreadStatic]
      private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
  }
  
}
