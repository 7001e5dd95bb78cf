/*
 * Holds a repeated list of PositionRebirthInfo entries and converts it to and from the protobuf
 * wire format, where each entry is field 1 and length-delimited. Entries come from a per-instance
 * pool: the constructor fills PositionRebirthDataCacheList with 50 objects, the read loops take
 * entries from it, and Clear wipes them and hands them back. The Deserialize methods append to the
 * existing list, so clear a reused instance first. Serialize writes each entry into a pooled
 * scratch MemoryStream to learn its byte length, then writes the length prefix and the bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class EquipRebirthInfo
    {
        /// <summary>
        /// Free entries waiting for reuse. The pool starts at 50 and can grow past that, because
        /// ReturnPositionRebirthDataElement adds entries with no cap and
        /// GetFreePositionRebirthDataElement creates new objects once the pool runs dry.
        /// </summary>
        public List<PositionRebirthInfo> PositionRebirthDataCacheList = new List<PositionRebirthInfo>(50);

        /// <summary>
        /// Fills the pool before Clear runs, so Clear has nothing to return yet. Each pooled
        /// PositionRebirthInfo builds its own 50 EquipRebirthAttr objects, so one new instance
        /// constructs 50 entries and 2500 attributes.
        /// </summary>
        public EquipRebirthInfo()
        {
            PositionRebirthData = new List<PositionRebirthInfo>();
            InitAllCacheList();
            Clear();
        }

        public List<PositionRebirthInfo> PositionRebirthData { get; set; }

        /// <summary>
        /// Wipes each entry, which also sends that entry's attributes back to the entry's own
        /// attribute pool. It then returns the entry to this instance's pool and empties the list,
        /// so the next deserialize reuses these objects instead of dropping them.
        /// </summary>
        public void Clear()
        {
            if (null != PositionRebirthData)
            {
                for (int i = 0; i < PositionRebirthData.Count; ++i)
                {
                    PositionRebirthData[i].Clear();
                    ReturnPositionRebirthDataElement(PositionRebirthData[i]);
                }
                PositionRebirthData.Clear();
            }
        }

        public void InitAllCacheList()
        {
            PositionRebirthDataCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                PositionRebirthDataCacheList.Add(new PositionRebirthInfo());
            }
        }
        /// <summary>
        /// Takes the first pooled entry, or a new one when the pool is empty. Either way the caller
        /// gets an entry with no leftover values, because pooled entries were cleared on return or
        /// at construction.
        /// </summary>
        public PositionRebirthInfo GetFreePositionRebirthDataElement()
        {
            PositionRebirthInfo element = null;
            if (PositionRebirthDataCacheList.Count > 0)
            {
                element = PositionRebirthDataCacheList[0];
                PositionRebirthDataCacheList.RemoveAt(0);
            }
            else
            {
                element = new PositionRebirthInfo();
            }
            return element;
        }
        /// <summary>
        /// The scan by reference keeps one object from being pooled twice. If it were, two later
        /// reads could hand out the same object and two list slots would share its fields.
        /// bHaveNoFree is true when the element is already in the pool.
        /// </summary>
        public void ReturnPositionRebirthDataElement(PositionRebirthInfo element)
        {
            bool bHaveNoFree = false;
            for (int i = 0; i < PositionRebirthDataCacheList.Count; ++i)
            {
                if (PositionRebirthDataCacheList[i] == element)
                {
                    bHaveNoFree = true;
                    break;
                }
            }
            if (!bHaveNoFree)
            {
                element.Clear();
                PositionRebirthDataCacheList.Add(element);
            }
        }

        public static EquipRebirthInfo Deserialize(Stream stream)
        {
            EquipRebirthInfo instance = new EquipRebirthInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static EquipRebirthInfo DeserializeLengthDelimited(Stream stream)
        {
            EquipRebirthInfo instance = new EquipRebirthInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static EquipRebirthInfo DeserializeLength(Stream stream, int length)
        {
            EquipRebirthInfo instance = new EquipRebirthInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static EquipRebirthInfo Deserialize(byte[] buffer)
        {
            EquipRebirthInfo instance = new EquipRebirthInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static EquipRebirthInfo Deserialize(byte[] buffer, EquipRebirthInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads keys until the stream ends, so the stream must hold exactly one message. Key byte
        /// 10 is field 1 with wire type 2, that is (1 &lt;&lt; 3) | 2. Any other byte goes to
        /// ReadKey, which decodes a key that may span several bytes, and SkipKey discards its
        /// value.
        /// </summary>
        public static EquipRebirthInfo Deserialize(Stream stream, EquipRebirthInfo instance)
        {
            if (instance.PositionRebirthData == null)
                instance.PositionRebirthData = new List<PositionRebirthInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // Each entry comes from the pool and is appended, so repeated occurrences
                    // build the list in stream order.
                    case 10:
                        var tmpc = instance.GetFreePositionRebirthDataElement();
                        instance.PositionRebirthData.Add(PositionRebirthInfo.DeserializeLengthDelimited(stream, tmpc));
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field 0 is invalid in protobuf, so this key means the stream is misaligned or
                // corrupt.
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static EquipRebirthInfo DeserializeLengthDelimited(Stream stream, EquipRebirthInfo instance)
        {
            if (instance.PositionRebirthData == null)
                instance.PositionRebirthData = new List<PositionRebirthInfo>();
            // The message is prefixed with its varint length, and the end offset is that length
            // plus the position after the prefix. Example: prefix 0x05 read from offset 0 leaves
            // Position at 1, so reading stops at 6. The stream must support Position.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {
                // Landing exactly on the end finishes the message. Going past it means a nested
                // value ran beyond the declared length.
                if (stream.Position >= pos)
                {
                    if (stream.Position == pos)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of bytes before the declared end is an error here. The plain
                // Deserialize instead treats end of stream as the normal stop.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        var tmpc = instance.GetFreePositionRebirthDataElement();
                        instance.PositionRebirthData.Add(PositionRebirthInfo.DeserializeLengthDelimited(stream, tmpc));
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static EquipRebirthInfo DeserializeLength(Stream stream, int length, EquipRebirthInfo instance)
        {
            if (instance.PositionRebirthData == null)
                instance.PositionRebirthData = new List<PositionRebirthInfo>();
            // Works like DeserializeLengthDelimited, except the caller supplies the length instead
            // of it being read from the stream.
            long endPosition = (long)length + stream.Position;
            while (true)
            {
                if (stream.Position >= endPosition)
                {
                    if (stream.Position == endPosition)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        var tmpc = instance.GetFreePositionRebirthDataElement();
                        instance.PositionRebirthData.Add(PositionRebirthInfo.DeserializeLengthDelimited(stream, tmpc));
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// [ThreadStatic] gives each thread its own stack, but the initializer runs only on the
        /// first thread that touches the class. Other threads see null, which Serialize checks for.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// Writes no bytes for a null or empty list.
        /// </summary>
        public static void Serialize(Stream stream, EquipRebirthInfo instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var ms = stack.Pop();
            if (instance.PositionRebirthData != null)
            {
                foreach (var element in instance.PositionRebirthData)
                {
                    stream.WriteByte(0xa);
                    // Resetting the scratch stream for each entry keeps one entry's bytes out of
                    // the next entry's size and copy.
                    ms.SetLength(0);
                    PositionRebirthInfo.Serialize(ms, element);
                    // The entry is serialized first so its exact size is known. The output for
                    // each entry is tag 0x0A, then the varint size, then the entry bytes.
                    uint bytesisSize = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, bytesisSize);
                    ms.WriteTo(stream);
                }
            }
            stack.Push(ms);
        }

        public static byte[] SerializeToBytes(EquipRebirthInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a separate array first, because the length prefix must be written before
        /// the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, EquipRebirthInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
