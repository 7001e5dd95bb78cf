/*
 * Defines a protobuf message holding a repeated list of MsgInfoForSave entries. The list is field
 * 1, with key byte 10, and each entry is stored as a length-prefixed sub-message. Alongside the
 * list it keeps a cache of spare MsgInfoForSave objects: the constructor fills it with 50,
 * decoding draws from it through GetFreedatasElement, and Clear returns every list entry to it.
 * The three decoders share one loop that appends each field-1 entry and skips other keys; they
 * differ only in where they stop. Serialize writes each entry into a scratch MemoryStream taken
 * from a per-thread pool, to learn the entry's size before writing the prefix and the bytes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
using System;using System.IO;
using System.Collections.Generic;
namespace cs {

  #region Messages
  public class MsgInfoForSaveDatas {

    /// <summary>
    /// The list and the cache are built before Clear runs, so Clear has an empty list to walk and
    /// later decoding has spare entries to draw from.
    /// </summary>
    public MsgInfoForSaveDatas() {
       datas = new List<MsgInfoForSave>();
      InitAllCacheList();
      Clear();
    }
    public List<MsgInfoForSave> datas {
      get;
      set;
    }
    /// <summary>
    /// Spare entries waiting for reuse; the cache starts at 50 but grows past that whenever Clear
    /// returns more entries than were drawn.
    /// </summary>
    public List<MsgInfoForSave> datasCacheList = new List<MsgInfoForSave>(50);
    /// <summary>
    /// Each entry is reset and handed back to the cache before the list is emptied, so a later
    /// decode into this instance reuses those objects instead of allocating new ones.
    /// </summary>
    public void Clear() {
       if(datas != null)
        {
            for(int i = 0; i < datas.Count; i++)
            {
               datas[i].Clear();
               ReturndatasElement(datas[i]);
            }
              datas.Clear();
        }
    }

    public void InitAllCacheList()
    {
       datasCacheList.Clear();
      // Earlier cache contents are discarded before 50 new entries are made, so calling this again
      // resets the cache to exactly 50.
      for(int i = 0; i < 50; i++)
        {
            datasCacheList.Add(new MsgInfoForSave());
        }
    }

    public MsgInfoForSave GetFreedatasElement()
    {
         MsgInfoForSave sgElement = null;
         if(datasCacheList.Count > 0)
         {
             // Removing from index 0 shifts the remaining items on each call. When the cache is
             // empty a new entry is built, so this never returns null.
             sgElement = datasCacheList[0];
             datasCacheList.RemoveAt(0);
         }
         else
         {
             sgElement = new MsgInfoForSave();
         }
         return sgElement;
    }

    public void  ReturndatasElement(MsgInfoForSave element)
    {
       bool commitElement = false;
       // A linear scan compares references, so an object that is already cached is not added a
       // second time.
       for(int i = 0; i< datasCacheList.Count;i++)
       {
           if(datasCacheList[i] == element)
           {
               commitElement = true;
               break;
           }
       }
       if(commitElement == false)
       {
        // The entry is cleared again here, so every cached entry starts with default fields.
        element.Clear();
        datasCacheList.Add(element);
       }
    }
    public static MsgInfoForSaveDatas Deserialize(Stream stream)
    {
      MsgInfoForSaveDatas instance = new MsgInfoForSaveDatas();
      Deserialize(stream, instance);
      return instance;
    }

    public static MsgInfoForSaveDatas DeserializeLengthDelimited(Stream stream)
    {
      MsgInfoForSaveDatas instance = new MsgInfoForSaveDatas();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static MsgInfoForSaveDatas DeserializeLength(Stream stream, int length)
    {
      MsgInfoForSaveDatas instance = new MsgInfoForSaveDatas();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static MsgInfoForSaveDatas Deserialize(byte[] buffer)
    {
      MsgInfoForSaveDatas instance = new MsgInfoForSaveDatas();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static MsgInfoForSaveDatas Deserialize(byte[] buffer, MsgInfoForSaveDatas instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Appends to datas without clearing it first, so decoding into an instance that already holds
    /// entries adds to them; call Clear beforehand to replace them instead.
    /// </summary>
    public static MsgInfoForSaveDatas Deserialize(Stream stream, MsgInfoForSaveDatas instance)
    {
      // The public setter can leave datas null, so the list is recreated before any entry is
      // added.
      if(instance.datas == null)
        instance.datas = new List<MsgInfoForSave>();
        while (true)
        {
          // The unbounded form stops only at end of stream, so the list must fill the rest of the
          // stream.
          int keyByte = stream.ReadByte();
          if (keyByte == -1) {
              break;
          }
          switch (keyByte) {
            default: {
              var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field_id = key.Field;
              if (field_id == 0) {
                throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              }
              pb::ProtocolParser.SkipKey(stream, key);
              break;
            }
            // Key 10 is field 1 with wire type 2: (1 << 3) | 2. The entry reads its own length
            // prefix and stops at its end, and then the loop resumes at the outer message's next
            // key.
            case 10: {
                 MsgInfoForSave enityElement = instance.GetFreedatasElement();
                // Entries drawn from the cache are already cleared, so fields missing from the
                // sub-message stay at their defaults.
                instance.datas.Add(MsgInfoForSave.DeserializeLengthDelimited(stream,enityElement));
              continue;
            }
          }
        }


      return instance;
    }

    public static MsgInfoForSaveDatas DeserializeLengthDelimited(Stream stream, MsgInfoForSaveDatas instance)
    {
      if(instance.datas == null)
        instance.datas = new List<MsgInfoForSave>();
      // The outer length bounds the whole list, and each entry's own prefix bounds its fields, so
      // both limits are checked as reading goes on.
      long limit = pb::ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          else
          {
            throw new pb::ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0) {
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            pb::ProtocolParser.SkipKey(stream, key);
            break;
          }
          case 10: {
                MsgInfoForSave enityElement = instance.GetFreedatasElement();
                instance.datas.Add(MsgInfoForSave.DeserializeLengthDelimited(stream,enityElement));
                continue;
            }
        }

      }


      return instance;
    }

    public static MsgInfoForSaveDatas DeserializeLength(Stream stream, int length, MsgInfoForSaveDatas instance)
    {
      if(instance.datas == null)
        instance.datas = new List<MsgInfoForSave>();
      // The limit is absolute: a position of 40 and a length of 100 stop the loop at position 140.
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
          {
            break;
          }
          else
          {
            throw new pb::ProtocolBufferException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          default: {
            var key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field_id = key.Field;
            if (field_id == 0) {
              throw new pb::ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            }
            pb::ProtocolParser.SkipKey(stream, key);
            break;
          }
          case 10: {
                MsgInfoForSave enityElement = instance.GetFreedatasElement();
                instance.datas.Add(MsgInfoForSave.DeserializeLengthDelimited(stream , enityElement));
              continue;
            }
        }

      }


      return instance;
    }
    [System.ThreadStaticAttribute]
    static pb::MemoryStreamStack stack = new pb::ThreadUnsafeStack();
    public static void Serialize(Stream stream, MsgInfoForSaveDatas instance)
    {

      if (stack == null) stack = new pb::ThreadUnsafeStack();
      // One pooled stream serves as scratch for every entry and goes back to the per-thread pool
      // afterwards, so repeated calls on a thread reuse it.
      var msTemp = stack.Pop();
      if(instance.datas != null)
      {
      
        // A null or empty list writes nothing, which gives a zero-length message.
        foreach(var song in instance.datas)
        {
          stream.WriteByte(10);
          // Truncating to zero discards the previous entry's bytes; without this, each length
          // would include all the earlier entries.
          msTemp.SetLength(0);
          MsgInfoForSave.Serialize(msTemp,song);
          // The measured size becomes the varint prefix: a 7-byte entry is written as key 10, then
          // prefix 7, then the 7 bytes.
          uint length = (uint)msTemp.Length;
          pb::ProtocolParser.WriteUInt32(stream, length);
          // WriteTo copies the MemoryStream's contents up to its length, which after SetLength(0)
          // covers only this entry.
          msTemp.WriteTo(stream);
        }
      }


      stack.Push(msTemp);
    }

    public static byte[] SerializeToBytes(MsgInfoForSaveDatas instance)
    {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }


    public static void SerializeLengthDelimited(Stream stream, MsgInfoForSaveDatas instance)
    {
      // The total size is known only after serializing, which is why the message goes into an
      // intermediate buffer before the prefix is written.
      byte[] buffer = SerializeToBytes(instance);
      pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}

#endregion


#endregion Designer generated code
