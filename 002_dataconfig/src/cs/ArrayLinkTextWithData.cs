/*
 * Reads and writes a protocol-buffers message whose only field, number 1, is a repeated
 * LinkTextWithData submessage, and pools the element objects so repeated decoding can reuse them.
 * The outer class owns two lists. TextDatas holds decoded elements and TextDatasCacheList holds
 * spare, cleared ones. Deserializers take spares through GetFreeTextDatasElement, and Clear hands
 * every element back through ReturnTextDatasElement before emptying TextDatas. Each type reads in
 * three modes (to end of stream, to a varint length prefix, or to a caller-given length), and
 * serializers borrow a per-thread MemoryStream to size each submessage before writing its length
 * prefix.
 */
namespace cs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using SilentOrbit.ProtocolBuffers;

    public class ArrayLinkTextWithData {
        // 链接表
        public List<LinkTextWithData> TextDatasCacheList = new List<LinkTextWithData>(50);

        /// <summary>
        /// TextDatas must exist before Clear runs. On a new instance Clear finds it empty, so the
        /// pool keeps exactly the 50 elements InitAllCacheList just made.
        /// </summary>
        public ArrayLinkTextWithData() {
            this.TextDatas = new List<LinkTextWithData>();
            this.InitAllCacheList();
            this.Clear();
        }

        /// <summary>
        /// Because of ThreadStatic, the initializer runs only for the first thread that touches the
        /// class; every other thread starts with null, which is why Serialize creates the stack on
        /// demand. The nested LinkTextWithData declares its own, separate stack field.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
    
        public List<LinkTextWithData> TextDatas { get; set; }

        /// <summary>
        /// Every held element is returned to the pool, which clears it and skips any already
        /// pooled, before TextDatas is emptied. A later deserialize then reuses those objects
        /// instead of allocating. With a null TextDatas nothing happens.
        /// </summary>
        public void Clear() {
            // 清理队列
            if (this.TextDatas != null) {
                for (int i = 0; i < this.TextDatas.Count; i++) {
                    this.TextDatas[i].Clear();
                    this.ReturnTextDatasElement(this.TextDatas[i]);
                }
                this.TextDatas.Clear();
            }
        }

        /// <summary>
        /// 内部队列初始化！
        /// </summary>
        public void InitAllCacheList() {
            // 队列初始化清理队列 
            // 队列初始化重新获得50个缓存数据
            TextDatasCacheList.Clear();
            // Always builds exactly 50 fresh elements after dropping whatever the pool held, so
            // calling it again discards pooled objects rather than adding to them.
            for (int i = 0; i < 50; i++) {
                TextDatasCacheList.Add(new LinkTextWithData());
            }
        }

        /// <summary>
        /// 拿到一个对象
        /// </summary>
        /// <returns></returns>
        public LinkTextWithData GetFreeTextDatasElement() {
            LinkTextWithData value = null;
            // Takes from the front of the pool, or makes a new element when the pool is empty, so
            // the caller always gets a non-null element that is either new or was cleared on
            // return. RemoveAt(0) shifts the remaining entries, which costs time linear in the
            // pool size.
            if (TextDatasCacheList.Count > 0) {
                value = TextDatasCacheList[0];
                TextDatasCacheList.RemoveAt(0);
            } else {
                value = new LinkTextWithData();
            }
            return value;
        }

        /// <summary>
        /// 回收一个对象
        /// element 进来的时候要先清理数据
        /// </summary>
        public void ReturnTextDatasElement(LinkTextWithData element) {
            // 做一个缓存 如果element里面有这个数据
            bool has = false;
            // Reference scan so the same object is never pooled twice; a doubly pooled element
            // could later be handed to two owners by GetFreeTextDatasElement. An element already
            // in the pool is left as it is and not cleared again.
            for (int i = 0; i < TextDatasCacheList.Count; i++) {
                if (TextDatasCacheList[i] == element) {
                    has = true;
                    break;
                }
            }
            if (!has) {
                element.Clear();
                TextDatasCacheList.Add(element);
            }
        }

        /// <summary>
        /// Reads to end of stream into a fresh instance, whose elements are drawn from that
        /// instance's own 50-element pool.
        /// </summary>
        public static ArrayLinkTextWithData Deserialize(Stream stream) {
            var instance = new ArrayLinkTextWithData();
            Deserialize(stream, instance);
            return instance;
        }

        public static ArrayLinkTextWithData DeserializeLengthDelimited(Stream stream) {
            var instance = new ArrayLinkTextWithData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ArrayLinkTextWithData DeserializeLength(Stream stream, int length) {
            var instance = new ArrayLinkTextWithData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is wrapped in a MemoryStream and read as one message.
        /// </summary>
        public static ArrayLinkTextWithData Deserialize(byte[] buffer) {
            var instance = new ArrayLinkTextWithData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends into the given instance. Elements already in TextDatas stay, so call Clear first
        /// to replace rather than extend them.
        /// </summary>
        public static ArrayLinkTextWithData Deserialize(byte[] buffer, ArrayLinkTextWithData instance) {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte returns -1, so everything left in the stream is taken as one
        /// message. Decoded elements are appended after any already in TextDatas.
        /// </summary>
        public static ArrayLinkTextWithData Deserialize(Stream stream, ArrayLinkTextWithData instance) {
            if (instance.TextDatas == null)
                instance.TextDatas = new List<LinkTextWithData>();
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 10 is the key for field 1 with wire type 2, since (1 << 3) | 2 = 10. Each
                // occurrence adds one element, taken from the pool and filled from its own length
                // prefix.
                if (keyByte == 10) {
                    LinkTextWithData TextDatasLength = instance.GetFreeTextDatasElement();
                    // DeserializeLengthDelimited returns the element it was given, so the pooled
                    // object itself is what lands in TextDatas.
                    instance.TextDatas.Add(LinkTextWithData.DeserializeLengthDelimited(stream, TextDatasLength));
                    continue;
                }
                // Any other key byte is decoded in full, including multi-byte keys for field
                // numbers above 15, and its value is skipped, so unknown fields are ignored. Field
                // number 0 does not occur in valid protocol-buffer data, so it ends decoding with
                // an exception.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static ArrayLinkTextWithData DeserializeLengthDelimited(Stream stream, ArrayLinkTextWithData instance) {
            if (instance.TextDatas == null)
                instance.TextDatas = new List<LinkTextWithData>();
            // The prefix counts only the bytes after itself. With a one-byte prefix of 5 read from
            // offset 0, Position becomes 1 and limit becomes 6. The stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                // Running out of data before limit is an error here, unlike the read-to-end
                // Deserialize, where -1 ends the message normally.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 10) {
                    LinkTextWithData TextDatasLength = instance.GetFreeTextDatasElement();
                    instance.TextDatas.Add(LinkTextWithData.DeserializeLengthDelimited(stream, TextDatasLength));
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            // A field whose value runs beyond limit leaves Position past it, for example at 8 when
            // limit is 6. The loop then stops, and this check rejects the message.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ArrayLinkTextWithData DeserializeLength(Stream stream, int length, ArrayLinkTextWithData instance) {
            if (instance.TextDatas == null)
                instance.TextDatas = new List<LinkTextWithData>();
            // Same as the length-delimited reader, except that the byte count comes from the
            // caller instead of from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 10) {
                    LinkTextWithData TextDatasLength = instance.GetFreeTextDatasElement();
                    instance.TextDatas.Add(LinkTextWithData.DeserializeLengthDelimited(stream, TextDatasLength));
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, ArrayLinkTextWithData instance) {
            // Null on every thread except the first one that touched the class, because the field
            // is ThreadStatic.
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msField = stack.Pop();
            // Each element is written as key 10, a varint byte count, then the element's bytes.
            // The count is known only after serializing, so each element is first written into
            // msField, which SetLength(0) empties per element. A null TextDatas or an empty list
            // writes no bytes.
            if (instance.TextDatas != null) {
                foreach (var element in instance.TextDatas) {
                    stream.WriteByte(10);
                    msField.SetLength(0);
                    LinkTextWithData.Serialize(msField, element);
                    uint sizeField = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, sizeField);
                    msField.WriteTo(stream);
                }
            }
            // Puts the buffer back so later calls on this thread can reuse it.
            // LinkTextWithData.Serialize pops from its own stack field, not this one.
            stack.Push(msField);
        }

        /// <summary>
        /// The output carries no length prefix; Deserialize(byte[]) reads it back.
        /// </summary>
        public static byte[] SerializeToBytes(ArrayLinkTextWithData instance) {
            using (var ms = new MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into an array first to learn the size, then writes a varint byte count
        /// followed by the bytes. This is the framing DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ArrayLinkTextWithData instance) {
            byte[] data = ArrayLinkTextWithData.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// One element: six varint scalars plus two nested messages, Pos and RedPacketID, which
        /// stay null until decoded or assigned.
        /// </summary>
        public class LinkTextWithData {
            public LinkTextWithData() {
                this.Clear();
            }

            [ThreadStatic]
            private static MemoryStreamStack stack = new ThreadUnsafeStack();

            public uint Type { get; set; }

            public uint MapID { get; set; }

            public Triple Pos { get; set; }

            public uint BoiteTaskID { get; set; }

            public MyUint64 RedPacketID { get; set; }

            public uint CostTime { get; set; }

            public uint TerritoryID { get; set; }

            public ulong AskRoleID { get; set; }

            /// <summary>
            /// Pos and RedPacketID are cleared in place rather than set to null. A pooled element
            /// therefore keeps those objects, and the next decode fills them without allocating. A
            /// cleared but non-null Pos or RedPacketID is still written by Serialize.
            /// </summary>
            public void Clear() {
                Type = 0;
                MapID = 0;
                if (Pos != null)
                    Pos.Clear();
                BoiteTaskID = 0;
                if (RedPacketID != null)
                    RedPacketID.Clear();
                CostTime = 0;
                TerritoryID = 0;
                AskRoleID = 0;
            }

            public static LinkTextWithData Deserialize(Stream stream) {
                var instance = new LinkTextWithData();
                LinkTextWithData.Deserialize(stream, instance);
                return instance;
            }

            public static LinkTextWithData DeserializeLengthDelimited(Stream stream) {
                var instance = new LinkTextWithData();
                LinkTextWithData.DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static LinkTextWithData DeserializeLength(Stream stream, int length) {
                var instance = new LinkTextWithData();
                LinkTextWithData.DeserializeLength(stream, length, instance);
                return instance;
            }

            public static LinkTextWithData Deserialize(byte[] buffer) {
                var instance = new LinkTextWithData();
                using (var ms = new MemoryStream(buffer))
                    LinkTextWithData.Deserialize(ms, instance);
                return instance;
            }

            public static LinkTextWithData Deserialize(byte[] buffer, LinkTextWithData instance) {
                using (var ms = new MemoryStream(buffer))
                    LinkTextWithData.Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Fields absent from the stream keep whatever the instance held, which is why pooled
            /// elements are cleared before reuse. Key bytes are (field &lt;&lt; 3) | wire type. 8,
            /// 16, 32, 48, 56 and 64 are fields 1, 2, 4, 6, 7 and 8 as varints; 26 and 42 are
            /// fields 3 and 5 as length-delimited messages.
            /// </summary>
            public static LinkTextWithData Deserialize(Stream stream, LinkTextWithData instance) {
                while (true) {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        break;
                    switch (keyByte) {
                        case 8:
                            instance.Type = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.MapID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            // An existing Pos is decoded into in place; only a null Pos gets a new
                            // Triple.
                            if (instance.Pos == null) {
                                instance.Pos = Triple.DeserializeLengthDelimited(stream);
                                continue;
                            } else {
                                Triple.DeserializeLengthDelimited(stream, instance.Pos);
                                continue;
                            }
                        case 32:
                            instance.BoiteTaskID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 42:
                            if (instance.RedPacketID == null) {
                                instance.RedPacketID = MyUint64.DeserializeLengthDelimited(stream);
                                continue;
                            } else {
                                MyUint64.DeserializeLengthDelimited(stream, instance.RedPacketID);
                                continue;
                            }
                        case 48:
                            instance.CostTime = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 56:
                            instance.TerritoryID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 64:
                            instance.AskRoleID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            // Unknown keys are skipped, so data carrying extra fields still
                            // decodes.
                            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                return instance;
            }

            public static LinkTextWithData DeserializeLengthDelimited(Stream stream, LinkTextWithData instance) {
                // This is the reader the outer class calls for every element after key 10. It uses
                // the same prefix-plus-Position limit and end check as the outer reader.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (stream.Position < limit) {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new System.IO.EndOfStreamException();
                    switch (keyByte) {
                        case 8:
                            instance.Type = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.MapID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            if (instance.Pos == null) {
                                instance.Pos = Triple.DeserializeLengthDelimited(stream);
                                continue;
                            } else {
                                Triple.DeserializeLengthDelimited(stream, instance.Pos);
                                continue;
                            }
                        case 32:
                            instance.BoiteTaskID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 42:
                            if (instance.RedPacketID == null) {
                                instance.RedPacketID = MyUint64.DeserializeLengthDelimited(stream);
                                continue;
                            } else {
                                MyUint64.DeserializeLengthDelimited(stream, instance.RedPacketID);
                                continue;
                            }
                        case 48:
                            instance.CostTime = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 56:
                            instance.TerritoryID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 64:
                            instance.AskRoleID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                if (stream.Position != limit)
                    throw new ProtocolBufferException("Read past max limit");
                return instance;
            }

            /// <summary>
            /// The caller supplies the byte count. Data ending before length throws
            /// EndOfStreamException, and a field overrunning it fails the check after the loop.
            /// </summary>
            public static LinkTextWithData DeserializeLength(Stream stream, int length, LinkTextWithData instance) {
                long limit = stream.Position + length;
                while (stream.Position < limit) {
                    int keyByte = stream.ReadByte();
                    if (keyByte == -1)
                        throw new System.IO.EndOfStreamException();
                    switch (keyByte) {
                        case 8:
                            instance.Type = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 16:
                            instance.MapID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 26:
                            if (instance.Pos == null) {
                                instance.Pos = Triple.DeserializeLengthDelimited(stream);
                                continue;
                            } else {
                                Triple.DeserializeLengthDelimited(stream, instance.Pos);
                                continue;
                            }
                        case 32:
                            instance.BoiteTaskID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 42:
                            if (instance.RedPacketID == null) {
                                instance.RedPacketID = MyUint64.DeserializeLengthDelimited(stream);
                                continue;
                            } else {
                                MyUint64.DeserializeLengthDelimited(stream, instance.RedPacketID);
                                continue;
                            }
                        case 48:
                            instance.CostTime = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 56:
                            instance.TerritoryID = ProtocolParser.ReadUInt32(stream);
                            continue;
                        case 64:
                            instance.AskRoleID = ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                            var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                            if (key.Field == 0)
                                throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
                if (stream.Position != limit)
                    throw new ProtocolBufferException("Read past max limit");
                return instance;
            }

            /// <summary>
            /// Scalars are written even when zero, so every encoded element carries fields 1, 2, 4,
            /// 6, 7 and 8. Pos and RedPacketID appear only when non-null.
            /// </summary>
            public static void Serialize(Stream stream, LinkTextWithData instance) {
                if (stack == null)
                    stack = new ThreadUnsafeStack();
                var msField = stack.Pop();
                stream.WriteByte(8);
                ProtocolParser.WriteUInt32(stream, instance.Type);
                stream.WriteByte(16);
                ProtocolParser.WriteUInt32(stream, instance.MapID);
                if (instance.Pos != null) {
                    stream.WriteByte(26);
                    // One borrowed buffer sizes Pos and then RedPacketID. SetLength(0) before each
                    // keeps the first message's bytes out of the second.
                    msField.SetLength(0);
                    Triple.Serialize(msField, instance.Pos);
                    uint sizeField = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, sizeField);
                    msField.WriteTo(stream);
                }
                stream.WriteByte(32);
                ProtocolParser.WriteUInt32(stream, instance.BoiteTaskID);
                if (instance.RedPacketID != null) {
                    stream.WriteByte(42);
                    msField.SetLength(0);
                    MyUint64.Serialize(msField, instance.RedPacketID);
                    uint sizeField = (uint)msField.Length;
                    ProtocolParser.WriteUInt32(stream, sizeField);
                    msField.WriteTo(stream);
                }
                stream.WriteByte(48);
                ProtocolParser.WriteUInt32(stream, instance.CostTime);
                stream.WriteByte(56);
                ProtocolParser.WriteUInt32(stream, instance.TerritoryID);
                stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, instance.AskRoleID);
                stack.Push(msField);
            }

            public static byte[] SerializeToBytes(LinkTextWithData instance) {
                using (var ms = new MemoryStream()) {
                    LinkTextWithData.Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Writes a byte count, then the bytes. This is the shape the outer readers decode
            /// after key 10, though the outer Serialize frames each element itself.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, LinkTextWithData instance) {
                byte[] data = LinkTextWithData.SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, (uint)data.Length);
                stream.Write(data, 0, data.Length);
            }

        }
    }
}
