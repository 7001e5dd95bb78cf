/*
 * Holds a return code and a list of HeroEnterViewInfo entries, and converts them to and from the
 * protocol buffer wire format. Field 1 is the code as a varint, and field 2 holds the repeated
 * entries. Each instance keeps a pool of HeroEnterViewInfo objects, 50 at construction; the
 * readers draw one for every entry, and Clear puts the listed entries back. Decoding overwrites
 * RetCode but appends to HeroInfo, so a reused instance should go through Clear first. Writing
 * always emits RetCode, then each entry as a key byte, varint length and nested bytes built in a
 * per-thread MemoryStream.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class CSGetViewPlayerDetailInfoRes
    {
        /// <summary>
        /// Pooled entries waiting to be reused. The list can hold more than 50 once entries
        /// allocated after the pool ran dry are returned through ReturnHeroInfoElement.
        /// </summary>
        public List<HeroEnterViewInfo> HeroInfoCacheList = new List<HeroEnterViewInfo>(50);
        public CSGetViewPlayerDetailInfoRes()
        {
            this.HeroInfo = new List<cs.HeroEnterViewInfo>();
            this.InitAllCacheList();
            this.Clear();
        }
        /// <summary>
        /// Resets RetCode to 0 and moves every entry back to the pool before emptying the list.
        /// Pooled objects are handed out again on the next decode, so references kept to old
        /// entries will later see new data.
        /// </summary>
        public void Clear()
        {
            this.RetCode = 0;
            if (null != this.HeroInfo)
            {
                for (int i = 0; i<this.HeroInfo.Count; i++)
                {
                    this.HeroInfo[i].Clear();
                    this.ReturnHeroInfoElement(this.HeroInfo[i]);
                }
                this.HeroInfo.Clear();
            }
        }
        [System.ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// Replaces the pool contents with 50 freshly allocated entries, without touching whatever
        /// is currently in HeroInfo.
        /// </summary>
        public void InitAllCacheList()
        {
            this.HeroInfoCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                this.HeroInfoCacheList.Add(new cs.HeroEnterViewInfo());
            }
        }
        /// <summary>
        /// Hands out the first pooled entry, or a new one when the pool is empty. A response with
        /// 70 entries, for example, takes all 50 pooled objects and allocates 20 more.
        /// </summary>
        public cs.HeroEnterViewInfo GetFreeHeroInfoElement()
        {
            cs.HeroEnterViewInfo target = null;
            if (this.HeroInfoCacheList.Count > 0)
            {
                target = this.HeroInfoCacheList[0];
                this.HeroInfoCacheList.RemoveAt(0);
            }
            else
            {
                target = new cs.HeroEnterViewInfo();
            }
            return target;
        }
        /// <summary>
        /// The reference check keeps one object from appearing in the pool twice, which would
        /// otherwise let two decoded entries share the same object.
        /// </summary>
        public void ReturnHeroInfoElement(cs.HeroEnterViewInfo element)
        {
            bool EleExist = false;
            for (int i = 0; i < this.HeroInfoCacheList.Count; i++)
            {
                if (this.HeroInfoCacheList[i] == element)
                {
                    EleExist = true;
                    break;
                }
            }
            if (!EleExist)
            {
                element.Clear();
                this.HeroInfoCacheList.Add(element);
            }
        }

        public int RetCode
        {
            get; set;
        }

        public List<cs.HeroEnterViewInfo> HeroInfo
        {
            get; set;
        }

        public static CSGetViewPlayerDetailInfoRes Deserialize(Stream stream)
        {
            CSGetViewPlayerDetailInfoRes i = new CSGetViewPlayerDetailInfoRes();
            CSGetViewPlayerDetailInfoRes.Deserialize(stream, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoRes DeserializeLengthDelimited(Stream stream)
        {
            CSGetViewPlayerDetailInfoRes i = new CSGetViewPlayerDetailInfoRes();
            CSGetViewPlayerDetailInfoRes.DeserializeLengthDelimited(stream, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoRes DeserializeLength(Stream stream, int length)
        {
            CSGetViewPlayerDetailInfoRes i = new CSGetViewPlayerDetailInfoRes();
            CSGetViewPlayerDetailInfoRes.DeserializeLength(stream, length, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoRes Deserialize(byte[] buffer)
        {
            CSGetViewPlayerDetailInfoRes i = new CSGetViewPlayerDetailInfoRes();
            using (MemoryStream ms = new MemoryStream(buffer))
                CSGetViewPlayerDetailInfoRes.Deserialize(ms, i);
            return i;
        }
        public static CSGetViewPlayerDetailInfoRes Deserialize(byte[] buffer, CSGetViewPlayerDetailInfoRes instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return CSGetViewPlayerDetailInfoRes.Deserialize(ms, instance);
        }
        public static CSGetViewPlayerDetailInfoRes Deserialize(Stream stream, CSGetViewPlayerDetailInfoRes instance)
        {
            // HeroInfo may have been set to null from outside, so the list is recreated before any
            // entry is added.
            if (instance.HeroInfo == null)
                instance.HeroInfo = new List<HeroEnterViewInfo>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // Key 8 is field 1 with wire type 0 (varint). The value is read as 64 bits and
                    // cast to int, keeping the low 32 bits. For example, -1 arrives as
                    // 0xFFFFFFFFFFFFFFFF and the cast turns it back into -1.
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2. Each occurrence adds one entry, while a
                    // repeated RetCode simply overwrites the earlier value.
                    case 18:
                        HeroEnterViewInfo FreeHeroInfoElement = instance.GetFreeHeroInfoElement();
                        instance.HeroInfo.Add(HeroEnterViewInfo.DeserializeLengthDelimited(stream, FreeHeroInfoElement));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CSGetViewPlayerDetailInfoRes DeserializeLengthDelimited(Stream stream, CSGetViewPlayerDetailInfoRes instance)
        {
            if (instance.HeroInfo == null)
                instance.HeroInfo = new List<HeroEnterViewInfo>();
            // The varint prefix plus the current Position gives the offset where this message
            // ends. The check after the loop rejects an entry that crossed that offset.
            long num = ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        HeroEnterViewInfo FreeHeroInfoElement = instance.GetFreeHeroInfoElement();
                        instance.HeroInfo.Add(HeroEnterViewInfo.DeserializeLengthDelimited(stream, FreeHeroInfoElement));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static CSGetViewPlayerDetailInfoRes DeserializeLength(Stream stream, int length, CSGetViewPlayerDetailInfoRes instance)
        {
            if (instance.HeroInfo == null)
                instance.HeroInfo = new List<HeroEnterViewInfo>();
            // The length is passed in by the caller, so no prefix is consumed before the loop
            // starts.
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        HeroEnterViewInfo FreeHeroInfoElement = instance.GetFreeHeroInfoElement();
                        instance.HeroInfo.Add(HeroEnterViewInfo.DeserializeLengthDelimited(stream, FreeHeroInfoElement));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        public static void Serialize(Stream stream, CSGetViewPlayerDetailInfoRes instance)
        {
            // The ThreadStatic initializer runs on one thread only, so other threads create their
            // stack here on first use.
            if (CSGetViewPlayerDetailInfoRes.stack == null)
                CSGetViewPlayerDetailInfoRes.stack = new ThreadUnsafeStack();
            MemoryStream temp = CSGetViewPlayerDetailInfoRes.stack.Pop();
            // RetCode has no null state and is written every time, even when it is 0. The shortest
            // possible output is therefore the two bytes 8 and 0.
            stream.WriteByte((byte)8);
            // The cast to ulong sign-extends, so a negative code is written as a full ten-byte
            // varint.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            if (instance.HeroInfo != null)
            {
                // Each entry is serialized into the truncated temp first, so that its byte count
                // can be written ahead of it as the length prefix.
                foreach (HeroEnterViewInfo HeroInfo in instance.HeroInfo)
                {
                    stream.WriteByte((byte)18);
                    temp.SetLength(0L);
                    HeroEnterViewInfo.Serialize(temp, HeroInfo);
                    uint num = (uint)temp.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    temp.WriteTo(stream);
                }
            }
            // Pushing temp back lets later calls on this thread reuse its buffer instead of
            // allocating a new one.
            CSGetViewPlayerDetailInfoRes.stack.Push(temp);
        }

        /// <summary>
        /// The result is a separate array copied out of a new MemoryStream, so it does not share
        /// the pooled buffer.
        /// </summary>
        public static byte[] SerializeToBytes(CSGetViewPlayerDetailInfoRes instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                CSGetViewPlayerDetailInfoRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the message bytes, the framing that
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSGetViewPlayerDetailInfoRes instance)
        {
            byte[] bytes = CSGetViewPlayerDetailInfoRes.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
