/*
 * Reads and writes a protobuf response carrying a return code, a repeated list of goods entries
 * and an end time, using the SilentOrbit.ProtocolBuffers parser. Each instance pools GoodsLimit
 * objects: the constructor pre-fills a cache of 50, deserializing takes entries from that cache
 * for each repeated field 2 item, and Clear hands the list's entries back. The nested GoodsLimit
 * type follows the same read and write pattern and reuses its ShopGoodsInfo object across reads.
 * Known key bytes are matched directly in a switch, and any other key is parsed and skipped.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class CSQueryGoldShopAllGoodsInfoRes
    {
        public CSQueryGoldShopAllGoodsInfoRes()
        {
            // The list has to exist before Clear runs, because Clear walks it; the cache has to be
            // filled before any deserialization draws from it.
            GoodsLimitLeft = new List<GoodsLimit>();
            InitAllCacheList();
            Clear();
        }
        public int RetCode { get; set; }
        public List<GoodsLimit> GoodsLimitLeft { get; set; }
        public UInt32 EndTime { get; set; }
        /// <summary>
        /// Each entry is cleared and sent back to the cache before the list is emptied, so those
        /// objects are reused the next time this instance is deserialized. Deserialize never calls
        /// Clear, so this is what lets an instance be reused without keeping stale entries.
        /// </summary>
        public void Clear() 
        {
            RetCode = 0;
            if(GoodsLimitLeft != null)
            {
                for(int i = 0; i < GoodsLimitLeft.Count; i++)
                {
                    GoodsLimitLeft[i].Clear();
                    ReturnGoodsLimitLeftElement(GoodsLimitLeft[i]);
                }
                GoodsLimitLeft.Clear();
            }
            EndTime = 0;
        }

        /// <summary>
        /// Pool of spare GoodsLimit objects owned by this instance. It is filled by
        /// InitAllCacheList, drained by GetFreeGoodsLimitLeftElement and refilled by
        /// ReturnGoodsLimitLeftElement. Its size is not capped, so it grows if more objects are
        /// returned than were handed out.
        /// </summary>
        public List<GoodsLimit> GoodsLimitLeftCacheList = new List<GoodsLimit>(50);

        /// <summary>
        /// Any objects already in the pool are discarded, and the pool is rebuilt with exactly 50
        /// new objects.
        /// </summary>
        public void InitAllCacheList()
        {

            {
                GoodsLimitLeftCacheList.Clear();
                for(int i = 0; i < (int)50; i++)
                {
                    GoodsLimitLeftCacheList.Add(new GoodsLimit());
                }
            }

        }

        /// <summary>
        /// Takes the first pooled object. Once the pool is empty it allocates a new one, so parsing
        /// more than 50 entries still succeeds, only without reuse.
        /// </summary>
        public GoodsLimit GetFreeGoodsLimitLeftElement()
        {
            GoodsLimit element = null;
            {
                if(GoodsLimitLeftCacheList.Count > 0)
                {
                    element = GoodsLimitLeftCacheList[0];
                    // RemoveAt(0) shifts every remaining element down one place, so each call
                    // costs time in proportion to the pool size.
                    GoodsLimitLeftCacheList.RemoveAt(0);
                }
                else
                {
                    element = new GoodsLimit();
                }          
            }

            return element;
        }

        /// <summary>
        /// The reference scan stops the same object from being pooled twice, which would let two
        /// list slots share one object later. The scan is linear, so each return costs time in
        /// proportion to the pool size.
        /// </summary>
        public void ReturnGoodsLimitLeftElement(GoodsLimit element)
        {
            bool alreadyInList = false;
            {
                for(int i = 0; i < GoodsLimitLeftCacheList.Count; i++)
                {
                    if(GoodsLimitLeftCacheList[i] == element)
                    {
                        alreadyInList = true;
                        break;
                    }
                }
                if(!alreadyInList)
                {
                    element.Clear();
                    GoodsLimitLeftCacheList.Add(element);
                }
            }

        }


        public static CSQueryGoldShopAllGoodsInfoRes Deserialize(Stream stream)
        {
            CSQueryGoldShopAllGoodsInfoRes instance = new CSQueryGoldShopAllGoodsInfoRes();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// One goods entry: field 1 GoodsID, field 2 LimitLeft and field 3 an embedded
        /// ShopGoodsInfo.
        /// </summary>
        public class GoodsLimit
        {
            public GoodsLimit()
            {
                Clear();
            }
            public uint GoodsID { get; set; }
            public uint LimitLeft { get; set; }
            public ShopGoodsInfo GoodInfo { get; set; }
            /// <summary>
            /// GoodInfo is cleared in place rather than set to null, so a pooled entry keeps its
            /// ShopGoodsInfo object and the next read fills it instead of allocating.
            /// </summary>
            public void Clear() 
            {
                GoodsID = 0;
                LimitLeft = 0;
                if(GoodInfo != null)
                {
                    GoodInfo.Clear();
                }
            }
            public static GoodsLimit Deserialize(Stream stream)
            {
                GoodsLimit instance = new GoodsLimit();
                Deserialize(stream, instance);
                return instance;
            }

            public static GoodsLimit DeserializeLengthDelimited(Stream stream)
            {
                GoodsLimit instance = new GoodsLimit();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static GoodsLimit DeserializeLength(Stream stream, int length)
            {
                GoodsLimit instance = new GoodsLimit();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            public static GoodsLimit Deserialize(byte[] buffer)
            {
                GoodsLimit instance = new GoodsLimit();
                using (MemoryStream ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static GoodsLimit Deserialize(byte[] buffer, GoodsLimit instance)
            {
                using (MemoryStream ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Reads to end of stream, so it suits only a stream holding exactly one GoodsLimit.
            /// The containing message uses the length-delimited variant for embedded entries.
            /// </summary>
            public static GoodsLimit Deserialize(Stream stream, GoodsLimit instance)
            {
                while(true)
                {
                    int keyByte = stream.ReadByte();
                    if(keyByte == -1)
                        break;
                    // Key bytes follow protobuf's (field << 3) | wiretype layout: 8 is field 1
                    // varint, 16 is field 2 varint and 26 is field 3 length-delimited. A match
                    // runs `continue`, so the generic skip below is reached only for unknown or
                    // multi-byte keys.
                    switch (keyByte)
                    {
                        case 8:
                            instance.GoodsID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.LimitLeft = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            // An existing ShopGoodsInfo is filled in place. If field 3 appears
                            // more than once, later bytes are read into the same object.
                            if(instance.GoodInfo == null)
                                instance.GoodInfo = ShopGoodsInfo.DeserializeLengthDelimited(stream);
                            else
                                ShopGoodsInfo.DeserializeLengthDelimited(stream, instance.GoodInfo);
                            continue;
                    }
                    // Unknown fields are skipped rather than rejected. Only a decoded field number
                    // of 0 is an error.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                return instance;
            }

            public static GoodsLimit DeserializeLengthDelimited(Stream stream, GoodsLimit instance)
            {
                // With a prefix of 6 at Position 20, the limit is 26. The entry ends exactly at
                // 26, and a field that overruns it throws "Read past max limit".
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while(true)
                {
                    if(stream.Position >= limit)
                    {
                        if(stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.GoodsID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.LimitLeft = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            if(instance.GoodInfo == null)
                                instance.GoodInfo = ShopGoodsInfo.DeserializeLengthDelimited(stream);
                            else
                                ShopGoodsInfo.DeserializeLengthDelimited(stream, instance.GoodInfo);
                            continue;
                    }
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                return instance;
            }

            public static GoodsLimit DeserializeLength(Stream stream, int length, GoodsLimit instance)
            {
                // Caller-supplied length instead of a prefix; the bounds checks match the
                // length-delimited reader.
                long limit = stream.Position + length;
                while(true)
                {
                    if(stream.Position >= limit)
                    {
                        if(stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new System.IO.EndOfStreamException();
                    switch (keyByte)
                    {
                        case 8:
                            instance.GoodsID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.LimitLeft = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            if(instance.GoodInfo == null)
                                instance.GoodInfo = ShopGoodsInfo.DeserializeLengthDelimited(stream);
                            else
                                ShopGoodsInfo.DeserializeLengthDelimited(stream, instance.GoodInfo);
                            continue;
                    }
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint field = key.Field;
                    if(field == 0)
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                return instance;
            }
            /// <summary>
            /// ThreadStatic means the initializer runs only on the first thread; other threads find
            /// null and create their own stack in Serialize.
            /// </summary>
            [ThreadStatic]
            private static MemoryStreamStack stack = new ThreadUnsafeStack();
            public static void Serialize(Stream stream, GoodsLimit instance)
            {
                if (stack == null) stack = new ThreadUnsafeStack();
                MemoryStream ms = stack.Pop();
                // GoodsID and LimitLeft are written even when 0, so a round trip always carries
                // both keys.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt32(stream, instance.GoodsID);
                stream.WriteByte(16);
                ProtocolParser.WriteUInt32(stream, instance.LimitLeft);
                // The embedded message is first written to a scratch stream, because its byte
                // length must go before its bytes. SetLength(0) empties the scratch stream before
                // reuse. When GoodInfo is null, field 3 is left out entirely.
                if (instance.GoodInfo != null)
                {
                    stream.WriteByte(26);
                    ms.SetLength(0);
                    ShopGoodsInfo.Serialize(ms, instance.GoodInfo);
                    uint size = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    ms.WriteTo(stream);
                }
                stack.Push(ms);
            }
            /// <summary>
            /// Uses a fresh MemoryStream, separate from the pooled scratch stream.
            /// </summary>
            public static byte[] SerializeToBytes(GoodsLimit instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Serializes to a byte array first so the length prefix is known, then writes the
            /// prefix followed by the bytes.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, GoodsLimit instance)
            {
                byte[] data = SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                stream.Write(data, 0, data.Length);  
            }
        }

        public static CSQueryGoldShopAllGoodsInfoRes DeserializeLengthDelimited(Stream stream)
        {
            CSQueryGoldShopAllGoodsInfoRes instance = new CSQueryGoldShopAllGoodsInfoRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSQueryGoldShopAllGoodsInfoRes DeserializeLength(Stream stream, int length)
        {
            CSQueryGoldShopAllGoodsInfoRes instance = new CSQueryGoldShopAllGoodsInfoRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CSQueryGoldShopAllGoodsInfoRes Deserialize(byte[] buffer)
        {
            CSQueryGoldShopAllGoodsInfoRes instance = new CSQueryGoldShopAllGoodsInfoRes();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSQueryGoldShopAllGoodsInfoRes Deserialize(byte[] buffer, CSQueryGoldShopAllGoodsInfoRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Scalars are overwritten, but field 2 entries are appended, so reading into an instance
        /// that was not cleared keeps the earlier entries. Reading stops only at end of stream.
        /// </summary>
        public static CSQueryGoldShopAllGoodsInfoRes Deserialize(Stream stream, CSQueryGoldShopAllGoodsInfoRes instance)
        {
            if(instance.GoodsLimitLeft == null)
                instance.GoodsLimitLeft = new List<GoodsLimit>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // RetCode travels as a 64-bit varint, as protobuf int32 does. A value of
                        // -1 is written as ulong 18446744073709551615, and the unchecked cast back
                        // to int restores -1.
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Key 18 is field 2, length-delimited. The entry comes from this
                        // instance's pool and is filled in place, so the object added to the list
                        // is the pooled one.
                        var pGoodsLimitLeft = instance.GetFreeGoodsLimitLeftElement();
                        instance.GoodsLimitLeft.Add(GoodsLimit.DeserializeLengthDelimited(stream, pGoodsLimitLeft));
                        continue;
                    case 24:
                        instance.EndTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Same field handling as the stream-to-end reader. The difference is that the loop stops
        /// at Position plus the read length prefix, and it throws if a field overruns that limit or
        /// the stream ends early.
        /// </summary>
        public static CSQueryGoldShopAllGoodsInfoRes DeserializeLengthDelimited(Stream stream, CSQueryGoldShopAllGoodsInfoRes instance)
        {
            if(instance.GoodsLimitLeft == null)
                instance.GoodsLimitLeft = new List<GoodsLimit>();
            // The prefix is read as a 32-bit varint and widened to long before Position is added,
            // so the sum cannot overflow int.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        var pGoodsLimitLeft = instance.GetFreeGoodsLimitLeftElement();
                        instance.GoodsLimitLeft.Add(GoodsLimit.DeserializeLengthDelimited(stream, pGoodsLimitLeft));
                        continue;
                    case 24:
                        instance.EndTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Bounded by a length the caller passes instead of a prefix. Field handling and overrun
        /// checks are otherwise identical.
        /// </summary>
        public static CSQueryGoldShopAllGoodsInfoRes DeserializeLength(Stream stream, int length, CSQueryGoldShopAllGoodsInfoRes instance)
        {
            if(instance.GoodsLimitLeft == null)
                instance.GoodsLimitLeft = new List<GoodsLimit>();
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        var pGoodsLimitLeft = instance.GetFreeGoodsLimitLeftElement();
                        instance.GoodsLimitLeft.Add(GoodsLimit.DeserializeLengthDelimited(stream, pGoodsLimitLeft));
                        continue;
                    case 24:
                        instance.EndTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// Fields are written in order 1, 2, 3. One scratch stream is taken from the thread's stack
        /// for the whole call and pushed back at the end.
        /// </summary>
        public static void Serialize(Stream stream, CSQueryGoldShopAllGoodsInfoRes instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            stream.WriteByte(8);
            // RetCode is always written, even when 0.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            if (instance.GoodsLimitLeft != null)
            {
                // Each entry is written with its own key 18 and its own length prefix, which is
                // how protobuf repeats a field. The scratch stream is emptied before each entry so
                // sizes do not add up. A null list writes no entries, the same as an empty list.
                foreach(var item in instance.GoodsLimitLeft)
                {
                    stream.WriteByte(18);
                    ms.SetLength(0);
                    GoodsLimit.Serialize(ms, item);
                    uint size = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, size);
                    ms.WriteTo(stream);
                }

            }
            // EndTime is always written, so even a default instance serializes to keys 8 and 24
            // with zero values.
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, instance.EndTime);
            stack.Push(ms);
        }

        public static byte[] SerializeToBytes(CSQueryGoldShopAllGoodsInfoRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole message in a byte array so the length prefix, written as a varint, can
        /// go before the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSQueryGoldShopAllGoodsInfoRes instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);  
        }
    }

}
