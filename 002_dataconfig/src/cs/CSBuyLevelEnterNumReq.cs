/*
 * Decodes and encodes a protocol buffer request carrying a repeated length-delimited field 1 of
 * BuyLevelInfo entries, each pairing a level ID (field 1) with a count (field 2), both varints.
 * Each entry read from the wire is filled into an object from a per-instance cache of 50
 * preallocated BuyLevelInfo objects, or a new one once the cache runs dry, and Clear returns them,
 * so an instance reused across messages should be Cleared before each Deserialize. Three read
 * paths find the message end by end of stream, a varint length prefix, or a caller-given length.
 * Serialize stages each entry in a pooled per-thread MemoryStream to learn its length before
 * writing it, while BuyLevelInfo writes its two fields directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class CSBuyLevelEnterNumReq  
    {

        public List<BuyLevelInfo> BuyLevelInfoList { get; set; }

        // ref list cache
        public List<BuyLevelInfo> BuyLevelInfoListCacheList = new List<BuyLevelInfo>(50);
        /// <summary>
        /// Discards any cached objects and refills with 50 new ones, each starting with uLevelID 0
        /// and uBuyEnterNum 1.
        /// </summary>
        public void InitAllCacheList()
        {
            BuyLevelInfoListCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                BuyLevelInfoListCacheList.Add(new BuyLevelInfo());
            }
        }
        /// <summary>
        /// Allocates only when the cache is empty: reading 60 entries into a fresh instance uses
        /// the 50 cached objects and creates 10 more.
        /// </summary>
        public BuyLevelInfo GetFreeBuyLevelInfoListElement()
        {
            BuyLevelInfo element = null;
            if (BuyLevelInfoListCacheList.Count > 0)
            {
                element = BuyLevelInfoListCacheList[0];
                BuyLevelInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new BuyLevelInfo();
            }
            return element;
        }
        /// <summary>
        /// Skips objects already cached, so later GetFree calls never hand one object out twice.
        /// BuyLevelInfo.Clear resets only uLevelID, so a returned object keeps its last
        /// uBuyEnterNum until the next read sets it.
        /// </summary>
        public void ReturnBuyLevelInfoListElement(BuyLevelInfo element)
        {
            bool isExsit = false;
            for (int i = 0; i < BuyLevelInfoListCacheList.Count; ++i)
            {
                if (BuyLevelInfoListCacheList[i] == element)
                {
                    isExsit = true;
                    break;
                }
            }
            if (!isExsit)
            {
                element.Clear();
                BuyLevelInfoListCacheList.Add(element);
            }
        }

        public CSBuyLevelEnterNumReq()
        {
            this.BuyLevelInfoList = new List<BuyLevelInfo>();
            InitAllCacheList();
            Clear();
        }

        /// <summary>
        /// Hands every entry back to the cache before emptying the list; in the 60-entry case the
        /// cache ends with 60 objects. The constructor's call finds the list empty and does
        /// nothing.
        /// </summary>
        public void Clear()
        {
            if (this.BuyLevelInfoList != null)
            {
                for (int i = 0; i < this.BuyLevelInfoList.Count; ++i)
                {
                    this.BuyLevelInfoList[i].Clear();
                    ReturnBuyLevelInfoListElement(this.BuyLevelInfoList[i]);
                }
                this.BuyLevelInfoList.Clear();
            }
        }

        public static CSBuyLevelEnterNumReq Deserialize(Stream stream)
        {
            CSBuyLevelEnterNumReq instance = new CSBuyLevelEnterNumReq();
            Deserialize(stream, instance);
			return instance;
        }

        public static CSBuyLevelEnterNumReq DeserializeLengthDelimited(Stream stream)
        {
            CSBuyLevelEnterNumReq instance = new CSBuyLevelEnterNumReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSBuyLevelEnterNumReq DeserializeLength(Stream stream, int length)
        {
            CSBuyLevelEnterNumReq instance = new CSBuyLevelEnterNumReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSBuyLevelEnterNumReq Deserialize(byte[] buffer)
        {
            CSBuyLevelEnterNumReq instance = new CSBuyLevelEnterNumReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSBuyLevelEnterNumReq Deserialize(byte[] buffer, CSBuyLevelEnterNumReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops only at end of stream, so the stream must contain this message alone. Entries are
        /// appended to the existing list.
        /// </summary>
        public static CSBuyLevelEnterNumReq Deserialize(Stream stream, CSBuyLevelEnterNumReq instance)
        {
            if (instance.BuyLevelInfoList == null)
                instance.BuyLevelInfoList = new List<BuyLevelInfo>();
            while (true)
            {
                int key = stream.ReadByte();
                if (key == -1)
                {
                    break;
                }
                switch (key)
                {
                    default:
                        // Bytes other than 10, including the first byte of a multi-byte key for
                        // higher field numbers, go through full key decoding; field 0 is rejected
                        // and any other field is skipped by its wire type.
                        Key k = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = k.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        break;
                    // 10 is the key for field 1 with wire type 2 (length-delimited); each entry
                    // carries its own length prefix, consumed by
                    // BuyLevelInfo.DeserializeLengthDelimited.
                    case 10:
                        {
                            var sub = instance.GetFreeBuyLevelInfoListElement();
                            instance.BuyLevelInfoList.Add(BuyLevelInfo.DeserializeLengthDelimited(stream , sub));
                        }
                        continue;
                }
            }




            return instance;
        }

        public static CSBuyLevelEnterNumReq DeserializeLengthDelimited(Stream stream, CSBuyLevelEnterNumReq instance)
        {
            if (instance.BuyLevelInfoList == null)
                instance.BuyLevelInfoList = new List<BuyLevelInfo>();
            // The varint length becomes an absolute end position, which needs a stream with
            // Position. Stopping exactly on limit ends the message; being past it means a nested
            // entry overran the declared length.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                // Within a declared length, end of stream means the data was truncated.
                if (key == -1)
                    throw new EndOfStreamException();

                switch (key)
                {
                    default:
                        Key k = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = k.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        break;
                    case 10:
                        {
                            var sub = instance.GetFreeBuyLevelInfoListElement();
                            instance.BuyLevelInfoList.Add(BuyLevelInfo.DeserializeLengthDelimited(stream , sub));
                        }
                        continue;
                }
            }

            return instance;
        }

        public static CSBuyLevelEnterNumReq DeserializeLength(Stream stream, int length, CSBuyLevelEnterNumReq instance)
        {
            if (instance.BuyLevelInfoList == null)
                instance.BuyLevelInfoList = new List<BuyLevelInfo>();
            // The caller supplies the body length here, so no prefix is read from the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int key = stream.ReadByte();
                if (key == -1)
                    throw new EndOfStreamException();

                switch (key)
                {
                    default:
                        Key k = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = k.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        break;
                    case 10:
                        {
                            var sub = instance.GetFreeBuyLevelInfoListElement();
                            instance.BuyLevelInfoList.Add(BuyLevelInfo.DeserializeLengthDelimited(stream , sub));
                        }
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, CSBuyLevelEnterNumReq instance)
        {
            // A [ThreadStatic] initializer runs on only one thread, so other threads see null and
            // build their own stack here.
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msField100_1 = stack.Pop();
            if (instance.BuyLevelInfoList != null)
            {
                foreach (var i100 in instance.BuyLevelInfoList)
                {
                    // Writes key 10, then the entry length as a varint, then the entry bytes; the
                    // scratch buffer is emptied per entry so lengths do not accumulate. An entry
                    // with uLevelID 300 and uBuyEnterNum 1 is 5 bytes, giving 0A 05 08 AC 02 10
                    // 01.
                    stream.WriteByte(10);
                    msField100_1.SetLength(0);
                    BuyLevelInfo.Serialize(msField100_1, i100);
                    uint length100 = (uint)msField100_1.Length;
                    ProtocolParser.WriteUInt32(stream, length100);
                    msField100_1.WriteTo(stream);
                }
            }

            stack.Push(msField100_1);
        }

        public static byte[] SerializeToBytes(CSBuyLevelEnterNumReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole body first so its byte count can precede it as a varint, the form
        /// DeserializeLengthDelimited(stream) expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSBuyLevelEnterNumReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Each thread has its own pool, so scratch buffers are not shared across threads.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// One purchase entry: level ID in field 1 and count in field 2, the count reading as 1
        /// when field 2 is absent.
        /// </summary>
        public class BuyLevelInfo
        {

            public uint uLevelID { get; set; }

            public uint uBuyEnterNum { get; set; }

            /// <summary>
            /// The count starts at 1 and Clear then zeroes uLevelID; Clear itself leaves
            /// uBuyEnterNum alone.
            /// </summary>
            public BuyLevelInfo()
            {
                this.uBuyEnterNum = (uint)(1u);
                Clear();
            }

            /// <summary>
            /// Only uLevelID is reset; uBuyEnterNum is instead restored to 1 at the start of each
            /// stream-reading Deserialize overload.
            /// </summary>
            public void Clear()
            {
                uLevelID = 0u;

            }

            public static BuyLevelInfo Deserialize(Stream stream)
            {
                BuyLevelInfo instance = new BuyLevelInfo();
                Deserialize(stream, instance);
			    return instance;
            }

            public static BuyLevelInfo DeserializeLengthDelimited(Stream stream)
            {
                BuyLevelInfo instance = new BuyLevelInfo();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static BuyLevelInfo DeserializeLength(Stream stream, int length)
            {
                BuyLevelInfo instance = new BuyLevelInfo();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            public static BuyLevelInfo Deserialize(byte[] buffer)
            {
                BuyLevelInfo instance = new BuyLevelInfo();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static BuyLevelInfo Deserialize(byte[] buffer, BuyLevelInfo instance)
            {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// uBuyEnterNum is reset to 1 so a message without field 2 reads as a count of 1, while
            /// uLevelID keeps its current value unless field 1 appears; objects from the outer
            /// cache arrive with it zeroed by Clear.
            /// </summary>
            public static BuyLevelInfo Deserialize(Stream stream, BuyLevelInfo instance)
            {
                instance.uBuyEnterNum = (uint)(1u);

                while (true)
                {
                    int key = stream.ReadByte();
                    if (key == -1)
                    {
                        break;
                    }
                    switch (key)
                    {
                        default:
                            // Keys other than 8 and 16 go through full decoding; field 0 is
                            // rejected and unknown fields are skipped.
                            Key k = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = k.Field;
                            if (field == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, k);
                            break;
                        // 8 is field 1 as a varint, (1 << 3) | 0, and 16 is field 2 as a varint,
                        // (2 << 3) | 0. A repeated field overwrites the earlier value, so the last
                        // occurrence wins.
                        case 8:
                            instance.uLevelID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.uBuyEnterNum = ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }



            
                return instance;
            }

            public static BuyLevelInfo DeserializeLengthDelimited(Stream stream, BuyLevelInfo instance)
            {
                instance.uBuyEnterNum = (uint)(1u);

                // The outer class calls this for each list entry: the prefix is that entry's
                // length, and reading stops exactly at its end so the outer loop resumes on the
                // next key.
                long length = ProtocolParser.ReadUInt32(stream);
                long limit = stream.Position + length;
                while (true)
                {
                    if (stream.Position >= limit)
                    {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int key = stream.ReadByte();
                    if (key == -1)
                        throw new EndOfStreamException();

                    switch (key)
                    {
                        default:
                            Key k = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = k.Field;
                            if (field == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, k);
                            break;
                        case 8:
                            instance.uLevelID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.uBuyEnterNum = ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                return instance;
            }

            public static BuyLevelInfo DeserializeLength(Stream stream, int length, BuyLevelInfo instance)
            {
                instance.uBuyEnterNum = (uint)(1u);

                // Same bounds checks as the prefixed read, with the length given by the caller
                // instead of read from the stream.
                long limit = stream.Position + length;
                while (true)
                {
                    if (stream.Position >= limit)
                    {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int key = stream.ReadByte();
                    if (key == -1)
                        throw new EndOfStreamException();

                    switch (key)
                    {
                        default:
                            Key k = ProtocolParser.ReadKey((byte)key, stream);
                            uint field = k.Field;
                            if (field == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, k);
                            break;
                        case 8:
                            instance.uLevelID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.uBuyEnterNum = ProtocolParser.ReadUInt32(stream);
                            continue;
                    }
                }

                return instance;
            }

            /// <summary>
            /// Writes both fields on every call, even when zero, each as a key byte and a varint:
            /// uLevelID 300 becomes 08 AC 02 and a count of 1 becomes 10 01.
            /// </summary>
            public static void Serialize(Stream stream, BuyLevelInfo instance)
            {
                if (BuyLevelInfo.stack == null)
                    BuyLevelInfo.stack = new ThreadUnsafeStack();
                var msField100_1 = BuyLevelInfo.stack.Pop();
                stream.WriteByte(8);
                ProtocolParser.WriteUInt32(stream, (uint)instance.uLevelID);
                stream.WriteByte(16);
                ProtocolParser.WriteUInt32(stream, (uint)instance.uBuyEnterNum);

                BuyLevelInfo.stack.Push(msField100_1);
            }

            public static byte[] SerializeToBytes(BuyLevelInfo instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Serializes into a temporary array first so its byte count can be written as a varint
            /// ahead of the bytes.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, BuyLevelInfo instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }

            [ThreadStatic]
            static MemoryStreamStack stack = new ThreadUnsafeStack();
        }

    }

}
