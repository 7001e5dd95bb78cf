/*
 * Holds two repeated nested messages and reads and writes them in protocol buffer form: PairData
 * under field 1 and MapData under field 3, each element a length-delimited submessage. Each
 * PinchData keeps its own pools of spare PairData and MapData objects, starting with 50 of each.
 * Clear hands every element back to its pool, and deserializing takes elements from the pool
 * before filling them, so clear-and-reload cycles reuse objects. The nested types use the same
 * Deserialize and Serialize pattern with varint fields matched on their single key byte, storing
 * signed ints through 64-bit varints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  public class PinchData
  {
    /// <summary>
    /// With ThreadStatic, the initializer runs on only one thread, so Serialize recreates the stack
    /// when it is null. The stream taken from it measures each element before its length prefix is
    /// written.
    /// </summary>
    [ThreadStatic]
    private static MemoryStreamStack stack = new ThreadUnsafeStack();
    /// <summary>
    /// Pool of spare PairData objects for BonesData. InitAllCacheList fills it with 50, and
    /// ReturnBonesDataElement grows it. As a field initializer it already exists when the
    /// constructor body calls InitAllCacheList.
    /// </summary>
    public List<PairData> BonesDataCacheList = new List<PairData>(50);
    /// <summary>
    /// Pool of spare MapData objects for MapDataList, managed the same way as the PairData pool.
    /// </summary>
    public List<MapData> MapDataListCacheList = new List<MapData>(50);

    public List<PairData> BonesData { get; set; }

    public List<MapData> MapDataList { get; set; }


    public PinchData()
    {
      // 在这里进行初始化逻辑
      this.BonesData = new List<PairData>();
      this.MapDataList = new List<MapData>(); 

      // Both data lists are still empty here, so the following Clear returns nothing and each pool
      // holds exactly 50 objects.
      this.InitAllCacheList();

      this.Clear();
    }

    /// <summary>
    /// Gives each element back to its pool before emptying the list. Any reference a caller still
    /// holds to an old element may later be handed out and overwritten by a deserialize into this
    /// instance. Null lists are left null.
    /// </summary>
    public void Clear()
    {
      if (this.BonesData != null)
      {
        for (int i = 0; i < this.BonesData.Count; ++i)
        {
          this.BonesData[i].Clear();
            // ReturnBonesDataElement clears the element again and adds it only when it is not
            // already pooled.
            ReturnBonesDataElement(BonesData[i]);
        }
        this.BonesData.Clear();
      }

      if (this.MapDataList != null)
      {
        for (int i = 0; i < this.MapDataList.Count; ++i)
        {
          this.MapDataList[i].Clear();
            ReturnMapDataListElement(MapDataList[i]);
        }
        this.MapDataList.Clear();
      }
    }

    /// <summary>
    /// Clears both pools and refills each with 50 new objects, dropping whatever was pooled before.
    /// Elements in the data lists are left as they are.
    /// </summary>
    public void InitAllCacheList()
    {
      this.BonesDataCacheList.Clear();
      for (int i = 0; i < 50; i++)
      {
        BonesDataCacheList.Add(new PairData());
      }

      this.MapDataListCacheList.Clear();
      for (int i = 0; i < 50; i++)
      {
        MapDataListCacheList.Add(new MapData());
      }
    }

    /// <summary>
    /// Takes the first pooled element, or creates one when the pool is empty, so it never returns
    /// null. RemoveAt(0) shifts the rest of the pool down one slot on every call.
    /// </summary>
    public PairData GetFreeBonesDataElement()
    {
      PairData tempElement = null;

      if (this.BonesDataCacheList.Count > 0)
      {
        tempElement = this.BonesDataCacheList[0];
        this.BonesDataCacheList.RemoveAt(0);
      }
      else
      {
        tempElement = new PairData();
      }

      return tempElement;
    }

    /// <summary>
    /// Compares by reference, so the same object is never pooled twice, while a distinct object
    /// with equal values is still added. The element is cleared before it is pooled, and this
    /// method sets no size limit on the pool.
    /// </summary>
    public void ReturnBonesDataElement(PairData element)
    {
      bool bContain = false;
      for (int i = 0; i < this.BonesDataCacheList.Count; ++i)
      {
        if (BonesDataCacheList[i] == element)
        {
          bContain = true;
          break; 
        }
      }

      if (!bContain)
      {
        element.Clear();
        this.BonesDataCacheList.Add(element);
      }
    }

    /// <summary>
    /// Follows the same take-first-or-create rule as GetFreeBonesDataElement.
    /// </summary>
    public MapData GetFreeMapDataListElement()
    {
      MapData tempElement = null;

      if (this.MapDataListCacheList.Count > 0)
      {
        tempElement = this.MapDataListCacheList[0];
        this.MapDataListCacheList.RemoveAt(0);
      }
      else
      {
        tempElement = new MapData();
      }

      return tempElement;
    }

    /// <summary>
    /// Follows the same reference check and clear-before-adding rule as ReturnBonesDataElement.
    /// </summary>
    public void ReturnMapDataListElement(MapData element)
    {
      bool bContain = false;
      for (int i = 0; i < this.MapDataListCacheList.Count; ++i)
      {
        if (MapDataListCacheList[i] == element)
        {
          bContain = true;
          break; 
        }
      }

      if (!bContain)
      {
        element.Clear();
        this.MapDataListCacheList.Add(element);
      }
    }
    
    #region Standard Protocol Buffers

    #region Deserialize

    public static PinchData Deserialize(Stream stream)
    {
      PinchData instance = new PinchData();
      Deserialize (stream, instance);
      return instance;
    }

    public static PinchData DeserializeLengthDelimited(Stream stream)
    {
      PinchData instance = new PinchData();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static PinchData DeserializeLength(Stream stream, int length)
    {
      PinchData instance = new PinchData();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static PinchData Deserialize(byte[] buffer)
    {
      PinchData instance = new PinchData();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static PinchData Deserialize(byte[] buffer, PinchData instance)
    {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Null lists are replaced before reading. Existing elements are kept, so reading into a used
    /// instance appends to BonesData and MapDataList; call Clear first to reload from scratch.
    /// </summary>
    public static PinchData Deserialize(Stream stream, PinchData instance)
    {
      if(instance.BonesData == null)
        instance.BonesData = new List<PairData>();
      if(instance.MapDataList == null)
        instance.MapDataList = new List<MapData>();
      while(true)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          break;
        // Keys 10 and 26 are fields 1 and 3 with wire type 2, matched on their single byte. Any
        // other byte is decoded as a full key and skipped, unless its field is 0.
        switch(keyByte)
        {
          case 10:
            // A pooled element is filled and returned by PairData.DeserializeLengthDelimited,
            // which reads the element's own varint length prefix from the stream.
            PairData tempBonesDataElement = instance.GetFreeBonesDataElement();
            instance.BonesData.Add(PairData.DeserializeLengthDelimited(stream, tempBonesDataElement));
            continue;
          case 26:
            MapData tempMapDataElement = instance.GetFreeMapDataListElement();
            instance.MapDataList.Add(MapData.DeserializeLengthDelimited(stream, tempMapDataElement));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static PinchData DeserializeLengthDelimited(Stream stream, PinchData instance)
    {
      if(instance.BonesData == null)
        instance.BonesData = new List<PairData>();
      if(instance.MapDataList == null)
        instance.MapDataList = new List<MapData>();
      // The limit counts from just after the prefix: a prefix of 6 read at position 10 leaves
      // position 11 and a limit of 17.
      long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        // Running out of bytes before the limit means the prefix promised more bytes than the
        // stream holds.
        if(keyByte == -1)
          throw new EndOfStreamException();
        switch(keyByte)
        {
          case 10:
            PairData tempBonesDataElement = instance.GetFreeBonesDataElement();
            instance.BonesData.Add(PairData.DeserializeLengthDelimited(stream, tempBonesDataElement));
            continue;
          case 26:
            MapData tempMapDataElement = instance.GetFreeMapDataListElement();
            instance.MapDataList.Add(MapData.DeserializeLengthDelimited(stream, tempMapDataElement));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      // Nested messages or skipped fields that overran the limit leave the position past it, and
      // that throws here.
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }

    public static PinchData DeserializeLength(Stream stream, int length, PinchData instance)
    {
      if(instance.BonesData == null)
        instance.BonesData = new List<PairData>();
      if(instance.MapDataList == null)
        instance.MapDataList = new List<MapData>();
      // No prefix is read; the caller's byte count sets the limit from the current position.
      long limit = stream.Position + (long)length;
      while(stream.Position < limit)
      {
        int keyByte = stream.ReadByte();
        if(keyByte == -1)
          throw new EndOfStreamException();
        switch(keyByte)
        {
          case 10:
            PairData tempBonesDataElement = instance.GetFreeBonesDataElement();
            instance.BonesData.Add(PairData.DeserializeLengthDelimited(stream, tempBonesDataElement));
            continue;
          case 26:
            MapData tempMapDataElement = instance.GetFreeMapDataListElement();
            instance.MapDataList.Add(MapData.DeserializeLengthDelimited(stream, tempMapDataElement));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      if(stream.Position != limit)
        throw new ProtocolBufferException("Read past max limit");
      return instance;
    }
    #endregion

    #region Serialize

    /// <summary>
    /// Each element is written as its key, a length varint, then its body. The body goes into
    /// tempStream first because its length must come before it. A PairData with Key 1 and Value 2
    /// has the body 8, 1, 16, 2, so the output is 10, 4, 8, 1, 16, 2.
    /// </summary>
    public static void Serialize(Stream stream, PinchData instance)
    {
      if (stack == null) stack = new ThreadUnsafeStack();
      MemoryStream tempStream = stack.Pop();
      if(instance.BonesData != null)
      {
        foreach(PinchData.PairData element in instance.BonesData)
        {
          stream.WriteByte(10);
          // Truncating the reused stream drops the previous element's bytes, so the measured
          // length covers only this element.
          tempStream.SetLength(0L);
          // PairData.Serialize uses its own static stack, so it does not disturb the tempStream
          // held here.
          PinchData.PairData.Serialize(tempStream, element);
          uint length = (uint)tempStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // WriteTo copies the whole content of tempStream whatever its current position.
          tempStream.WriteTo(stream);
        }
      }
      if(instance.MapDataList != null)
      {
        foreach(PinchData.MapData element in instance.MapDataList)
        {
          // Key 26 is field 3 with wire type 2. All MapData elements are written after all
          // PairData elements.
          stream.WriteByte(26);
          tempStream.SetLength(0L);
          PinchData.MapData.Serialize(tempStream, element);
          uint length = (uint)tempStream.Length;
          ProtocolParser.WriteUInt32(stream, length);
          tempStream.WriteTo(stream);
        }
      }
      stack.Push(tempStream);
    }

    public static byte[] SerializeToBytes(PinchData instance)
    {
      using (var ms = new MemoryStream())
      { 
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The prefix is the byte count of the serialized message, written as a 32-bit varint before
    /// those bytes.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, PinchData instance)
    {
      var data = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

    #endregion #region


    #endregion

    #region Nested Message

    /// <summary>
    /// A pair of signed ints written as field 1 (Key) and field 2 (Value), both varints.
    /// </summary>
    public class PairData
    {
      [ThreadStatic]
      private static MemoryStreamStack stack = new ThreadUnsafeStack();

      public PairData()
      {
        // 在这里进行初始化逻辑
        this.Clear();
      }
        
      public void Clear()
      {
        this.Key = 0;
        this.Value = 0;
      }

      public int Key { get; set; }

      public int Value { get; set; }


      #region Standard Protocol Buffers

      #region Deserialize

      public static PairData Deserialize(Stream stream)
      {
        PairData instance = new PairData();
        Deserialize (stream, instance);
        return instance;
      }

      public static PairData DeserializeLengthDelimited(Stream stream)
      {
        PairData instance = new PairData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static PairData DeserializeLength(Stream stream, int length)
      {
        PairData instance = new PairData();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      public static PairData Deserialize(byte[] buffer)
      {
        PairData instance = new PairData();
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static PairData Deserialize(byte[] buffer, PairData instance)
      {
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads to end of stream. Keys 8 and 16 are fields 1 and 2 with varint wire type; the same
      /// fields sent with another wire type fall to the default branch and are skipped.
      /// </summary>
      public static PairData Deserialize(Stream stream, PairData instance)
      {
        while(true)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            break;
          switch(keyByte)
          {
            case 8:
              // The value is read as 64 bits and cut to int, which undoes the sign extension done
              // on write: -1 arrives as 2^64 - 1 and truncates back to -1.
              instance.Key = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Value = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if(field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }

      public static PairData DeserializeLengthDelimited(Stream stream, PairData instance)
      {
        // PinchData calls this for each BonesData element. The limit is the length prefix plus the
        // position just after it.
        long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
        while(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch(keyByte)
          {
            case 8:
              instance.Key = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Value = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if(field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        // A value that overran the element's limit throws here instead of being read into the next
        // element.
        if(stream.Position != limit)
          throw new ProtocolBufferException("Read past max limit");
        return instance;
      }

      public static PairData DeserializeLength(Stream stream, int length, PairData instance)
      {
        long limit = stream.Position + (long)length;
        while(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch(keyByte)
          {
            case 8:
              instance.Key = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Value = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if(field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        if(stream.Position != limit)
          throw new ProtocolBufferException("Read past max limit");
        return instance;
      }
      #endregion

      #region Serialize

      /// <summary>
      /// Both fields are always written, even when zero. Casting a negative int to ulong
      /// sign-extends it, so -1 is written as 2^64 - 1, a ten-byte varint.
      /// </summary>
      public static void Serialize(Stream stream, PairData instance)
      {
        if (stack == null) stack = new ThreadUnsafeStack();
        MemoryStream tempStream = stack.Pop();
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Key);
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Value);
        stack.Push(tempStream);
      }

      public static byte[] SerializeToBytes(PairData instance)
      {
        using (var ms = new MemoryStream())
        { 
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      public static void SerializeLengthDelimited(Stream stream, PairData instance)
      {
        var data = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
      }

      #endregion #region


      #endregion

    } // end class PairData
    /// <summary>
    /// Holds an ID, a Saturation and two repeated int lists, Color and MatColor, as varint fields 1
    /// to 4. Each list element is written as its own key and value, not as a packed block.
    /// </summary>
    public class MapData
    {
      [ThreadStatic]
      private static MemoryStreamStack stack = new ThreadUnsafeStack();

      public MapData()
      {
        // 在这里进行初始化逻辑
        this.Color = new List<int>();
        this.MatColor = new List<int>();

        this.Clear();
      }
        
      /// <summary>
      /// The lists are emptied in place rather than replaced, so after the constructor they stay
      /// non-null.
      /// </summary>
      public void Clear()
      {
        this.ID = 0;

        if (this.Color != null)
        {
          this.Color.Clear();
        }

        this.Saturation = 0;

        if (this.MatColor != null)
        {
          this.MatColor.Clear();
        }
      }

      public int ID { get; set; }

      public List<int> Color { get; set; }

      public int Saturation { get; set; }

      public List<int> MatColor { get; set; }


      #region Standard Protocol Buffers

      #region Deserialize

      public static MapData Deserialize(Stream stream)
      {
        MapData instance = new MapData();
        Deserialize (stream, instance);
        return instance;
      }

      public static MapData DeserializeLengthDelimited(Stream stream)
      {
        MapData instance = new MapData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static MapData DeserializeLength(Stream stream, int length)
      {
        MapData instance = new MapData();
        DeserializeLength(stream, length, instance);
        return instance;
      }

      public static MapData Deserialize(byte[] buffer)
      {
        MapData instance = new MapData();
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static MapData Deserialize(byte[] buffer, MapData instance)
      {
        using (MemoryStream ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Keys 16 and 32 each append one value, so each list keeps the order its keys had in the
      /// stream, while ID and Saturation keep the last value seen. Existing list contents are not
      /// removed first; objects from the PinchData pools start empty because Return clears them.
      /// </summary>
      public static MapData Deserialize(Stream stream, MapData instance)
      {
        if(instance.Color == null)
          instance.Color = new List<int>();
        if(instance.MatColor == null)
          instance.MatColor = new List<int>();
        while(true)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            break;
          switch(keyByte)
          {
            case 8:
              instance.ID = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Color.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.Saturation = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.MatColor.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if(field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        return instance;
      }

      public static MapData DeserializeLengthDelimited(Stream stream, MapData instance)
      {
        if(instance.Color == null)
          instance.Color = new List<int>();
        if(instance.MatColor == null)
          instance.MatColor = new List<int>();
        // The limit counts from just after the varint length prefix.
        long limit = (long) ProtocolParser.ReadUInt32(stream) + stream.Position;
        while(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch(keyByte)
          {
            case 8:
              instance.ID = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Color.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.Saturation = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.MatColor.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if(field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        // Any overrun of the element's declared length throws here.
        if(stream.Position != limit)
          throw new ProtocolBufferException("Read past max limit");
        return instance;
      }

      public static MapData DeserializeLength(Stream stream, int length, MapData instance)
      {
        if(instance.Color == null)
          instance.Color = new List<int>();
        if(instance.MatColor == null)
          instance.MatColor = new List<int>();
        long limit = stream.Position + (long)length;
        while(stream.Position < limit)
        {
          int keyByte = stream.ReadByte();
          if(keyByte == -1)
            throw new EndOfStreamException();
          switch(keyByte)
          {
            case 8:
              instance.ID = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Color.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            case 24:
              instance.Saturation = (int) ProtocolParser.ReadUInt64(stream);
              continue;
            case 32:
              instance.MatColor.Add((int) ProtocolParser.ReadUInt64(stream));
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if(field == 0U)
                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
          }
        }
        if(stream.Position != limit)
          throw new ProtocolBufferException("Read past max limit");
        return instance;
      }
      #endregion

      #region Serialize

      /// <summary>
      /// Writes ID, then every Color, then Saturation, then every MatColor. ID and Saturation are
      /// written even when zero, and a null or empty list writes nothing. A Color list of [5, 7]
      /// gives 16, 5, 16, 7.
      /// </summary>
      public static void Serialize(Stream stream, MapData instance)
      {
        if (stack == null) stack = new ThreadUnsafeStack();
        MemoryStream tempStream = stack.Pop();
        stream.WriteByte(8);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.ID);
        if(instance.Color != null)
        {
          foreach(int element in instance.Color)
          {
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)element);
          }
        }
        stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong) instance.Saturation);
        if(instance.MatColor != null)
        {
          foreach(int element in instance.MatColor)
          {
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)element);
          }
        }
        stack.Push(tempStream);
      }

      public static byte[] SerializeToBytes(MapData instance)
      {
        using (var ms = new MemoryStream())
        { 
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }

      /// <summary>
      /// Serializing to an array first gives the byte count needed for the prefix.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, MapData instance)
      {
        var data = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) data.Length);
        stream.Write(data, 0, data.Length);
      }

      #endregion #region


      #endregion

    } // end class MapData
    #endregion
  } // end class PinchData
}
