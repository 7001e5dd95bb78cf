/*
 * Defines a goods entry, PayGoodsInfo, and a response, PayGoodsList, that holds a status code, a
 * message and a list of entries; each type reads and writes protocol buffer data through the
 * SilentOrbit parser. PayGoodsList reads its repeated field 3 by taking an entry from its own
 * cache and handing it to PayGoodsInfo.DeserializeLengthDelimited, which stops at that entry's
 * length prefix. Writing goes the other way: each entry is serialized into a pooled MemoryStream
 * so its size can be written before its bytes. Clear returns every listed entry to the cache, so
 * an instance can be cleared and refilled without allocating new entries while the cache has
 * spares.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

namespace cs {
    
    /// <summary>
    /// After Clear, strings are empty and numbers are zero. Serialize treats goods_name,
    /// goods_describe and goods_register_id as required and throws on null, while goods_icon is
    /// written only when non-null.
    /// </summary>
    public class PayGoodsInfo {
        /// <summary>
        /// === Construction/Destruction === 
        /// 默认的构造函数
        /// </summary>
        public PayGoodsInfo() {
            // The constructor leaves every string empty rather than null, so a new entry passes
            // the required-field checks in Serialize.
            this.Clear();
        }
        /// <summary>
        /// === Fields === 
        /// 变量数组
        /// <summary>goods_name</summary>
        /// 商品名称
        public string goods_name {
            get { return _goods_name; }
            set  { this._goods_name = value; }
        }
        /// <summary>goods_id</summary>
        /// 商品id
        public uint goods_id {
            get { return _goods_id; }
            set  { this._goods_id = value; }
        }
        /// <summary>goods_price</summary>
        /// 商品价格
        public uint goods_price {
            get { return _goods_price; }
            set  { this._goods_price = value; }
        }
        /// <summary>goods_number</summary>
        /// 商品购买数量
        public uint goods_number {
            get { return _goods_number; }
            set  { this._goods_number = value; }
        }
        /// <summary>goods_describe</summary>
        /// 商品描述
        public string goods_describe {
            get { return _goods_describe; }
            set  { this._goods_describe = value; }
        }
        /// <summary>type</summary>
        /// 类型
        public uint type {
            get { return _type; }
            set  { this._type = value; }
        }
        /// <summary>goods_register_id</summary>
        /// 静态表的id
        public string goods_register_id {
            get { return _goods_register_id; }
            set  { this._goods_register_id = value; }
        }
        /// <summary>goods_icon</summary>
        /// 商店图标
        public string goods_icon {
            get { return _goods_icon; }
            set  { this._goods_icon = value; }
        }

        private string _goods_name;
        private uint _goods_id;
        private uint _goods_price;
        private uint _goods_number;
        private string _goods_describe;
        private uint _type;
        private string _goods_register_id;
        private string _goods_icon;
        
        /// <summary>
        /// Resets every field to its default; PayGoodsList runs this before putting an entry back
        /// in its cache, so a reused entry carries no values from its previous use.
        /// </summary>
        public void Clear() {
            this._goods_name = "";
            this._goods_id = 0;
            this._goods_price = 0;
            this._goods_number = 0;
            this._goods_describe = "";
            this._type = 0;
            this._goods_register_id = "";
            this._goods_icon = "";
        }
        
        public static PayGoodsInfo Deserialize(global::System.IO.Stream stream) {
            PayGoodsInfo instance = new PayGoodsInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static PayGoodsInfo DeserializeLengthDelimited(global::System.IO.Stream stream) {
            PayGoodsInfo instance = new PayGoodsInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PayGoodsInfo DeserializeLength(global::System.IO.Stream stream, int length) {
            PayGoodsInfo instance = new PayGoodsInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PayGoodsInfo Deserialize(byte[] buffer) {
            PayGoodsInfo instance = new PayGoodsInfo();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses into the given instance without clearing it, so fields absent from the buffer
        /// keep their previous values.
        /// </summary>
        public static PayGoodsInfo Deserialize(byte[] buffer,PayGoodsInfo instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Per-thread pool of MemoryStreams; threads other than the one that ran the initializer
        /// see null until Serialize creates one.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        /// <summary>
        /// Consumes the stream to its end; end of stream is the normal exit.
        /// </summary>
        public static PayGoodsInfo Deserialize(global::System.IO.Stream stream, PayGoodsInfo instance) {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // The key bytes follow the protocol buffer rule key = field << 3 | wire type.
                    // So 10, 42, 58 and 66 are fields 1, 5, 7 and 8 as length-delimited strings,
                    // and 16, 24, 32 and 48 are fields 2, 3, 4 and 6 as varints.
                    case 10:
                        instance.goods_name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.goods_id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.goods_price = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.goods_number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.goods_describe = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.type = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.goods_register_id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.goods_icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  default:
                    {
                        // Keys not listed above are decoded and their values skipped; this covers
                        // unknown fields and fields above 15 that need more than one key byte.
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }

            
            
            return instance;
        }

        public static PayGoodsInfo DeserializeLengthDelimited(global::System.IO.Stream stream, PayGoodsInfo instance) {
            // Bounds the loop by the varint prefix: a prefix of 20 that ends at position 3 gives a
            // limit of 23. PayGoodsList uses this entry point for each element of its field 3.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping exactly at the limit keeps this entry's parse from reading into the
                // fields of the enclosing message; overshooting throws.
                if (stream.Position >= limit)
            {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // A stream that ends before the declared length is reported as truncated.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.goods_name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.goods_id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.goods_price = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.goods_number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.goods_describe = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.type = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.goods_register_id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.goods_icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }
            return instance;
        }

        public static PayGoodsInfo DeserializeLength(global::System.IO.Stream stream, int length, PayGoodsInfo instance) {
            // The caller gives the byte count directly; otherwise this is the same as the
            // length-delimited loop.
            long limit = stream.Position + length;
            while(true)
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
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.goods_name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.goods_id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.goods_price = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.goods_number = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 42:
                        instance.goods_describe = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 48:
                        instance.type = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 58:
                        instance.goods_register_id = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 66:
                        instance.goods_icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, PayGoodsInfo instance) {
            // Lazily creates this thread's pool, since the ThreadStatic initializer does not run
            // on other threads.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msByteArr = stack.Pop();

            // The required-field checks sit between writes, so when one throws, the bytes of the
            // earlier fields are already in the stream.
            if (instance.goods_name == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("goods_name is required by the proto specification.");
            stream.WriteByte(10);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.goods_name));
            // Numeric fields are always written, even when zero, as a key byte followed by a
            // varint; goods_id 300 becomes 16, 172, 2.
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.goods_id);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.goods_price);
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.goods_number);
            if (instance.goods_describe == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("goods_describe is required by the proto specification.");
            stream.WriteByte(42);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.goods_describe));
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)instance.type);
            if (instance.goods_register_id == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("goods_register_id is required by the proto specification.");
            stream.WriteByte(58);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.goods_register_id));
            // goods_icon is optional: null omits key 66, while the empty string from Clear writes
            // it with length zero.
            if (instance.goods_icon != null)
            {
                stream.WriteByte(66);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.goods_icon));
            }
            
            stack.Push(msByteArr);
        }

        public static byte[] SerializeToBytes(PayGoodsInfo instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the bytes with their count as a varint, the form that
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PayGoodsInfo instance) {
            var data = PayGoodsInfo.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

/// <summary>
/// The list owns a cache of PayGoodsInfo objects in dataCacheList; entries move from the cache into
/// data during parsing and back into the cache on Clear.
/// </summary>
public class PayGoodsList {
    /// <summary>
    /// === Construction/Destruction === 
    /// 默认的构造函数
    /// </summary>
    public PayGoodsList() {
      // The list is created first so Clear finds it empty, and the cache is filled before any
      // parse so the first 50 entries come from it.
      data = new System.Collections.Generic.List<PayGoodsInfo>();
      InitAllCacheList();
      this.Clear();
    }
    /// <summary>
    /// === Fields === 
    /// 变量数组
    /// <summary>state_code</summary>
    /// 返回码
    public int state_code {
      get { return _state_code; }
      set  { this._state_code = value; }
    }
    /// <summary>message</summary>
    /// 返回码说明
    public string message {
      get { return _message; }
      set  { this._message = value; }
    }
    /// <summary>data</summary>
    /// 商品列表
    public System.Collections.Generic.List<cs.PayGoodsInfo> data {
      get { return _data; }
      set  { this._data = value; }
    }

    private int _state_code;
    private string _message;
    private System.Collections.Generic.List<PayGoodsInfo> _data;
    
    /// <summary>
    /// === Methods === 
    /// 清除所有临时变量，使对象可以安全的放回对象池
    /// </summary>
    public void Clear() {
      // Clear resets the status code and message and empties data; every entry is cleared and
      // handed back to the cache rather than dropped, so the cache can grow past 50 entries.
      this._state_code = 0;
      this._message = "";
      // data can be null if a caller set the property to null; the null check skips the element
      // loop in that case.
      if(data != null)
      {
        for(int i = 0; i < data.Count; i++)
        {
          data[i].Clear();
          // ReturndataElement ignores an entry that is already in the cache, so an object listed
          // twice in data is cached only once.
          ReturndataElement(data[i]);
        }
        data.Clear();
      }
    }
    /// <summary>
    /// Each instance creates its own cache, with room for 50 entries before the list has to grow.
    /// </summary>
    public System.Collections.Generic.List<PayGoodsInfo> dataCacheList = new System.Collections.Generic.List<PayGoodsInfo>(50);
    /// <summary>
    /// Empties the cache and refills it with 50 new entries; entries already cached are dropped
    /// rather than reused, and entries currently in data are left alone.
    /// </summary>
    public void InitAllCacheList() {
      if (dataCacheList != null)
      {
        dataCacheList.Clear();
      }
      for (int i = 0; i < 50; i++)
      {
        var newElement = new PayGoodsInfo();
        dataCacheList.Add(newElement);
      }
    }
    /// <summary>
    /// Hands out the first cached entry, or a new one when the cache is empty. Cached entries were
    /// either cleared when returned or are new, so the caller gets default field values.
    /// </summary>
    public PayGoodsInfo GetFreedataElement() {
      PayGoodsInfo element;
      if (this.dataCacheList.Count > 0)
      {
          element = this.dataCacheList[0];
          this.dataCacheList.RemoveAt(0);
      }
      else
      {
          element = new PayGoodsInfo();
      }
      return element;
    }
    /// <summary>
    /// The scan compares references, since PayGoodsInfo does not overload ==. Only the identical
    /// object counts as already cached, and a distinct entry with equal values is still added.
    /// </summary>
    public void ReturndataElement(PayGoodsInfo element) {
      bool isCacheContain = false;
      for(int i = 0; i < dataCacheList.Count; i++)
      {
        if(dataCacheList[i] == element)
        {
          isCacheContain = true;
          break;
        }
      }
      // Entries are cleared on the way in, which is what lets GetFreedataElement hand them out
      // without clearing them again.
      if(isCacheContain == false)
      {
        element.Clear();
        dataCacheList.Add(element);
      }
    }
    
    /// <summary>
    /// Creates a new list, which also builds a fresh cache of 50 entries, then reads the stream to
    /// its end.
    /// </summary>
    public static PayGoodsList Deserialize(global::System.IO.Stream stream) {
            PayGoodsList instance = new PayGoodsList();
            Deserialize(stream, instance);
            return instance;
        }

        public static PayGoodsList DeserializeLengthDelimited(global::System.IO.Stream stream) {
            PayGoodsList instance = new PayGoodsList();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PayGoodsList DeserializeLength(global::System.IO.Stream stream, int length) {
            PayGoodsList instance = new PayGoodsList();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PayGoodsList Deserialize(byte[] buffer) {
            PayGoodsList instance = new PayGoodsList();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Entries parsed into an existing instance are appended to data, so entries from an
        /// earlier parse remain unless Clear ran in between.
        /// </summary>
        public static PayGoodsList Deserialize(byte[] buffer,PayGoodsList instance) {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// This pool is separate from the one in PayGoodsInfo; Serialize takes a stream from it to
        /// buffer each entry.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        public static PayGoodsList Deserialize(global::System.IO.Stream stream, PayGoodsList instance) {
            // A caller may have set data to null, so the list is recreated before any entry is
            // added.
            if(instance.data == null)
                instance.data = new System.Collections.Generic.List<PayGoodsInfo>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 8:
                        // Field 1 arrives as a varint read as 64 bits and cast down to int.
                        // Negative codes are written as ten-byte varints by Serialize, and the
                        // cast restores them: -1 is read as 0xFFFFFFFFFFFFFFFF and truncates to -1
                        // in an unchecked context.
                        instance.state_code = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.message = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        // Key 26 is field 3, length-delimited. Each occurrence is one entry, taken
                        // from the cache before parsing so repeated parses reuse the same objects.
                        var element = instance.GetFreedataElement();
                        // The nested call reads the entry's own length prefix and stops at it,
                        // leaving the stream on the next key of this message; fields the entry
                        // lacks keep the cleared defaults.
                        instance.data.Add(global::cs.PayGoodsInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }

            
            
            return instance;
        }

        public static PayGoodsList DeserializeLengthDelimited(global::System.IO.Stream stream, PayGoodsList instance) {
            if(instance.data == null)
                instance.data = new System.Collections.Generic.List<PayGoodsInfo>();
            // This outer limit covers all entries; each nested entry parse stops at its own,
            // smaller limit inside it.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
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
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.state_code = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.message = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        var element = instance.GetFreedataElement();
                        instance.data.Add(global::cs.PayGoodsInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }
            return instance;
        }

        public static PayGoodsList DeserializeLength(global::System.IO.Stream stream, int length, PayGoodsList instance) {
            if(instance.data == null)
                instance.data = new System.Collections.Generic.List<PayGoodsInfo>();
            // Same as above, with a caller-supplied length in place of the varint prefix.
            long limit = stream.Position + length;
            while(true)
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
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.state_code = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.message = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        var element = instance.GetFreedataElement();
                        instance.data.Add(global::cs.PayGoodsInfo.DeserializeLengthDelimited(stream, element));
                        continue;
                  default:
                    {
                        var key=SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);   
                        continue;  
                    }
                }
                
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, PayGoodsList instance) {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // The popped MemoryStream is reused for every entry: it is emptied, filled with one
            // entry, measured and copied out before the next entry.
            var msByteArr = stack.Pop();

            // Writes key 8 and then the code as a 64-bit varint; the cast to ulong sign-extends,
            // so a code of -1 takes ten bytes while 200 takes two.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.state_code);
            // message is required: a null value throws after the status code bytes are already in
            // the stream.
            if (instance.message == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("message is required by the proto specification.");
            stream.WriteByte(18);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.message));
            // A null list writes no entries, and neither does an empty one; there is no count
            // field, and each entry stands alone under key 26.
            if(instance.data != null)
            {
              foreach(var element in instance.data)
              {
                stream.WriteByte(26);
                ((global::System.IO.Stream)msByteArr).SetLength(0);
                global::cs.PayGoodsInfo.Serialize(msByteArr, element);
                // The entry must be serialized in full before its length is known, and the length
                // has to come before the bytes: an entry of 37 bytes is written as 26, 37, then
                // the 37 bytes.
                uint msLen = (uint)((global::System.IO.Stream)msByteArr).Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                msByteArr.WriteTo(stream);
              }
            }
            stack.Push(msByteArr);
        }

        /// <summary>
        /// Produces the message without a length prefix; SerializeLengthDelimited adds one.
        /// </summary>
        public static byte[] SerializeToBytes(PayGoodsList instance) {
            using (var ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, PayGoodsList instance) {
            var data = PayGoodsList.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
    
}

#pragma warning restore 1591, 0612, 3021, 8981
#endregion
