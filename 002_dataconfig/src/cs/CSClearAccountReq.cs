/*
 * Holds a message with two repeated nested lists and three integer fields, and converts it to and
 * from protocol buffer wire format. Nested list elements are recycled through two per-instance
 * caches. The constructor preloads 50 spares into each cache, the readers take a spare for every
 * repeated element, and Clear empties the live elements and hands them back. The three stream
 * readers share one field switch and differ only in where they stop: at the end of the stream,
 * after a varint length prefix, or after a byte count the caller gives. Writing goes through
 * Serialize, which frames each nested element through a scratch stream borrowed from a per-thread
 * stack.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
	/// <summary>
	/// An instance owns its cache lists, so Clear returns elements only to the cache of the
	/// instance that holds them.
	/// </summary>
	public class CSClearAccountReq
	{
        public CSClearAccountReq()
		{
            // The lists are created before InitAllCacheList and Clear run, because Clear walks
            // them; on these fresh empty lists Clear returns nothing to the caches and only zeroes
            // the scalars.
            PickUpGoodInfoList = new List<DropGoodInfoList>();
            KilledMonsterInfoList = new List<KilledMonsterInfo>();
            InitAllCacheList();
            Clear();
        }
		
		/// <summary>
		/// Each element is written as field 1 with wire type 2 (key byte 10 = 1 &lt;&lt; 3 | 2), a
		/// length-prefixed nested message.
		/// </summary>
		public List<DropGoodInfoList> PickUpGoodInfoList { get; set; }
		
		/// <summary>
		/// Field 2, length-delimited (key byte 18 = 2 &lt;&lt; 3 | 2), one nested message per
		/// element.
		/// </summary>
		public List<KilledMonsterInfo> KilledMonsterInfoList { get; set; }
		
		/// <summary>
		/// Field 3, varint (key byte 24 = 3 &lt;&lt; 3 | 0); the readers cast the 64-bit varint
		/// back to int.
		/// </summary>
		public int PauseTime { get; set; }

		/// <summary>
		/// Field 4, varint (key byte 32 = 4 &lt;&lt; 3 | 0).
		/// </summary>
		public int IsCanSpecialAward { get; set; }

        /// <summary>
        /// Field 5, varint (key byte 40 = 5 &lt;&lt; 3 | 0).
        /// </summary>
        public int QianJiScore { get; set; }
        /// <summary>
        /// Resets the instance for reuse. Each list element is cleared and handed to its cache
        /// before the list is emptied, so a later read into the same instance takes those objects
        /// back instead of allocating. The null checks matter because the list properties have
        /// public setters.
        /// </summary>
        public void Clear()
        {
            if (PickUpGoodInfoList != null)
            {
                for (int i = 0; i < PickUpGoodInfoList.Count; ++i)
                {
                    PickUpGoodInfoList[i].Clear();
                    // The return step scans the cache by reference and adds the element only if it
                    // is not already there, so returning one object more than once does not
                    // duplicate it.
                    ReturnPickUpGoodInfoListElement(PickUpGoodInfoList[i]);
                }
                // The list is emptied only after the loop, because removing items inside the loop
                // would shift the indices it walks.
                PickUpGoodInfoList.Clear();
            }

            if (KilledMonsterInfoList != null)
            {
                for (int i = 0; i < KilledMonsterInfoList.Count; ++i)
                {
                    KilledMonsterInfoList[i].Clear();
                    ReturnKilledMonsterInfoListElement(KilledMonsterInfoList[i]);
                }
                KilledMonsterInfoList.Clear();
            }

            PauseTime = 0;

            IsCanSpecialAward = 0;

            QianJiScore = 0;
        }

        #region Cache
        /// <summary>
        /// These are spare objects for the repeated fields, preloaded with 50 each. The 50 is only
        /// the starting capacity, not a cap: returning more than 50 objects simply grows the list.
        /// </summary>
        public List<DropGoodInfoList> PickUpGoodInfoListCacheList = new List<DropGoodInfoList>(50);
        public List<KilledMonsterInfo> KilledMonsterInfoListCacheList = new List<KilledMonsterInfo>(50);

        /// <summary>
        /// 初始化缓存容器
        /// </summary>
        public void InitAllCacheList()
        {
            // The list is cleared before refilling, so calling this again resets each cache to
            // exactly 50 fresh objects and drops any objects returned earlier.
            PickUpGoodInfoListCacheList.Clear();
            for (int i = 0; i < 50; ++i)
                PickUpGoodInfoListCacheList.Add(new DropGoodInfoList());
            KilledMonsterInfoListCacheList.Clear();
            for (int i = 0; i < 50; ++i)
                KilledMonsterInfoListCacheList.Add(new KilledMonsterInfo());
        }

        /// <summary>
        /// 获取PickUpGoodInfoListCacheList中的元素，如果为空则创建
        /// </summary>
        public DropGoodInfoList GetFreePickUpGoodInfoListElement()
        {
            // Takes the spare at index 0; RemoveAt(0) shifts the rest down, so each take costs
            // time in proportion to the cache size. When the cache is empty, a new object is
            // created instead, so callers always get an object.
            DropGoodInfoList result = null;
            if (PickUpGoodInfoListCacheList.Count > 0)
            {
                result = PickUpGoodInfoListCacheList[0];
                PickUpGoodInfoListCacheList.RemoveAt(0);
            }
            else
            {
                result = new DropGoodInfoList();
            }
                            
            return result;
        }

        /// <summary>
        /// 清空并放回PickUpGoodInfoListCacheList中
        /// </summary>
        public void ReturnPickUpGoodInfoListElement(DropGoodInfoList element)
        {
            // This is a linear scan by ==, which compares references unless the element type
            // overloads it, so with N cached spares each return costs up to N comparisons.
            bool isContain = false;
            for (int i = 0; i < PickUpGoodInfoListCacheList.Count; ++i)
            {
                if (PickUpGoodInfoListCacheList[i] == element)
                {
                    isContain = true; 
                    break;
                }
            }

            if (!isContain)
            {
                // The element is cleared before it is cached, so the next caller of
                // GetFreePickUpGoodInfoListElement receives an emptied object.
                element.Clear();
                PickUpGoodInfoListCacheList.Add(element);
            }
        }

        /// <summary>
        /// 获取KilledMonsterInfoListCacheList中的元素，如果为空则创建
        /// </summary>
        public KilledMonsterInfo GetFreeKilledMonsterInfoListElement()
        {
            // Follows the same take-from-the-front rule as GetFreePickUpGoodInfoListElement,
            // applied to the killed-monster cache; it creates a new object when the cache is
            // empty.
            KilledMonsterInfo result = null;
            if (KilledMonsterInfoListCacheList.Count > 0)
            {
                result = KilledMonsterInfoListCacheList[0];
                KilledMonsterInfoListCacheList.RemoveAt(0);
            }
            else
            {
                result = new KilledMonsterInfo();
            }

            return result;
        }

        /// <summary>
        /// 清空并放回KilledMonsterInfoListCacheList中
        /// </summary>
        public void ReturnKilledMonsterInfoListElement(KilledMonsterInfo element)
        {
            // Uses the same duplicate check and clear-then-cache rule as
            // ReturnPickUpGoodInfoListElement, applied to the killed-monster cache.
            bool isContain = false;
            for (int i = 0; i < KilledMonsterInfoListCacheList.Count; ++i)
            {
                if (KilledMonsterInfoListCacheList[i] == element)
                {
                    isContain = true;
                    break;
                }
            }

            if (!isContain)
            {
                element.Clear();
                KilledMonsterInfoListCacheList.Add(element);
            }
        }
        #endregion
    


		/// <summary>
		/// Reads until the stream ends, so the message must be the whole remaining stream; the new
		/// instance has already preloaded its caches through the constructor.
		/// </summary>
		public static CSClearAccountReq Deserialize(Stream stream)
		{
            CSClearAccountReq instance = new CSClearAccountReq();
			Deserialize(stream, instance);
			return instance;
		}

        /// <summary>
        /// Expects a varint byte-length prefix before the message, matching what
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static CSClearAccountReq DeserializeLengthDelimited(Stream stream)
        {
            CSClearAccountReq instance = new CSClearAccountReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position; the caller supplies the length
        /// instead of the stream carrying a prefix.
        /// </summary>
        public static CSClearAccountReq DeserializeLength(Stream stream, int length)
        {
            CSClearAccountReq instance = new CSClearAccountReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }


        /// <summary>
        /// Wraps the buffer in a MemoryStream and reads to its end; the stream is disposed after
        /// reading.
        /// </summary>
        public static CSClearAccountReq Deserialize(byte[] buffer)
        {
            CSClearAccountReq instance = new CSClearAccountReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance rather than a new one, and does not call Clear first, so
        /// repeated elements are appended to whatever the lists already hold.
        /// </summary>
        public static CSClearAccountReq Deserialize(byte[] buffer, CSClearAccountReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// This is the core reader. Lists are recreated if a caller set them to null, because every
        /// repeated element is appended to them. Existing contents are kept, so call Clear first
        /// when reusing an instance for a fresh message.
        /// </summary>
        public static CSClearAccountReq Deserialize(Stream stream, CSClearAccountReq instance)
        {
            if (instance.PickUpGoodInfoList == null)
            {
                instance.PickUpGoodInfoList = new List<DropGoodInfoList>();
            }
            if (instance.KilledMonsterInfoList == null)
            {
                instance.KilledMonsterInfoList = new List<KilledMonsterInfo>();
            }
            while (true)
            {
                // A -1 from ReadByte at a key position is the normal end of the message here,
                // unlike the length-bounded readers, which throw on it.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Only single-byte keys with the expected wire type match a case. A known field
                // number sent with another wire type falls through to default and is skipped; for
                // example, field 3 sent length-delimited has key 26, not 24.
                switch (keyByte)
                {
                    case 10:
                        {
                            // Each repeated element fills a spare taken from the cache.
                            // DeserializeLengthDelimited reads the element's own varint length
                            // prefix and returns the filled object, which is then appended.
                            DropGoodInfoList newElement = instance.GetFreePickUpGoodInfoListElement();
                            instance.PickUpGoodInfoList.Add(DropGoodInfoList.DeserializeLengthDelimited(stream, newElement));
                            continue;
                        }
                    case 18:
                        {
                            KilledMonsterInfo newElement = instance.GetFreeKilledMonsterInfoListElement();
                            instance.KilledMonsterInfoList.Add(KilledMonsterInfo.DeserializeLengthDelimited(stream, newElement));
                            continue;
                        }
                    case 24:
                        // Reads the varint as a ulong and truncates it to int, which undoes the
                        // sign extension done by Serialize. For example, -1 is written as
                        // 0xFFFFFFFFFFFFFFFF (a 10-byte varint), and casting that back gives -1.
                        instance.PauseTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.IsCanSpecialAward = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.QianJiScore = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // ReadKey decodes the full key from this first byte plus any further
                        // varint bytes, so keys for fields above 15, which need two or more bytes,
                        // also land here.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not allowed in protocol buffers; reaching it means the
                        // reader is out of step with the data.
                        if (field == 0U)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey consumes the value according to the key's wire type, so unknown
                        // fields are tolerated and dropped.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CSClearAccountReq DeserializeLengthDelimited(Stream stream, CSClearAccountReq instance)
        {
            if (instance.PickUpGoodInfoList == null)
            {
                instance.PickUpGoodInfoList = new List<DropGoodInfoList>();
            }
            if (instance.KilledMonsterInfoList == null)
            {
                instance.KilledMonsterInfoList = new List<KilledMonsterInfo>();
            }
            // The prefix is a varint byte count, and adding the current position turns it into an
            // absolute end offset. For example, a prefix of 5 read with Position then at 12 gives
            // a limit of 17. This requires a stream that reports Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The loop stops exactly at the limit. Being past it means a field ran over the
                // message boundary, so the message is rejected rather than read into the following
                // bytes.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a declared length, an early end of stream is an error, not a normal stop.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        {
                            DropGoodInfoList newElement = instance.GetFreePickUpGoodInfoListElement(); 
                            instance.PickUpGoodInfoList.Add(DropGoodInfoList.DeserializeLengthDelimited(stream, newElement));
                            continue;
                        }
                    case 18:
                        {
                            KilledMonsterInfo newElement = instance.GetFreeKilledMonsterInfoListElement(); 
                            instance.KilledMonsterInfoList.Add(KilledMonsterInfo.DeserializeLengthDelimited(stream, newElement));
                            continue;
                        }
                    case 24:
                        instance.PauseTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.IsCanSpecialAward = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.QianJiScore = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CSClearAccountReq DeserializeLength(Stream stream, int length, CSClearAccountReq instance)
        {
            if (instance.PickUpGoodInfoList == null)
            {
                instance.PickUpGoodInfoList = new List<DropGoodInfoList>();
            }
            if (instance.KilledMonsterInfoList == null)
            {
                instance.KilledMonsterInfoList = new List<KilledMonsterInfo>();
            }
            // Uses the same bounded loop as DeserializeLengthDelimited, but the end offset comes
            // from the caller's length instead of a prefix read from the stream.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        {
                            DropGoodInfoList newElement = instance.GetFreePickUpGoodInfoListElement();
                            instance.PickUpGoodInfoList.Add(DropGoodInfoList.DeserializeLengthDelimited(stream, newElement));
                            continue;
                        }
                    case 18:
                        {
                            KilledMonsterInfo newElement = instance.GetFreeKilledMonsterInfoListElement();
                            instance.KilledMonsterInfoList.Add(KilledMonsterInfo.DeserializeLengthDelimited(stream, newElement));
                            continue;
                        }
                    case 24:
                        instance.PauseTime = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.IsCanSpecialAward = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.QianJiScore = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in field-number order. Scalars are always written, even when zero, while a
        /// null or empty list contributes nothing.
        /// </summary>
        public static void Serialize(Stream stream, CSClearAccountReq instance)
		{
            // A [ThreadStatic] field gets its initializer only on the thread that runs the static
            // constructor. On any other thread it starts null, so it is created here on first use.
            if (stack == null)
                stack = new ThreadUnsafeStack();
            // One scratch stream serves every nested element in this call, and it goes back to the
            // stack at the end.
            var msInner = stack.Pop();
            
            if (instance.PickUpGoodInfoList != null)
            {
                foreach (var i in instance.PickUpGoodInfoList)
                {
                    stream.WriteByte(10);
                    // Truncating the scratch stream before each element keeps the previous
                    // element's bytes out of this element's length and body.
                    msInner.SetLength(0);
                    DropGoodInfoList.Serialize(msInner, i);
                    // A nested body's length is known only after it is written, but the varint
                    // length must come before the body on the wire, which is why the body goes
                    // through msInner first.
                    uint length = (uint)msInner.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msInner.WriteTo(stream);
                }
            }
            if (instance.KilledMonsterInfoList != null)
            {
                foreach (var i in instance.KilledMonsterInfoList)
                {
                    stream.WriteByte(18);
                    msInner.SetLength(0);
                    KilledMonsterInfo.Serialize(msInner, i);
                    uint length = (uint)msInner.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    msInner.WriteTo(stream);
                }
            }
            
            stream.WriteByte(24);
            // Casting a negative int to ulong sign-extends it, so a negative value always takes
            // the 10-byte varint form.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PauseTime);

            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.IsCanSpecialAward);

            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.QianJiScore);
            stack.Push(msInner);
		}

        /// <summary>
        /// ToArray copies the written bytes into a new array sized to the message.
        /// </summary>
        public static byte[] SerializeToBytes(CSClearAccountReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first so its byte count can be written as a varint
        /// prefix before the body; DeserializeLengthDelimited reads this framing back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSClearAccountReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }


        /// <summary>
        /// There is one stack per thread, so concurrent Serialize calls on different threads do not
        /// share a scratch stream.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        }
}
