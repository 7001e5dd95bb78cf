/*
 * Represents an entry with three varint fields, RebirthID, PositionID and RebirthLevel, plus a
 * repeated list of EquipRebirthAttr as field 4, and converts it to and from the protobuf wire
 * format. Like EquipRebirthInfo, it keeps a per-instance pool: the constructor fills AttrCacheList
 * with 50 attribute objects, the read loops take from it, and Clear wipes the attributes and
 * returns them. EquipRebirthInfo reads these entries through DeserializeLengthDelimited and writes
 * them through Serialize. Its Clear calls Clear here, so attribute objects stay with the entry
 * that owns them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class PositionRebirthInfo
    {
        /// <summary>
        /// Free attribute objects. Each instance starts with 50, and the count can rise above that
        /// because returned elements are added without a limit.
        /// </summary>
        public List<EquipRebirthAttr> AttrCacheList = new List<EquipRebirthAttr>(50);

        /// <summary>
        /// Builds the list and pool before Clear, so Clear has nothing to return yet. Every
        /// construction allocates 50 EquipRebirthAttr objects.
        /// </summary>
        public PositionRebirthInfo()
        {
            Attr = new List<EquipRebirthAttr>();
            InitAllCacheList();
            Clear();
        }

        public uint RebirthID { get; set; }

        public uint PositionID { get; set; }

        public uint RebirthLevel { get; set; }

        public List<EquipRebirthAttr> Attr { get; set; }

        /// <summary>
        /// Resets the scalars to zero and moves every attribute back to this instance's pool, so a
        /// later read refills Attr from reused objects instead of new ones.
        /// </summary>
        public void Clear()
        {
            RebirthID = 0;
            PositionID = 0;
            RebirthLevel = 0;
            if (null != Attr)
            {
                for (int i = 0; i < Attr.Count; ++i)
                {
                    Attr[i].Clear();
                    ReturnAttrElement(Attr[i]);
                }
                Attr.Clear();
            }
        }

        public void InitAllCacheList()
        {
            AttrCacheList.Clear();
            for (int i = 0; i < 50; ++i)
            {
                AttrCacheList.Add(new EquipRebirthAttr());
            }
        }
        /// <summary>
        /// Pooled attributes are either fresh or were cleared when returned, so reads start from
        /// empty objects. Once the pool is empty, new ones are created.
        /// </summary>
        public EquipRebirthAttr GetFreeAttrElement()
        {
            EquipRebirthAttr element = null;
            if (AttrCacheList.Count > 0)
            {
                element = AttrCacheList[0];
                AttrCacheList.RemoveAt(0);
            }
            else
            {
                element = new EquipRebirthAttr();
            }
            return element;
        }
        /// <summary>
        /// Skips elements already in the pool by reference, so later reads never hand out one
        /// object twice. bHaveNoFree is set when a match is found.
        /// </summary>
        public void ReturnAttrElement(EquipRebirthAttr element)
        {
            bool bHaveNoFree = false;
            for (int i = 0; i < AttrCacheList.Count; ++i)
            {
                if (AttrCacheList[i] == element)
                {
                    bHaveNoFree = true;
                    break;
                }
            }
            if (!bHaveNoFree)
            {
                element.Clear();
                AttrCacheList.Add(element);
            }
        }

        public static PositionRebirthInfo Deserialize(Stream stream)
        {
            PositionRebirthInfo instance = new PositionRebirthInfo();
            Deserialize(stream, instance);
            return instance;
        }

        public static PositionRebirthInfo DeserializeLengthDelimited(Stream stream)
        {
            PositionRebirthInfo instance = new PositionRebirthInfo();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PositionRebirthInfo DeserializeLength(Stream stream, int length)
        {
            PositionRebirthInfo instance = new PositionRebirthInfo();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PositionRebirthInfo Deserialize(byte[] buffer)
        {
            PositionRebirthInfo instance = new PositionRebirthInfo();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static PositionRebirthInfo Deserialize(byte[] buffer, PositionRebirthInfo instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until end of stream. Keys 8, 16 and 24 are fields 1 to 3 as varints, and 34 = (4
        /// &lt;&lt; 3) | 2 is field 4, length-delimited. Attributes are appended to Attr, so an
        /// instance that was not cleared keeps its earlier attributes. Scalars are overwritten only
        /// when present in the input.
        /// </summary>
        public static PositionRebirthInfo Deserialize(Stream stream, PositionRebirthInfo instance)
        {
            if (instance.Attr == null)
                instance.Attr = new List<EquipRebirthAttr>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    case 8:
                        instance.RebirthID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PositionID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.RebirthLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        // EquipRebirthAttr.DeserializeLengthDelimited fills the pooled attribute
                        // in place, and the attribute is then added to the list.
                        var tmpc = instance.GetFreeAttrElement();
                        instance.Attr.Add(EquipRebirthAttr.DeserializeLengthDelimited(stream, tmpc));
                        continue;
                }
                // Other keys, including longer varint keys for higher field numbers, are decoded
                // and skipped. Field 0 signals corrupt input.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static PositionRebirthInfo DeserializeLengthDelimited(Stream stream, PositionRebirthInfo instance)
        {
            if (instance.Attr == null)
                instance.Attr = new List<EquipRebirthAttr>();
            // EquipRebirthInfo uses this path for each entry. The varint length prefix plus the
            // current Position marks where this entry's bytes stop, so the outer loop resumes
            // right after them.
            long pos = (long)ProtocolParser.ReadUInt32(stream);
            pos += stream.Position;
            while (true)
            {
                // Reading must stop exactly at the end. Going past it means a nested attribute
                // read beyond this entry's declared size.
                if (stream.Position >= pos)
                {
                    if (stream.Position == pos)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RebirthID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PositionID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.RebirthLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        var tmpc = instance.GetFreeAttrElement();
                        instance.Attr.Add(EquipRebirthAttr.DeserializeLengthDelimited(stream, tmpc));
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

        public static PositionRebirthInfo DeserializeLength(Stream stream, int length, PositionRebirthInfo instance)
        {
            if (instance.Attr == null)
                instance.Attr = new List<EquipRebirthAttr>();
            // Takes the length from the caller instead of reading a prefix; otherwise it works
            // like DeserializeLengthDelimited.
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
                    case 8:
                        instance.RebirthID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.PositionID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.RebirthLevel = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 34:
                        var tmpc = instance.GetFreeAttrElement();
                        instance.Attr.Add(EquipRebirthAttr.DeserializeLengthDelimited(stream, tmpc));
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
        /// Per-thread scratch stack, separate from the other classes' stacks. Threads other than
        /// the first start with null, and Serialize then creates one.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// Writes the three scalars with no check for zero, then one group of tag 0x22, size and
        /// bytes per attribute. A null Attr writes no field-4 data.
        /// </summary>
        public static void Serialize(Stream stream, PositionRebirthInfo instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var ms = stack.Pop();
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt32(stream, instance.RebirthID);
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, instance.PositionID);
            stream.WriteByte(0x18);
            ProtocolParser.WriteUInt32(stream, instance.RebirthLevel);
            if (instance.Attr != null)
            {
                foreach (var element in instance.Attr)
                {
                    stream.WriteByte(0x22);
                    // Each attribute is serialized into the emptied scratch stream first, because
                    // its size has to be written before its bytes.
                    ms.SetLength(0);
                    EquipRebirthAttr.Serialize(ms, element);
                    uint bytesisSize = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, bytesisSize);
                    ms.WriteTo(stream);
                }
            }
            stack.Push(ms);
        }

        /// <summary>
        /// Copies the full serialized body into a new array, which SerializeLengthDelimited uses.
        /// </summary>
        public static byte[] SerializeToBytes(PositionRebirthInfo instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its varint length, the framing that DeserializeLengthDelimited
        /// expects when it reads the entry back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, PositionRebirthInfo instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
