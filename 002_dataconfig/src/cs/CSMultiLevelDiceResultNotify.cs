/*
 * Carries a list of MyUint64 player IDs, a list of uint dice counts and one boss dice count as
 * protocol buffer fields 1, 2 and 3 (key bytes 10, 16, 24). Player ID objects are recycled through
 * PlayerIDCacheList: the constructor fills it with 50 empty objects, each read takes from it, and
 * Clear clears every listed ID and returns it. Reading uses one of three loops bounded by end of
 * stream, a varint length prefix, or a caller-given length, and appends to the lists, so reading
 * into an instance that was not cleared adds to its existing entries. Writing emits each list
 * entry under its own key, then always the boss count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
  //通知服务器骰子点数
  public class CSMultiLevelDiceResultNotify {
    public CSMultiLevelDiceResultNotify() {
      // The lists exist before InitAllCacheList and Clear run, so Clear walks an empty PlayerID
      // and all 50 pooled objects stay in the cache.
      this.PlayerID = new List<MyUint64>();
      this.PlayerDiceCount = new List<uint>();
      this.InitAllCacheList();
      this.Clear();
    }

    /// <summary>
    /// Pool of spare MyUint64 objects; the capacity of 50 matches the initial fill, and the pool
    /// can grow past it as Clear returns elements.
    /// </summary>
    public List<MyUint64> PlayerIDCacheList = new List<MyUint64>(50);
    public List<MyUint64> PlayerID { get; set; }

    public List<uint> PlayerDiceCount { get; set; }

    public uint BossDiceCount { get; set; }

    /// <summary>
    /// Each player ID is cleared and handed back to the pool before the list is emptied, so the
    /// next read reuses those objects; the dice counts are simply dropped and the boss count reset
    /// to 0.
    /// </summary>
    public void Clear() {
      if (this.PlayerID != null) {
        for (int i = 0; i < this.PlayerID.Count; ++i) {
          this.PlayerID[i].Clear();
          ReturnPlayerIDElement(this.PlayerID[i]);
        }
        this.PlayerID.Clear();
      }

      if (this.PlayerDiceCount != null) {
        this.PlayerDiceCount.Clear();
      }
      this.BossDiceCount = default(uint);
    }

    /// <summary>
    /// Discards anything pooled and refills with exactly 50 new objects; elements currently held in
    /// PlayerID are not taken back by this call.
    /// </summary>
    public void InitAllCacheList() {
      PlayerIDCacheList.Clear();
      for (int i = 0; i < 50; ++i) {
        PlayerIDCacheList.Add(new MyUint64());
      }
    }

    /// <summary>
    /// Takes from the front, which shifts the remaining entries down; when the pool is empty a new
    /// object is made, so a read never runs short.
    /// </summary>
    public MyUint64 GetFreePlayerIDElement() {
      MyUint64 element = null;
      if (PlayerIDCacheList.Count > 0) {
        element = PlayerIDCacheList[0];
        PlayerIDCacheList.RemoveAt(0);
      }
      else {
        element = new MyUint64();
      }
      return element;
    }

    /// <summary>
    /// Compares by reference so the same object is never pooled twice; an element already present
    /// is left alone, otherwise it is cleared and appended, at the cost of a linear scan.
    /// </summary>
    public void ReturnPlayerIDElement(MyUint64 element) {
      bool exist = false;
      for (int i = 0; i < PlayerIDCacheList.Count; ++i) {
        if (PlayerIDCacheList[i] == element) {
          exist = true;
          break;
        }
      }

      if (exist == false) {
        element.Clear();
        PlayerIDCacheList.Add(element);
      }
    }

    public static CSMultiLevelDiceResultNotify Deserialize(Stream stream) {
      var instance = new CSMultiLevelDiceResultNotify(); Deserialize(stream, instance); return instance;
    }

    public static CSMultiLevelDiceResultNotify DeserializeLengthDelimited(Stream stream) {
      var instance = new CSMultiLevelDiceResultNotify();
      CSMultiLevelDiceResultNotify.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CSMultiLevelDiceResultNotify DeserializeLength(Stream stream, int length) {
      var instance = new CSMultiLevelDiceResultNotify();
      CSMultiLevelDiceResultNotify.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CSMultiLevelDiceResultNotify Deserialize(byte[] buffer) {
      var instance = new CSMultiLevelDiceResultNotify();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSMultiLevelDiceResultNotify Deserialize(byte[] buffer, CSMultiLevelDiceResultNotify instance) {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CSMultiLevelDiceResultNotify Deserialize(Stream stream, CSMultiLevelDiceResultNotify instance) {
      // The list properties have public setters and may be null here, so they are recreated before
      // any Add.
      if (instance.PlayerID == null)
        instance.PlayerID = new List<MyUint64>();
      if (instance.PlayerDiceCount == null)
        instance.PlayerDiceCount = new List<uint>();

      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;

        switch (keyByte) {
          case 10:
            // Each field 1 occurrence adds one element: a pooled object is filled from the
            // length-prefixed bytes and appended, so three field 1 entries in the input give three
            // player IDs.
            MyUint64 elementPlayerID = instance.GetFreePlayerIDElement();
            instance.PlayerID.Add(MyUint64.DeserializeLengthDelimited(stream, elementPlayerID));
            continue;
          // Key 16 is field 2 as a single varint; each occurrence appends one count.
          case 16:
            instance.PlayerDiceCount.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          // Field 3 is scalar, so a later occurrence overwrites an earlier one.
          case 24:
            instance.BossDiceCount = ProtocolParser.ReadUInt32(stream);
            continue;
        }

        // Other keys may span several bytes; ReadKey finishes them, field 0 throws, and SkipKey
        // drops the value.
        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelDiceResultNotify DeserializeLengthDelimited(Stream stream, CSMultiLevelDiceResultNotify instance) {
      if (instance.PlayerID == null)
        instance.PlayerID = new List<MyUint64>();
      if (instance.PlayerDiceCount == null)
        instance.PlayerDiceCount = new List<uint>();

      // Limit is the position after the prefix plus the prefixed length; the loop must land on it
      // exactly or it throws.
      long limit = ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte) {
          case 10:
            MyUint64 elementPlayerID = instance.GetFreePlayerIDElement();
            instance.PlayerID.Add(MyUint64.DeserializeLengthDelimited(stream, elementPlayerID));
            continue;
          case 16:
            instance.PlayerDiceCount.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.BossDiceCount = ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    public static CSMultiLevelDiceResultNotify DeserializeLength(Stream stream, int length, CSMultiLevelDiceResultNotify instance) {
      if (instance.PlayerID == null)
        instance.PlayerID = new List<MyUint64>();
      if (instance.PlayerDiceCount == null)
        instance.PlayerDiceCount = new List<uint>();

      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new ProtocolBufferException("Read past max limit");

        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();

        switch (keyByte) {
          case 10:
            MyUint64 elementPlayerID = instance.GetFreePlayerIDElement();
            instance.PlayerID.Add(MyUint64.DeserializeLengthDelimited(stream, elementPlayerID));
            continue;
          case 16:
            instance.PlayerDiceCount.Add(ProtocolParser.ReadUInt32(stream));
            continue;
          case 24:
            instance.BossDiceCount = ProtocolParser.ReadUInt32(stream);
            continue;
        }

        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        ProtocolParser.SkipKey(stream, key);
      }
      return instance;
    }

    [ThreadStatic] static MemoryStreamStack stack = new ThreadUnsafeStack();
    public static void Serialize(Stream stream, CSMultiLevelDiceResultNotify instance) {
      if (stack == null) stack = new ThreadUnsafeStack();
      var ms = stack.Pop();
      if (instance.PlayerID != null) {
        // Each ID gets its own key 10 and length prefix; the scratch stream is truncated before
        // every element so its length measures that element alone.
        foreach (var element in instance.PlayerID) {
          stream.WriteByte(10);
          ms.SetLength(0);
          MyUint64.Serialize(ms, element);
          uint MyUint64Length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, MyUint64Length);
          ms.WriteTo(stream);
        }
      }
      if (instance.PlayerDiceCount != null) {
        foreach (var element in instance.PlayerDiceCount) {
          // Counts are written one key per value, matching the field 2 case on read; the counts 3
          // and 5 come out as 16, 3, 16, 5.
          stream.WriteByte(16);
          ProtocolParser.WriteUInt32(stream, element);
        }
      }
      {
        // The boss count is written even when it is 0, so an empty instance serializes to 24, 0.
        stream.WriteByte(24);
        ProtocolParser.WriteUInt32(stream, instance.BossDiceCount);
      }
      stack.Push(ms);
    }

    public static byte[] SerializeToBytes(CSMultiLevelDiceResultNotify instance) {
      using (var ms = new MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, CSMultiLevelDiceResultNotify instance) {
      // Serializing to an array first gives the byte count for the varint prefix.
      byte[] buffer = CSMultiLevelDiceResultNotify.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  }
}
