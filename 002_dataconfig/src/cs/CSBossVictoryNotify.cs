/*
 * Decodes and encodes a protocol buffer message whose only content is a repeated length-delimited
 * field 1 of MyUint64 entries, held in ActorID. To cut allocations, entries read from the wire are
 * filled into objects from a per-instance cache of 50 preallocated MyUint64s while it lasts, and
 * Clear hands them back to that cache, so an instance reused across messages should be Cleared
 * before each Deserialize. The Deserialize overloads differ only in how the message end is found:
 * end of stream, a varint length prefix, or a length passed in. Serialize writes each entry as key
 * byte 10 plus a length prefix, staging the entry bytes in a pooled per-thread MemoryStream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class CSBossVictoryNotify
    {

        public List<MyUint64> ActorID { get; set; }

        // ref list cache
        public List<MyUint64> ActorIDCacheList = new List<MyUint64>(50);
        /// <summary>
        /// Discards whatever the cache held and refills it with 50 fresh objects; the constructor
        /// calls it once.
        /// </summary>
        public void InitAllCacheList()
        {
            ActorIDCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                ActorIDCacheList.Add(new MyUint64());
            }
        }
        /// <summary>
        /// Falls back to a new object only when the cache is empty, so a message with 52 entries
        /// uses all 50 cached objects and allocates 2 more.
        /// </summary>
        public MyUint64 GetFreeActorIDElement()
        {
            MyUint64 element = null;
            if (ActorIDCacheList.Count > 0)
            {
                element = ActorIDCacheList[0];
                ActorIDCacheList.RemoveAt(0);
            }
            else
            {
                element = new MyUint64();
            }
            return element;
        }
        /// <summary>
        /// The reference scan keeps one object from being cached twice, which would let later
        /// GetFree calls hand the same object to two list slots; an object not yet cached is
        /// cleared and appended.
        /// </summary>
        public void ReturnActorIDElement(MyUint64 element)
        {
            bool isExsit = false;
            for (int i = 0; i < ActorIDCacheList.Count; ++i)
            {
                if (ActorIDCacheList[i] == element)
                {
                    isExsit = true;
                    break;
                }
            }
            if (!isExsit)
            {
                element.Clear();
                ActorIDCacheList.Add(element);
            }
        }

        public CSBossVictoryNotify()
        {
            this.ActorID = new List<MyUint64>();
            InitAllCacheList();
            Clear();
        }

        /// <summary>
        /// Each entry is cleared and returned to the cache before the list is emptied; after
        /// reading 52 entries into a fresh instance and calling Clear, the cache holds 52 objects.
        /// In the constructor the list is still empty, so this does nothing there.
        /// </summary>
        public void Clear()
        {
            if (this.ActorID != null)
            {
                for (int i = 0; i < this.ActorID.Count; ++i)
                {
                    this.ActorID[i].Clear();
                    ReturnActorIDElement(this.ActorID[i]);
                }
                this.ActorID.Clear();
            }
        }

        public static CSBossVictoryNotify Deserialize(Stream stream)
        {
            CSBossVictoryNotify instance = new CSBossVictoryNotify();
            Deserialize(stream, instance);
			return instance;
        }

        public static CSBossVictoryNotify DeserializeLengthDelimited(Stream stream)
        {
            CSBossVictoryNotify instance = new CSBossVictoryNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSBossVictoryNotify DeserializeLength(Stream stream, int length)
        {
            CSBossVictoryNotify instance = new CSBossVictoryNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSBossVictoryNotify Deserialize(byte[] buffer)
        {
            CSBossVictoryNotify instance = new CSBossVictoryNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSBossVictoryNotify Deserialize(byte[] buffer, CSBossVictoryNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until ReadByte reports end of stream, so the stream must hold this message and
        /// nothing after it. Entries are appended to ActorID without emptying it first.
        /// </summary>
        public static CSBossVictoryNotify Deserialize(Stream stream, CSBossVictoryNotify instance)
        {
            if (instance.ActorID == null)
                instance.ActorID = new List<MyUint64>();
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
                        // Any other key byte, including the first byte of a multi-byte key, is
                        // decoded as a full varint key; field number 0 is never valid, and other
                        // unknown fields are skipped by their wire type.
                        Key k = ProtocolParser.ReadKey((byte)key, stream);
                        uint field = k.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, k);
                        break;
                    // Key byte 10 is field 1 with wire type 2, (1 << 3) | 2; the entry carries its
                    // own length prefix and is read into a cached object.
                    case 10:
                        {
                            var sub = instance.GetFreeActorIDElement();
                            instance.ActorID.Add(MyUint64.DeserializeLengthDelimited(stream , sub));
                        }
                        continue;
                }
            }




            return instance;
        }

        public static CSBossVictoryNotify DeserializeLengthDelimited(Stream stream, CSBossVictoryNotify instance)
        {
            if (instance.ActorID == null)
                instance.ActorID = new List<MyUint64>();
            // The varint prefix gives the body length, turned into an absolute end position, so
            // the stream must support Position. Ending exactly on limit finishes; overshooting
            // means a field ran past the declared length.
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
                // Inside a declared length, end of stream means the data was cut short, unlike the
                // unbounded overload where it ends the message.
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
                            var sub = instance.GetFreeActorIDElement();
                            instance.ActorID.Add(MyUint64.DeserializeLengthDelimited(stream , sub));
                        }
                        continue;
                }
            }

            return instance;
        }

        public static CSBossVictoryNotify DeserializeLength(Stream stream, int length, CSBossVictoryNotify instance)
        {
            if (instance.ActorID == null)
                instance.ActorID = new List<MyUint64>();
            // Same as the prefixed read except the caller supplies the length, so no prefix is
            // consumed.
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
                            var sub = instance.GetFreeActorIDElement();
                            instance.ActorID.Add(MyUint64.DeserializeLengthDelimited(stream , sub));
                        }
                        continue;
                }
            }

            return instance;
        }

        public static void Serialize(Stream stream, CSBossVictoryNotify instance)
        {
            // A [ThreadStatic] field's initializer runs only on the thread that first initializes
            // the class, so on other threads stack starts null and is created here.
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msField100_1 = stack.Pop();
            if (instance.ActorID != null)
            {
                foreach (var i100 in instance.ActorID)
                {
                    // Each entry's byte length must precede its bytes, so the entry is first
                    // serialized into the scratch buffer, which SetLength(0) empties per entry; an
                    // entry of 3 bytes goes out as 0A 03 followed by those 3 bytes.
                    stream.WriteByte(10);
                    msField100_1.SetLength(0);
                    MyUint64.Serialize(msField100_1, i100);
                    uint length100 = (uint)msField100_1.Length;
                    ProtocolParser.WriteUInt32(stream, length100);
                    msField100_1.WriteTo(stream);
                }
            }

            // The scratch buffer goes back to this thread's pool for later calls.
            stack.Push(msField100_1);
        }

        public static byte[] SerializeToBytes(CSBossVictoryNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole body first so its length can be written as a varint ahead of it,
        /// the form DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSBossVictoryNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// One pool per thread, so Serialize calls on different threads never share a scratch
        /// buffer.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
    }

}
