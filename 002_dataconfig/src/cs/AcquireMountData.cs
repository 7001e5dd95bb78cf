/*
 * Holds one acquired mount record as a protocol buffer message and reads and writes it in the
 * standard wire format, with two repeated nested messages, SoulDanData and MountSkillData.
 * Decoding takes nested element objects from two per-instance pools that start with 50 cleared
 * objects each. Clear hands every listed element back to its pool, so one instance can be cleared
 * and refilled without allocating new elements. The Deserialize overloads loop over tag bytes,
 * match the known one-byte tags and skip unknown fields. Serialize writes each scalar field even
 * when zero and frames each nested element with its byte length.
 */
#pragma warning disable 1591, 0612
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    /// <summary>
    /// Field numbers and tags on the wire: MountID 1 (8), IsSystem 2 (16), Level 3 (24), Star 4
    /// (32), ExpNum 5 (40), SoulDanList 6 (50), MountSkillList 7 (58), IsLimit 8 (64), LimitTime 9
    /// (72). Each tag is the field number times 8 plus the wire type, which is 0 for varint and 2
    /// for length-delimited; for example 6*8+2 = 50.
    /// </summary>
    public class AcquireMountData
    {
        /// <summary>
        /// Pool of spare SoulDanData objects. GetFreeSoulDanListElement takes from the front and
        /// ReturnSoulDanListElement appends at the end. Nothing caps the pool's size, so returns
        /// can grow it past the initial 50.
        /// </summary>
        public List<SoulDanData> SoulDanListCacheList = new List<SoulDanData>(50);
        /// <summary>
        /// Same pool arrangement for MountSkillData elements, filled by InitAllCacheList.
        /// </summary>
        public List<MountSkillData> MountSkillListCacheList = new List<MountSkillData>(50);

        /// <summary>
        /// Both lists must exist before Clear walks them. At this point they are empty, so Clear
        /// only zeroes the scalar fields and each pool keeps its 50 fresh objects.
        /// </summary>
        public AcquireMountData()
        {
            this.SoulDanList = new List<SoulDanData>();
            this.MountSkillList = new List<MountSkillData>();
            InitAllCacheList();
            Clear();
        }

        public uint MountID { get; set; }

        public uint IsSystem { get; set; }

        public uint Level { get; set; }

        public uint Star { get; set; }

        public uint ExpNum { get; set; }

        public List<SoulDanData> SoulDanList { get; set; }

        public List<MountSkillData> MountSkillList { get; set; }

        public uint IsLimit { get; set; }
        public uint LimitTime { get; set; }

        /// <summary>
        /// Resets to the state an empty message decodes to: scalars become zero, and every list
        /// element is cleared and moved back into its pool. References to elements taken from
        /// SoulDanList or MountSkillList must not be kept across Clear, because the next decode
        /// reuses those objects.
        /// </summary>
        public void Clear()
        {
            this.MountID = (uint) 0;
            this.IsSystem = (uint) 0;
            this.Level = (uint) 0;
            this.Star = (uint) 0;
            this.ExpNum = (uint) 0;
            if (this.SoulDanList != null)
            {
                // Count is read once because the loop does not change the list. The list is
                // emptied only after every element is back in the pool.
                int __soulDanSize = this.SoulDanList.Count;
                for (int __idx = 0; __idx < __soulDanSize; __idx++)
                {
                    this.SoulDanList[__idx].Clear();
                    // ReturnSoulDanListElement skips objects already in the pool, so an element
                    // listed twice is pooled only once.
                    ReturnSoulDanListElement(this.SoulDanList[__idx]);
                }

                this.SoulDanList.Clear();
            }

            if (this.MountSkillList != null)
            {
                int __mountSkillSize = this.MountSkillList.Count;
                for (int __idx = 0; __idx < __mountSkillSize; __idx++)
                {
                    this.MountSkillList[__idx].Clear();
                    ReturnMountSkillListElement(this.MountSkillList[__idx]);
                }

                this.MountSkillList.Clear();
            }

            this.IsLimit = (uint) 0;
            this.LimitTime = (uint) 0;
        }

        /// <summary>
        /// Empties both pools and refills each with 50 new, cleared objects. The constructor calls
        /// it, and calling it again replaces any pooled objects with new ones.
        /// </summary>
        public void InitAllCacheList()
        {
            SoulDanListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                SoulDanListCacheList.Add(new SoulDanData());
            }

            MountSkillListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                MountSkillListCacheList.Add(new MountSkillData());
            }
        }

        /// <summary>
        /// Returns the pooled object at index 0, or a new cleared one when the pool is empty.
        /// RemoveAt(0) shifts the remaining entries. The caller owns the object until it is
        /// returned.
        /// </summary>
        public SoulDanData GetFreeSoulDanListElement()
        {
            SoulDanData retElement = null;

            if (SoulDanListCacheList.Count > 0)
            {
                retElement = SoulDanListCacheList[0];
                SoulDanListCacheList.RemoveAt(0);
            }
            else
            {
                retElement = new SoulDanData();
            }

            return retElement;
        }

        /// <summary>
        /// Clears an element and hands it back to the pool. The scan compares references, so an
        /// object already pooled is left as it is and the pool never holds the same object twice.
        /// Each return costs one pass over the pool.
        /// </summary>
        public void ReturnSoulDanListElement(SoulDanData element)
        {
            bool isFind = false;
            for (int i = 0; i < SoulDanListCacheList.Count; i++)
            {
                if (SoulDanListCacheList[i] == element)
                {
                    isFind = true;
                    break;
                }
            }

            if (isFind == false)
            {
                element.Clear();
                SoulDanListCacheList.Add(element);
            }
        }

        /// <summary>
        /// Same take-from-front-or-allocate rule as GetFreeSoulDanListElement, applied to
        /// MountSkillData.
        /// </summary>
        public MountSkillData GetFreeMountSkillListElement()
        {
            MountSkillData retElement = null;

            if (MountSkillListCacheList.Count > 0)
            {
                retElement = MountSkillListCacheList[0];
                MountSkillListCacheList.RemoveAt(0);
            }
            else
            {
                retElement = new MountSkillData();
            }

            return retElement;
        }

        /// <summary>
        /// Same reference check and clear-then-append rule as ReturnSoulDanListElement.
        /// </summary>
        public void ReturnMountSkillListElement(MountSkillData element)
        {
            bool isFind = false;
            for (int i = 0; i < MountSkillListCacheList.Count; i++)
            {
                if (MountSkillListCacheList[i] == element)
                {
                    isFind = true;
                    break;
                }
            }

            if (isFind == false)
            {
                element.Clear();
                MountSkillListCacheList.Add(element);
            }
        }


        /// <summary>
        /// Per-thread stack of reusable MemoryStreams that Serialize uses to buffer each nested
        /// element. A [ThreadStatic] initializer runs only on the thread that first initializes the
        /// type, so on other threads this field starts null and Serialize creates it.
        /// </summary>
        [ThreadStatic] private static MemoryStreamStack stack = new ThreadUnsafeStack();

        /// <summary>
        /// Reads fields until the stream ends, so the stream must hold exactly one message with no
        /// length prefix.
        /// </summary>
        public static AcquireMountData Deserialize(Stream stream)
        {
            AcquireMountData instance = new AcquireMountData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint byte-length prefix first and stops after that many bytes, leaving the
        /// stream positioned just past the message.
        /// </summary>
        public static AcquireMountData DeserializeLengthDelimited(Stream stream)
        {
            AcquireMountData instance = new AcquireMountData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte length in place of a prefix.
        /// </summary>
        public static AcquireMountData DeserializeLength(Stream stream, int length)
        {
            AcquireMountData instance = new AcquireMountData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static AcquireMountData Deserialize(byte[] buffer)
        {
            AcquireMountData instance = new AcquireMountData();
            using (MemoryStream ms = new MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into an existing instance without clearing it. Scalars present in the buffer
        /// overwrite the old values, and list elements are appended after any already there. Call
        /// Clear first to reuse an instance.
        /// </summary>
        public static AcquireMountData Deserialize(byte[] buffer, AcquireMountData instance)
        {
            using (var ms = new MemoryStream(buffer)) Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reaching end of stream at a tag boundary is the normal end of the message here. Null
        /// lists are recreated so repeated fields can be appended.
        /// </summary>
        public static AcquireMountData Deserialize(Stream stream, AcquireMountData instance)
        {
            if (instance.SoulDanList == null) instance.SoulDanList = new List<SoulDanData>();
            if (instance.MountSkillList == null) instance.MountSkillList = new List<MountSkillData>();
            while (true)
            {
                // Each known field of this message has a one-byte tag, so the first byte alone
                // selects it. A tag spanning more bytes falls through to ReadKey below.
                int n = stream.ReadByte();
                if (n == -1) break;
                switch (n)
                {
                    case 8:
                        instance.MountID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.IsSystem = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Star = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ExpNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    // Tag 50 is field 6, length-delimited. An element is taken from the pool and
                    // filled from its own length prefix. Each occurrence appends one element, so
                    // wire order becomes list order.
                    case 50:
                    {
                        SoulDanData element = instance.GetFreeSoulDanListElement();

                        instance.SoulDanList.Add(SoulDanData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 58:
                    {
                        MountSkillData element = instance.GetFreeMountSkillListElement();

                        instance.MountSkillList.Add(MountSkillData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 64:
                        instance.IsLimit = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.LimitTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                // For unmatched tags, ReadKey finishes decoding the tag starting from byte n, and
                // SkipKey moves past its value according to the wire type, so fields this code
                // does not know are ignored. A field number of 0 never appears in valid input.
                var key = ProtocolParser.ReadKey((byte) n, stream);
                var field = key.Field;
                if (field == 0) throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Bounded decode: the end is the prefix length added to the position just after the
        /// prefix, so the stream must report Position. For example, a prefix of 4 read when the
        /// position then is 10 gives a limit of 14, and the loop stops once Position reaches 14.
        /// </summary>
        public static AcquireMountData DeserializeLengthDelimited(Stream stream, AcquireMountData instance)
        {
            if (instance.SoulDanList == null) instance.SoulDanList = new List<SoulDanData>();
            if (instance.MountSkillList == null) instance.MountSkillList = new List<MountSkillData>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Position can pass the limit only when a value straddles the boundary, which
                // means the prefix and the content disagree.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new ProtocolBufferException("Read past max limit");
                }

                int n = stream.ReadByte();
                // Inside a bounded message, running out of bytes before the limit is an error,
                // unlike in the unbounded overload.
                if (n == -1) throw new EndOfStreamException();
                switch (n)
                {
                    case 8:
                        instance.MountID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.IsSystem = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Star = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ExpNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                    {
                        SoulDanData element = instance.GetFreeSoulDanListElement();

                        instance.SoulDanList.Add(SoulDanData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 58:
                    {
                        MountSkillData element = instance.GetFreeMountSkillListElement();

                        instance.MountSkillList.Add(MountSkillData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 64:
                        instance.IsLimit = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.LimitTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                var key = ProtocolParser.ReadKey((byte) n, stream);
                var field = key.Field;
                if (field == 0) throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, with the limit set to the current Position plus
        /// length. No prefix is read, and a length of 0 decodes nothing.
        /// </summary>
        public static AcquireMountData DeserializeLength(Stream stream, int length, AcquireMountData instance)
        {
            if (instance.SoulDanList == null) instance.SoulDanList = new List<SoulDanData>();
            if (instance.MountSkillList == null) instance.MountSkillList = new List<MountSkillData>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit) break;
                    else throw new ProtocolBufferException("Read past max limit");
                }

                int n = stream.ReadByte();
                if (n == -1) throw new EndOfStreamException();
                switch (n)
                {
                    case 8:
                        instance.MountID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.IsSystem = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.Level = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.Star = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 40:
                        instance.ExpNum = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 50:
                    {
                        SoulDanData element = instance.GetFreeSoulDanListElement();

                        instance.SoulDanList.Add(SoulDanData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 58:
                    {
                        MountSkillData element = instance.GetFreeMountSkillListElement();
                        instance.MountSkillList.Add(MountSkillData.DeserializeLengthDelimited(stream, element));
                        continue;
                    }
                    case 64:
                        instance.IsLimit = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 72:
                        instance.LimitTime = ProtocolParser.ReadUInt32(stream);
                        continue;
                }

                var key = ProtocolParser.ReadKey((byte) n, stream);
                var field = key.Field;
                if (field == 0) throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        /// <summary>
        /// Writes fields in field-number order and writes every scalar even when zero; for example,
        /// MountID 0 becomes the bytes 08 00. Nested elements go to a pooled scratch stream first,
        /// because their byte length must be written before their content. Null lists write
        /// nothing.
        /// </summary>
        public static void Serialize(Stream stream, AcquireMountData instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, (uint) instance.MountID);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt32(stream, (uint) instance.IsSystem);
            stream.WriteByte(24);
            ProtocolParser.WriteUInt32(stream, (uint) instance.Level);
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, (uint) instance.Star);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt32(stream, (uint) instance.ExpNum);
            if (instance.SoulDanList != null)
            {
                foreach (var i in instance.SoulDanList)
                {
                    stream.WriteByte(50);
                    // Resets the scratch stream so each element's length covers only its own
                    // bytes.
                    msField.SetLength(0);
                    SoulDanData.Serialize(msField, i);
                    // For example, a SoulDanData with SoulDanID 5 and SoulDanNum 3 serializes to
                    // 08 05 10 03. So 4 is written as the prefix, followed by those 4 bytes.
                    uint SoulDanSize = (uint) msField.Length;
                    ProtocolParser.WriteUInt32(stream, SoulDanSize);
                    msField.WriteTo(stream);
                }
            }

            if (instance.MountSkillList != null)
            {
                foreach (var i in instance.MountSkillList)
                {
                    stream.WriteByte(58);
                    msField.SetLength(0);
                    MountSkillData.Serialize(msField, i);
                    uint MountSkillSize = (uint) msField.Length;
                    ProtocolParser.WriteUInt32(stream, MountSkillSize);
                    msField.WriteTo(stream);
                }
            }

            stream.WriteByte(64);
            ProtocolParser.WriteUInt32(stream, (uint) instance.IsLimit);
            stream.WriteByte(72);
            ProtocolParser.WriteUInt32(stream, (uint) instance.LimitTime);
            // Returns the scratch stream to this thread's stack for the next call.
            stack.Push(msField);
        }

        /// <summary>
        /// Serializes into a fresh MemoryStream and copies out its bytes.
        /// </summary>
        public static byte[] SerializeToBytes(AcquireMountData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the message length as a varint, then the message itself, which is the form
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, AcquireMountData instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
