/*
 * Holds per-position evolve data: repeated OnePositionEvolveInfo entries, three uint counters and
 * repeated MindAwakeInfo entries, with the same protocol buffers read and write entry points as
 * its element types. Each instance owns two object pools, each filled with 50 fresh elements at
 * construction. Clear hands every current element back to its pool, and the deserialize loops take
 * elements from those pools before filling them. Calling Clear and then deserializing into the
 * same instance therefore reuses element objects instead of allocating new ones. Nested messages
 * are read by the element types' DeserializeLengthDelimited and written through a thread-local
 * scratch MemoryStream that measures each one before its length prefix is written.
 */
using System.Collections.Generic;
namespace cs {
  //*********************************************************
  //某个部位队伍属性信息
  //*********************************************************
public class PositionEvolveInfo {
    /// <summary>
    /// The lists exist before Clear runs, so Clear finds them empty. Constructing any instance,
    /// including through the static Deserialize overloads, allocates 100 pooled element objects.
    /// </summary>
    public PositionEvolveInfo () {
      OnePositionEvolve = new List<OnePositionEvolveInfo> ();
      MindAwaked = new List<MindAwakeInfo> ();
      InitAllCacheList ();
      Clear ();
    }

      #region Properties

    public List<OnePositionEvolveInfo> OnePositionEvolve {
      get;
      set;
    }

    /// <summary>
    /// Pool of spare OnePositionEvolveInfo objects owned by this instance alone. The capacity of 50
    /// matches the fill in InitAllCacheList, but Return appends without a cap, so the pool can grow
    /// past it.
    /// </summary>
    public List<OnePositionEvolveInfo> OnePositionEvolveCacheList = new List<OnePositionEvolveInfo> (50);
    public uint EvolveAttrCount { get; set; }

    public uint StarAttrCount { get; set; }

    public uint StarMasterLevel { get; set; }

    public List<MindAwakeInfo> MindAwaked { get; set; }

    /// <summary>
    /// Pool of spare MindAwakeInfo objects, kept the same way as OnePositionEvolveCacheList.
    /// </summary>
    public List<MindAwakeInfo> MindAwakedCacheList = new List<MindAwakeInfo> (50);
      #endregion

    /// <summary>
    /// Each element is cleared and returned to its pool before the list itself is emptied, so no
    /// element object is lost between loads. The null checks cover a caller that set a list
    /// property to null; Deserialize replaces such a list with a new one.
    /// </summary>
    public void Clear () {
      if (OnePositionEvolve != null) {
        for (int i = 0; i < OnePositionEvolve.Count; i++) {
          OnePositionEvolve[i].Clear ();
          ReturnOnePositionEvolveElement (OnePositionEvolve[i]);
        }
        OnePositionEvolve.Clear ();
      }
      EvolveAttrCount = 0u;

      StarAttrCount = 0u;

      StarMasterLevel = 0u;

      if (MindAwaked != null) {
        for (int i = 0; i < MindAwaked.Count; i++) {
          MindAwaked[i].Clear ();
          ReturnMindAwakedElement (MindAwaked[i]);
        }
        MindAwaked.Clear ();
      }
    }

    /// <summary>
    /// Empties both pools and refills each with 50 new objects, dropping any elements returned
    /// earlier. Elements still held in the lists are unaffected and re-enter a pool when Clear
    /// returns them.
    /// </summary>
    public void InitAllCacheList () {
      OnePositionEvolveCacheList.Clear ();
      for (int i = 0; i < 50; i++) {
        OnePositionEvolveCacheList.Add (new OnePositionEvolveInfo ());
      }
      MindAwakedCacheList.Clear ();
      for (int i = 0; i < 50; i++) {
        MindAwakedCacheList.Add (new MindAwakeInfo ());
      }
    }
    /// <summary>
    /// Takes the first pooled element, or allocates one when the pool is empty, so the result is
    /// never null. It does not clear the element; it relies on Return and on fresh construction
    /// having done that.
    /// </summary>
    public OnePositionEvolveInfo GetFreeOnePositionEvolveElement () {
      OnePositionEvolveInfo element = null;

      if (OnePositionEvolveCacheList.Count > 0) {
        element = OnePositionEvolveCacheList[0];
        OnePositionEvolveCacheList.RemoveAt (0);
      } else {
        element = new OnePositionEvolveInfo ();
      }
      return element;
    }
    /// <summary>
    /// Compares by reference so the same object is never pooled twice; a duplicate would let two
    /// later Get calls hand out one shared object. An element not yet in the pool is cleared and
    /// appended at the end.
    /// </summary>
    public void ReturnOnePositionEvolveElement (OnePositionEvolveInfo element) {
      bool isHaveElement = false;
      for (int i = 0; i < OnePositionEvolveCacheList.Count; i++) {
        if (OnePositionEvolveCacheList[i] == element) {
          isHaveElement = true;
          break;
        }
      }

      if (isHaveElement == false) {
        element.Clear ();
        OnePositionEvolveCacheList.Add (element);
      }
    }
    /// <summary>
    /// Same as GetFreeOnePositionEvolveElement, for the MindAwakeInfo pool.
    /// </summary>
    public MindAwakeInfo GetFreeMindAwakedElement () {
      MindAwakeInfo element = null;

      if (MindAwakedCacheList.Count > 0) {
        element = MindAwakedCacheList[0];
        MindAwakedCacheList.RemoveAt (0);
      } else {
        element = new MindAwakeInfo ();
      }
      return element;
    }
    /// <summary>
    /// Same as ReturnOnePositionEvolveElement: a reference check for duplicates, then clear and
    /// append.
    /// </summary>
    public void ReturnMindAwakedElement (MindAwakeInfo element) {
      bool isHaveElement = false;
      for (int i = 0; i < MindAwakedCacheList.Count; i++) {
        if (MindAwakedCacheList[i] == element) {
          isHaveElement = true;
          break;
        }
      }

      if (isHaveElement == false) {
        element.Clear ();
        MindAwakedCacheList.Add (element);
      }
    }

