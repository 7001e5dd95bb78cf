/*
 * Two protocol-buffer list messages, each holding a repeated field 1 of small records with two
 * unsigned varint fields (ItemID as field 1, Num as field 2), plus a per-instance pool that
 * recycles those records. Reading goes from a stream or byte array into the list: each field-1
 * entry is length-prefixed, a record is taken from the pool, filled by the record's own
 * length-delimited reader, and appended to ItemDatas. Clear hands every record back to the pool,
 * so calling Clear before reading again reuses objects instead of allocating new ones. Writing
 * walks ItemDatas and emits tag, length and body for each record through a per-thread scratch
 * stream. ArrayNotLinkItem repeats ArrayLinkItem's logic member for member with its own record
 * type.
 */
namespace cs {
public class ArrayLinkItem {
  /// <summary>
  /// Pool of spare records owned by this list; it starts with 50 fresh objects, shrinks as
  /// GetFreeItemDatasElement hands them out and grows without bound as ReturnItemDatasElement takes
  /// them back.
  /// </summary>
  public System.Collections.Generic.List<LinkItem> ItemDatasCacheList = new System.Collections.Generic.List<LinkItem>(50);
  /// <summary>
  /// ItemDatas must be assigned before Clear runs, because Clear walks it; on a new object the list
  /// is empty, so the pool keeps exactly its 50 initial records.
  /// </summary>
  public ArrayLinkItem() {
    ItemDatas = new System.Collections.Generic.List<LinkItem>();
    InitAllCacheList();
    Clear();
  }
  /// <summary>
  /// Records currently held by the message; readers append here and Serialize writes them in list
  /// order. It can be set to null from outside: Clear then does nothing, the readers create a new
  /// list, and Serialize writes nothing.
  /// </summary>
  public System.Collections.Generic.List<LinkItem> ItemDatas {
    get;
    set;
  }
  /// <summary>
  /// Moves every held record back to the pool, then empties the list; the caller must stop using
  /// those records afterwards, since a later read may hand the same objects out again.
  /// </summary>
  public void Clear() {
    if (ItemDatas != null) {
      for (int i = 0;i < ItemDatas.Count;i++) {
        // Reset here even though ReturnItemDatasElement also resets, so a record that was already
        // in the pool still ends up zeroed.
        ItemDatas[i].Clear();
        ReturnItemDatasElement(ItemDatas[i]);
      }
      ItemDatas.Clear();
    }
  }
  /// <summary>
  /// Discards whatever the pool held, including records returned earlier, and refills it with 50
  /// new records.
  /// </summary>
  public void InitAllCacheList() {
    ItemDatasCacheList.Clear();
    for (int i = 0;i < 50;i++) {
      ItemDatasCacheList.Add(new LinkItem());
    }
  }
  /// <summary>
  /// Takes the first pooled record, or allocates a new one once the pool is empty, for example the
  /// 51st record read into a fresh list. The record is not reset here; it relies on having been
  /// cleared when it entered the pool.
  /// </summary>
  public LinkItem GetFreeItemDatasElement() {
    LinkItem element=null;
    if (ItemDatasCacheList.Count>0) {
      element=ItemDatasCacheList[0];
      ItemDatasCacheList.RemoveAt(0);
    } else {
      element=new LinkItem();
    }
    return element;
  }
  /// <summary>
  /// Adds a record to the pool unless the same object, compared by reference, is already there, so
  /// returning a record twice cannot put it in the pool twice and later hand it to two owners.
  /// </summary>
  public void ReturnItemDatasElement(LinkItem element) {
    bool isAdd=false;
    for (int i = 0; i<ItemDatasCacheList.Count; i++) {
      if(ItemDatasCacheList[i]==element){
        isAdd=true;
        break;
      }
    }
    if(!isAdd){
      element.Clear();
      ItemDatasCacheList.Add(element);
    }
  }
  /// <summary>
  /// One list entry: two unsigned integers, read and written as protobuf fields 1 and 2.
  /// </summary>
  public class LinkItem {
    public LinkItem() {
      Clear();
    }
    public uint ItemID {
      get;
      set;
    }
    public uint Num {
      get;
      set;
    }
    /// <summary>
    /// Zero is also what a reader leaves in a field whose tag does not appear in the input.
    /// </summary>
    public void Clear() {
      ItemID = default(uint);
      Num = default(uint);
    }
    /// <summary>
    /// These overloads allocate a new record and delegate to the reader that takes an instance; the
    /// byte-array forms read the whole array as one unprefixed message.
    /// </summary>
    public static LinkItem Deserialize(System.IO.Stream stream) {
      LinkItem instance = new LinkItem();
      Deserialize(stream, instance);
      return instance;
    }
    public static LinkItem DeserializeLengthDelimited(System.IO.Stream stream) {
      LinkItem instance = new LinkItem();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static LinkItem DeserializeLength(System.IO.Stream stream, int length) {
      LinkItem instance = new LinkItem();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static LinkItem Deserialize(byte[] buffer) {
      LinkItem instance = new LinkItem();
      using (var ms=new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static LinkItem Deserialize(byte[] buffer, LinkItem instance) {
      using (var ms=new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads tags until the stream ends, so the stream must hold this one message and nothing after
    /// it. Key byte 8 is field 1 with varint wire type and 16 is field 2 varint; a repeated field
    /// overwrites the earlier value, so the last occurrence wins.
    /// </summary>
    public static LinkItem Deserialize(System.IO.Stream stream, LinkItem instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
        case 8:
          instance.ItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          // Any other tag is decoded in full by ReadKey, which may consume more bytes for larger
          // field numbers, and its value is skipped by wire type so messages with extra fields
          // still parse; field number 0 is never valid in protobuf and aborts the read.
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Reads a varint byte count first, then fields up to that many bytes past the count. Example:
    /// a prefix of 4 that leaves the stream at position 11 gives limit 15; the loop stops exactly
    /// at 15, throws if a value ran past it, and throws EndOfStreamException if the stream ends
    /// sooner. The stream must support Position.
    /// </summary>
    public static LinkItem DeserializeLengthDelimited(System.IO.Stream stream, LinkItem instance) {
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Reaching the limit exactly ends the record; being beyond it means a field's value
        // straddled the boundary.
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
          instance.ItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Same bounded loop as the length-delimited reader, but the caller supplies the byte count and
    /// no prefix is read; a length of 0 reads nothing and leaves the instance unchanged.
    /// </summary>
    public static LinkItem DeserializeLength(System.IO.Stream stream, int length, LinkItem instance) {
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
          instance.ItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// A ThreadStatic field's initializer runs only on the thread that initializes the type, so
    /// other threads see null here, which is why Serialize creates the stack on demand.
    /// </summary>
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    /// <summary>
    /// Writes both fields every time, zero included. Example: ItemID 1 and Num 300 give bytes 08 01
    /// 10 AC 02, where AC 02 is 300 as a varint.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, LinkItem instance) {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msgbuf = stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.ItemID);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
      stack.Push(msgbuf);
    }
    /// <summary>
    /// Returns the record's body only, with no length prefix.
    /// </summary>
    public static byte[] SerializeToBytes(LinkItem instance) {
      using (var ms=new System.IO.MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
    }
    /// <summary>
    /// Builds the body in a temporary array first so its length is known, then writes that length
    /// as a varint ahead of it, the layout DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, LinkItem instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  /// <summary>
  /// Static readers for the whole list; each allocates a new ArrayLinkItem, whose constructor fills
  /// the pool, and delegates to the matching overload that takes an instance.
  /// </summary>
  public static ArrayLinkItem Deserialize(System.IO.Stream stream) {
    ArrayLinkItem instance = new ArrayLinkItem();
    Deserialize(stream, instance);
    return instance;
  }
  public static ArrayLinkItem DeserializeLengthDelimited(System.IO.Stream stream) {
    ArrayLinkItem instance = new ArrayLinkItem();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  public static ArrayLinkItem DeserializeLength(System.IO.Stream stream, int length) {
    ArrayLinkItem instance = new ArrayLinkItem();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  public static ArrayLinkItem Deserialize(byte[] buffer) {
    ArrayLinkItem instance = new ArrayLinkItem();
    using (var ms=new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  public static ArrayLinkItem Deserialize(byte[] buffer, ArrayLinkItem instance) {
    using (var ms=new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  /// <summary>
  /// Appends to ItemDatas rather than replacing it, so records already held stay in front; call
  /// Clear first to reuse the object for a new message. Reads until the end of the stream.
  /// </summary>
  public static ArrayLinkItem Deserialize(System.IO.Stream stream, ArrayLinkItem instance) {
    if(instance.ItemDatas == null)
      instance.ItemDatas = new System.Collections.Generic.List<LinkItem>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
      // Key byte 10 is field 1 with length-delimited wire type; each occurrence is one record,
      // taken from this list's pool and filled from its own length prefix, and fields absent from
      // the input stay zero because pooled records are cleared.
      case 10:
        var subinstance = instance.GetFreeItemDatasElement();
        instance.ItemDatas.Add(LinkItem.DeserializeLengthDelimited(stream,subinstance));
        continue;
      default:
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  /// <summary>
  /// Same as the reader above but bounded by a varint byte count read first, with the same rules
  /// for stopping at, passing or falling short of the limit.
  /// </summary>
  public static ArrayLinkItem DeserializeLengthDelimited(System.IO.Stream stream, ArrayLinkItem instance) {
    if(instance.ItemDatas == null)
      instance.ItemDatas = new System.Collections.Generic.List<LinkItem>();
    long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      case 10:
        var subinstance = instance.GetFreeItemDatasElement();
        instance.ItemDatas.Add(LinkItem.DeserializeLengthDelimited(stream,subinstance));
        continue;
      default:
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  /// <summary>
  /// Bounded by the caller's length instead of a prefix; otherwise it works like the two readers
  /// above.
  /// </summary>
  public static ArrayLinkItem DeserializeLength(System.IO.Stream stream, int length, ArrayLinkItem instance) {
    if(instance.ItemDatas == null)
      instance.ItemDatas = new System.Collections.Generic.List<LinkItem>();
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
      case 10:
        var subinstance = instance.GetFreeItemDatasElement();
        instance.ItemDatas.Add(LinkItem.DeserializeLengthDelimited(stream,subinstance));
        continue;
      default:
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  /// <summary>
  /// Per-thread scratch stream stack used by ArrayLinkItem writes on that thread; the popped buffer
  /// is pushed back when writing ends.
  /// </summary>
  [System.ThreadStatic]
  static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  /// <summary>
  /// A null ItemDatas writes nothing, and an empty list writes zero bytes, which reads back as an
  /// empty list.
  /// </summary>
  public static void Serialize(System.IO.Stream stream, ArrayLinkItem instance) {
    if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    var msgbuf = stack.Pop();
    if (instance.ItemDatas != null)
    {
      foreach (var elem in instance.ItemDatas)
      {
        // Each record becomes its own field-1 entry in list order, so reading restores that order.
        stream.WriteByte(10);
        // The scratch buffer is reused across records, so it is truncated before each one; without
        // this the size would include earlier records' bytes.
        msgbuf.SetLength(0);
        LinkItem.Serialize(msgbuf, elem);
        // Example: the record 08 01 10 AC 02 is 5 bytes, so the entry on the wire is 0A 05 08 01
        // 10 AC 02.
        uint size = (uint)msgbuf.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)size);
        msgbuf.WriteTo(stream);
      }
    }
    stack.Push(msgbuf);
  }
  /// <summary>
  /// Whole list as a byte array, with no outer length prefix.
  /// </summary>
  public static byte[] SerializeToBytes(ArrayLinkItem instance) {
    using (var ms=new System.IO.MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
  }
  /// <summary>
  /// Writes a varint byte count, then the list bytes, matching what DeserializeLengthDelimited
  /// reads.
  /// </summary>
  public static void SerializeLengthDelimited(System.IO.Stream stream, ArrayLinkItem instance) {
    byte[] data = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}
/// <summary>
/// Same pooled list structure and wire layout as ArrayLinkItem, but with its own record type and
/// its own pool, so records of the two types are never exchanged.
/// </summary>
public class ArrayNotLinkItem {
  /// <summary>
  /// Starts with 50 fresh records, per instance; returned records are added back without limit.
  /// </summary>
  public System.Collections.Generic.List<NotLinkItem> ItemDatasCacheList = new System.Collections.Generic.List<NotLinkItem>(50);
  public ArrayNotLinkItem() {
    ItemDatas = new System.Collections.Generic.List<NotLinkItem>();
    InitAllCacheList();
    // Runs after ItemDatas is assigned; on the empty new list it returns nothing to the pool.
    Clear();
  }
  public System.Collections.Generic.List<NotLinkItem> ItemDatas {
    get;
    set;
  }
  /// <summary>
  /// Every held record is zeroed and handed back to the pool, then the list is emptied; callers
  /// must drop their references to those records.
  /// </summary>
  public void Clear() {
    if (ItemDatas != null) {
      for (int i = 0;i < ItemDatas.Count;i++) {
        ItemDatas[i].Clear();
        ReturnItemDatasElement(ItemDatas[i]);
      }
      ItemDatas.Clear();
    }
  }
  public void InitAllCacheList() {
    ItemDatasCacheList.Clear();
    for (int i = 0;i < 50;i++) {
      ItemDatasCacheList.Add(new NotLinkItem());
    }
  }
  /// <summary>
  /// Takes from the front of the pool, or allocates once it is empty; the record is expected to be
  /// zeroed already.
  /// </summary>
  public NotLinkItem GetFreeItemDatasElement() {
    NotLinkItem element=null;
    if (ItemDatasCacheList.Count>0) {
      element=ItemDatasCacheList[0];
      ItemDatasCacheList.RemoveAt(0);
    } else {
      element=new NotLinkItem();
    }
    return element;
  }
  /// <summary>
  /// The reference check keeps one object from entering the pool twice and later being given to two
  /// owners.
  /// </summary>
  public void ReturnItemDatasElement(NotLinkItem element) {
    bool isAdd=false;
    for (int i = 0; i<ItemDatasCacheList.Count; i++) {
      if(ItemDatasCacheList[i]==element){
        isAdd=true;
        break;
      }
    }
    if(!isAdd){
      element.Clear();
      ItemDatasCacheList.Add(element);
    }
  }
  public class NotLinkItem {
    public NotLinkItem() {
      Clear();
    }
    public uint ItemID {
      get;
      set;
    }
    public uint Num {
      get;
      set;
    }
    public void Clear() {
      ItemID = default(uint);
      Num = default(uint);
    }
    public static NotLinkItem Deserialize(System.IO.Stream stream) {
      NotLinkItem instance = new NotLinkItem();
      Deserialize(stream, instance);
      return instance;
    }
    public static NotLinkItem DeserializeLengthDelimited(System.IO.Stream stream) {
      NotLinkItem instance = new NotLinkItem();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    public static NotLinkItem DeserializeLength(System.IO.Stream stream, int length) {
      NotLinkItem instance = new NotLinkItem();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    public static NotLinkItem Deserialize(byte[] buffer) {
      NotLinkItem instance = new NotLinkItem();
      using (var ms=new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static NotLinkItem Deserialize(byte[] buffer, NotLinkItem instance) {
      using (var ms=new System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Reads until end of stream; tags 8 and 16 are fields 1 and 2 as varints, and a later
    /// occurrence overwrites an earlier one.
    /// </summary>
    public static NotLinkItem Deserialize(System.IO.Stream stream, NotLinkItem instance) {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        switch (keyByte)
        {
        case 8:
          instance.ItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Limit is the position after the varint prefix plus its value; stopping short of it at end of
    /// stream or reading past it both throw.
    /// </summary>
    public static NotLinkItem DeserializeLengthDelimited(System.IO.Stream stream, NotLinkItem instance) {
      long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
          instance.ItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    /// <summary>
    /// Caller gives the byte count directly; nothing is read when it is 0.
    /// </summary>
    public static NotLinkItem DeserializeLength(System.IO.Stream stream, int length, NotLinkItem instance) {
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
          instance.ItemID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        case 16:
          instance.Num = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
          continue;
        default:
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
          uint field = key.Field;
          if (field == 0)
            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
          continue;
        }
      }
      return instance;
    }
    [System.ThreadStatic]
    static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    /// <summary>
    /// Both fields are written even when zero, so each record takes at least 4 bytes.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, NotLinkItem instance) {
      if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
      var msgbuf = stack.Pop();
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.ItemID);
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.Num);
      stack.Push(msgbuf);
    }
    public static byte[] SerializeToBytes(NotLinkItem instance) {
      using (var ms=new System.IO.MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
    }
    public static void SerializeLengthDelimited(System.IO.Stream stream, NotLinkItem instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  public static ArrayNotLinkItem Deserialize(System.IO.Stream stream) {
    ArrayNotLinkItem instance = new ArrayNotLinkItem();
    Deserialize(stream, instance);
    return instance;
  }
  public static ArrayNotLinkItem DeserializeLengthDelimited(System.IO.Stream stream) {
    ArrayNotLinkItem instance = new ArrayNotLinkItem();
    DeserializeLengthDelimited(stream, instance);
    return instance;
  }
  public static ArrayNotLinkItem DeserializeLength(System.IO.Stream stream, int length) {
    ArrayNotLinkItem instance = new ArrayNotLinkItem();
    DeserializeLength(stream, length, instance);
    return instance;
  }
  public static ArrayNotLinkItem Deserialize(byte[] buffer) {
    ArrayNotLinkItem instance = new ArrayNotLinkItem();
    using (var ms=new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  public static ArrayNotLinkItem Deserialize(byte[] buffer, ArrayNotLinkItem instance) {
    using (var ms=new System.IO.MemoryStream(buffer))
      Deserialize(ms, instance);
    return instance;
  }
  /// <summary>
  /// Appends after any records already held; Clear first when reusing the object.
  /// </summary>
  public static ArrayNotLinkItem Deserialize(System.IO.Stream stream, ArrayNotLinkItem instance) {
    if(instance.ItemDatas == null)
      instance.ItemDatas = new System.Collections.Generic.List<NotLinkItem>();
    while (true)
    {
      int keyByte = stream.ReadByte();
      if (keyByte == -1)
        break;
      switch (keyByte)
      {
      // Byte 10 is field 1, length-delimited; each entry fills one pooled record through its
      // prefixed reader.
      case 10:
        var subinstance = instance.GetFreeItemDatasElement();
        instance.ItemDatas.Add(NotLinkItem.DeserializeLengthDelimited(stream,subinstance));
        continue;
      default:
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  /// <summary>
  /// Reads a varint byte count and stops exactly at that many bytes past it, throwing on overrun or
  /// early end of stream.
  /// </summary>
  public static ArrayNotLinkItem DeserializeLengthDelimited(System.IO.Stream stream, ArrayNotLinkItem instance) {
    if(instance.ItemDatas == null)
      instance.ItemDatas = new System.Collections.Generic.List<NotLinkItem>();
    long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
      case 10:
        var subinstance = instance.GetFreeItemDatasElement();
        instance.ItemDatas.Add(NotLinkItem.DeserializeLengthDelimited(stream,subinstance));
        continue;
      default:
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  /// <summary>
  /// Bounded by the caller's length rather than a prefix.
  /// </summary>
  public static ArrayNotLinkItem DeserializeLength(System.IO.Stream stream, int length, ArrayNotLinkItem instance) {
    if(instance.ItemDatas == null)
      instance.ItemDatas = new System.Collections.Generic.List<NotLinkItem>();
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
      case 10:
        var subinstance = instance.GetFreeItemDatasElement();
        instance.ItemDatas.Add(NotLinkItem.DeserializeLengthDelimited(stream,subinstance));
        continue;
      default:
        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        uint field = key.Field;
        if (field == 0)
          throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
    }
    return instance;
  }
  /// <summary>
  /// Null on any thread other than the one that initialized the type, hence the check in Serialize.
  /// </summary>
  [System.ThreadStatic]
  static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
  public static void Serialize(System.IO.Stream stream, ArrayNotLinkItem instance) {
    if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    var msgbuf = stack.Pop();
    if (instance.ItemDatas != null)
    {
      foreach (var elem in instance.ItemDatas)
      {
        stream.WriteByte(10);
        // Truncated per record so the size written covers only the current record.
        msgbuf.SetLength(0);
        NotLinkItem.Serialize(msgbuf, elem);
        uint size = (uint)msgbuf.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)size);
        // Example: a record with ItemID 2 and Num 0 is 08 02 10 00, written as 0A 04 08 02 10 00.
        msgbuf.WriteTo(stream);
      }
    }
    stack.Push(msgbuf);
  }
  public static byte[] SerializeToBytes(ArrayNotLinkItem instance) {
    using (var ms=new System.IO.MemoryStream()) { Serialize(ms, instance); return ms.ToArray(); }
  }
  /// <summary>
  /// Varint byte count first, then the list bytes, matching DeserializeLengthDelimited.
  /// </summary>
  public static void SerializeLengthDelimited(System.IO.Stream stream, ArrayNotLinkItem instance) {
    byte[] data = SerializeToBytes(instance);
    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
    stream.Write(data, 0, data.Length);
  }
}
}