    public static PositionEvolveInfo Deserialize (global::System.IO.Stream stream) {
      PositionEvolveInfo instance = new PositionEvolveInfo ();
      Deserialize (stream, instance);
      return instance;
    }

    public static PositionEvolveInfo DeserializeLengthDelimited (global::System.IO.Stream stream) {
      PositionEvolveInfo instance = new PositionEvolveInfo ();
      DeserializeLengthDelimited (stream, instance);
      return instance;
    }

    public static PositionEvolveInfo DeserializeLength (global::System.IO.Stream stream, int length) {
      PositionEvolveInfo instance = new PositionEvolveInfo ();
      DeserializeLength (stream, length, instance);
      return instance;
    }

    public static PositionEvolveInfo Deserialize (byte[] buffer) {
      PositionEvolveInfo instance = new PositionEvolveInfo ();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream (buffer))
        Deserialize (ms, instance);
      return instance;
    }

    public static PositionEvolveInfo Deserialize (byte[] buffer, PositionEvolveInfo instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream (buffer))
        Deserialize (ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads to the end of the stream. Elements already in the lists are kept, and decoded ones are
    /// appended after them; a list set to null is recreated first.
    /// </summary>
    public static PositionEvolveInfo Deserialize (global::System.IO.Stream stream, PositionEvolveInfo instance) {
      if (instance.OnePositionEvolve == null)
        instance.OnePositionEvolve = new List<OnePositionEvolveInfo> ();
      if (instance.MindAwaked == null)
        instance.MindAwaked = new List<MindAwakeInfo> ();

      while (true) {
        int keyByte = stream.ReadByte ();
        if ( keyByte == -1 )
          break;

        switch (keyByte) {
            // Key bytes 10 and 42 are fields 1 and 5 with length-delimited wire type ((1 << 3) | 2
            // and (5 << 3) | 2), each holding one nested message. Bytes 16, 24 and 32 are varint
            // fields 2, 3 and 4. A repeated field appears once per element, so each occurrence
            // draws one object from the pool.
            case 10:
              OnePositionEvolveInfo element = instance.GetFreeOnePositionEvolveElement ();
              // The element's DeserializeLengthDelimited reads its own length prefix and stops at
              // that end, which leaves the stream positioned at the next outer key.
              instance.OnePositionEvolve.Add (OnePositionEvolveInfo.DeserializeLengthDelimited (stream, element));
              continue;
            case 16:
              instance.EvolveAttrCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 24:
              instance.StarAttrCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 32:
              instance.StarMasterLevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 42:
              MindAwakeInfo element1 = instance.GetFreeMindAwakedElement ();
              instance.MindAwaked.Add (MindAwakeInfo.DeserializeLengthDelimited (stream, element1));
              continue;
        }

        // Other keys are decoded in full; field 0 is rejected, and any other unknown field is
        // skipped by its wire type.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Bounded by a varint prefix turned into an absolute end: a prefix of 20 read with Position at
    /// 5 gives an end of 25. Nested element reads check their own ends the same way, so the stream
    /// must support Position.
    /// </summary>
    public static PositionEvolveInfo DeserializeLengthDelimited (global::System.IO.Stream stream, PositionEvolveInfo instance) {
      if (instance.OnePositionEvolve == null)
        instance.OnePositionEvolve = new List<OnePositionEvolveInfo> ();
      if (instance.MindAwaked == null)
        instance.MindAwaked = new List<MindAwakeInfo> ();

      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
      length += stream.Position;
      while (true) {
        if (stream.Position >= length) {
          if (stream.Position == length)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Read past max limit");
        }
        int keyByte = stream.ReadByte ();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException ();

        switch (keyByte) {
            case 10:
              OnePositionEvolveInfo element = instance.GetFreeOnePositionEvolveElement ();
              instance.OnePositionEvolve.Add (OnePositionEvolveInfo.DeserializeLengthDelimited (stream, element));
              continue;
            case 16:
              instance.EvolveAttrCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 24:
              instance.StarAttrCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 32:
              instance.StarMasterLevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 42:
              MindAwakeInfo element1 = instance.GetFreeMindAwakedElement ();
              instance.MindAwaked.Add (MindAwakeInfo.DeserializeLengthDelimited (stream, element1));
              continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// Same bounded loop, with the byte count supplied by the caller instead of read as a prefix.
    /// </summary>
    public static PositionEvolveInfo DeserializeLength (global::System.IO.Stream stream, int length, PositionEvolveInfo instance) {
      if (instance.OnePositionEvolve == null)
        instance.OnePositionEvolve = new List<OnePositionEvolveInfo> ();
      if (instance.MindAwaked == null)
        instance.MindAwaked = new List<MindAwakeInfo> ();

      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Read past max limit");
        }
        int keyByte = stream.ReadByte ();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException ();

        switch (keyByte) {
            case 10:
              OnePositionEvolveInfo element = instance.GetFreeOnePositionEvolveElement ();
              instance.OnePositionEvolve.Add (OnePositionEvolveInfo.DeserializeLengthDelimited (stream, element));
              continue;
            case 16:
              instance.EvolveAttrCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 24:
              instance.StarAttrCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 32:
              instance.StarMasterLevel = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32 (stream);
              continue;
            case 42:
              MindAwakeInfo element1 = instance.GetFreeMindAwakedElement ();
              instance.MindAwaked.Add (MindAwakeInfo.DeserializeLengthDelimited (stream, element1));
              continue;
        }

        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ( (byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0u)
          throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");

        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
      }
      return instance;
    }

    /// <summary>
    /// The field is ThreadStatic, so on any thread other than the first it starts null; Serialize
    /// creates the stack on first use there.
    /// </summary>
    [global::System.ThreadStatic]
    static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
    public static void Serialize (global::System.IO.Stream stream, PositionEvolveInfo instance) {
      if (stack == null) stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack ();
      var msRawBuffer = stack.Pop ();
      // Each nested element is serialized into the scratch buffer, which SetLength(0) empties
      // first. Its size is then known and can be written as the varint length before the buffered
      // bytes are copied out.
      if (instance.OnePositionEvolve != null) {
        foreach (var i in instance.OnePositionEvolve) {
          stream.WriteByte (10);
          msRawBuffer.SetLength (0);
          OnePositionEvolveInfo.Serialize (msRawBuffer, i);
          uint msSize = (uint)msRawBuffer.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, msSize);
          msRawBuffer.WriteTo (stream);
        }
      }

      // The three counters are written on every call, even when zero, between the two repeated
      // fields.
      stream.WriteByte (16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)instance.EvolveAttrCount);
      stream.WriteByte (24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)instance.StarAttrCount);
      stream.WriteByte (32);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)instance.StarMasterLevel);
      if (instance.MindAwaked != null) {
        foreach (var i in instance.MindAwaked) {
          // A default MindAwakeInfo element comes out as 2A 04 08 00 10 00: tag 42, length 4, then
          // its four bytes.
          stream.WriteByte (42);
          msRawBuffer.SetLength (0);
          MindAwakeInfo.Serialize (msRawBuffer, i);
          uint msSize = (uint)msRawBuffer.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, msSize);
          msRawBuffer.WriteTo (stream);
        }
      }
      // The scratch buffer goes back on this thread's stack so later Serialize calls can reuse it.
      stack.Push (msRawBuffer);
    }

    public static byte[] SerializeToBytes (PositionEvolveInfo instance) {
      using (var ms = new global::System.IO.MemoryStream ()) {
        Serialize (ms, instance);
        return ms.ToArray ();
      }
    }

    /// <summary>
    /// The whole message is built as an array first so its length can precede it as a varint.
    /// </summary>
    public static void SerializeLengthDelimited (global::System.IO.Stream stream, PositionEvolveInfo instance) {
      var data = SerializeToBytes (instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
      stream.Write (data, 0, data.Length);
    }

}
}
