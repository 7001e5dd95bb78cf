/*
 * Defines three message classes that convert between objects and Protocol Buffers wire bytes
 * through the SilentOrbit ProtocolParser helpers: a request for a page of a ranking, its response
 * carrying a list of RankInfo entries, and a request about the current role's rank. Each class has
 * three read modes: reading to the end of the stream, reading a varint length prefix and then that
 * many bytes, or reading a byte count the caller gives. Each read mode either builds a new
 * instance or fills one passed in. Writing always emits every field, and the length-prefixed
 * writer serializes to a byte array first so that the size can be written ahead of the data. The
 * response class keeps a per-instance pool of RankInfo objects: reads take entries from the pool
 * and Clear hands them back, so a reused response should be cleared before it is read into again.
 */
using UnityEngine;
using System.Collections.Generic;

namespace cs
{
    /// <summary>
    /// Request for one slice of a ranking: which ranking (RankType), the starting position and how
    /// many entries to return. StartNum and QueryNum default to 1 and 10, both on construction and
    /// at the start of every read.
    /// </summary>
    public class CSQueryRankInfoReq
    {
        /// <summary>
        /// ThreadStatic gives each thread its own stack, but the field initializer only runs on the
        /// thread that first touches the class, so on any other thread the field starts null;
        /// Serialize checks for that and creates one.
        /// </summary>
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// The paging defaults are set before Clear runs, and Clear does not touch them, so a new
        /// request starts with StartNum 1, QueryNum 10 and RankType 0.
        /// </summary>
        public CSQueryRankInfoReq()
        {
            StartNum = 1;
            QueryNum = 10;
            this.Clear();
        }
        public int RankType { get; set; }
        public uint StartNum { get; set; }
        public uint QueryNum { get; set; }
        /// <summary>
        /// Resets only RankType; StartNum and QueryNum keep whatever values they held.
        /// </summary>
        public void Clear()
        {
            RankType = 0;
        }
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly this one message with
        /// nothing after it.
        /// </summary>
        public static CSQueryRankInfoReq Deserialize(System.IO.Stream stream)
        {
            CSQueryRankInfoReq instance = new CSQueryRankInfoReq();
            return CSQueryRankInfoReq.Deserialize(stream, instance);
        }
        /// <summary>
        /// Expects a varint byte count in front of the message, which is the layout
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static CSQueryRankInfoReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSQueryRankInfoReq instance = new CSQueryRankInfoReq();
            CSQueryRankInfoReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads exactly length bytes starting at the stream's current position; the caller
        /// supplies the size instead of a prefix.
        /// </summary>
        public static CSQueryRankInfoReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CSQueryRankInfoReq instance = new CSQueryRankInfoReq();
            CSQueryRankInfoReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// The whole array is wrapped in a MemoryStream, so every byte of buffer is taken as part
        /// of the message.
        /// </summary>
        public static CSQueryRankInfoReq Deserialize(byte[] buffer)
        {
            CSQueryRankInfoReq instance = new CSQueryRankInfoReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                return CSQueryRankInfoReq.Deserialize(ms, instance);
        }
        /// <summary>
        /// Fills a caller-owned instance so that an object can be reused; RankType keeps its old
        /// value if the buffer lacks field 1.
        /// </summary>
        public static CSQueryRankInfoReq Deserialize(byte[] buffer, CSQueryRankInfoReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CSQueryRankInfoReq.Deserialize(ms, instance);
        }
        public static CSQueryRankInfoReq Deserialize(System.IO.Stream stream, CSQueryRankInfoReq instance)
        {
            // The defaults are restored before reading so that a missing field ends up as 1 or 10
            // rather than as a value left on a reused instance; RankType is not reset here.
            instance.StartNum = 1;
            instance.QueryNum = 10;
            while (true)
            {
                // A protobuf key is a varint equal to field number times 8 plus wire type. Small
                // field numbers with a small wire type fit in one byte, so the known keys are
                // matched on the raw byte without full decoding.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // 8 is field 1 with wire type 0 (varint). The value is read as 64 bits and
                    // truncated to int: a RankType of -1, written as ulong 0xFFFFFFFFFFFFFFFF,
                    // comes back as -1.
                    case 8:
                        instance.RankType = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 16 is field 2 and 24 is field 3, both varints, read straight as uint.
                    case 16:
                        instance.StartNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.QueryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                // Any other byte starts a key that may span several bytes. ReadKey finishes
                // decoding it from this first byte, and SkipKey discards the value according to
                // its wire type, so fields this class does not know are ignored.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                // 0 is not a legal field number, so a zero field here means the stream is corrupt
                // or misaligned.
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSQueryRankInfoReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryRankInfoReq instance)
        {
            instance.StartNum = 1;
            instance.QueryNum = 10;
            // The prefix is added to the position just after it to give an absolute end offset.
            // For example, a message whose prefix byte sits at offset 0 with value 5 gives limit =
            // 1 + 5 = 6. The stream has to report Position, which non-seekable streams do not.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at limit ends the message. Being past it means the last value
                // ran over the declared size, and that is reported instead of reading on into
                // whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                // Unlike the unbounded read, reaching the end of the stream before limit is an
                // error, because the prefix promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RankType = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.StartNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.QueryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSQueryRankInfoReq DeserializeLength(System.IO.Stream stream, int length, CSQueryRankInfoReq instance)
        {
            instance.StartNum = 1;
            instance.QueryNum = 10;
            // limit is counted from the current position, so the stream must already be positioned
            // at the message's first byte.
            long limit = stream.Position + length;
            while (true)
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
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RankType = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.StartNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 24:
                        instance.QueryNum = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes all three fields every time, including zero values, each as a key byte followed
        /// by a varint, in the order field 1, 2, 3.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSQueryRankInfoReq instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            // A negative RankType is sign-extended by the cast to ulong, so it takes ten varint
            // bytes on the wire.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RankType);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.StartNum);
            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.QueryNum);
            stack.Push(msField);
        }
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns ToArray, which copies only the written
        /// bytes and not the stream's whole internal buffer.
        /// </summary>
        public static byte[] SerializeToBytes(CSQueryRankInfoReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSQueryRankInfoReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The message is buffered first because its byte length must be written as a varint before
        /// the message itself.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryRankInfoReq instance)
        {
            byte[] data = CSQueryRankInfoReq.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Response to a ranking query: a return code, the ranking type, one page of RankInfo entries
    /// and the total number of ranked entries. RankInfo objects are recycled through
    /// RankInfoListCacheList so that reuse of an instance needs fewer allocations.
    /// </summary>
    public class CSQueryRankInfoRes
    {
        /// <summary>
        /// Per-thread scratch-stream stack; as in the request class, threads other than the first
        /// see null until Serialize creates one.
        /// </summary>
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

        /// <summary>
        /// Pool of spare RankInfo objects, filled with 50 on construction. It has no cap: objects
        /// created while the pool was empty are also added on return, so it can grow past 50.
        /// </summary>
        public List<RankInfo> RankInfoListCacheList = new List<RankInfo>(50);
        /// <summary>
        /// The list must exist before Clear runs, and the pool is filled first; Clear then finds
        /// the list empty and only resets the scalars.
        /// </summary>
        public CSQueryRankInfoRes()
        {
            RankInfoList = new List<RankInfo>();
            InitAllCacheList();
            this.Clear();
        }
        public int RetCode { get; set; }
        public int RankType { get; set; }
        public List<RankInfo> RankInfoList { get; set; }
        public int TotalRankNum { get; set; }
        /// <summary>
        /// Each entry is returned to the pool before the list is emptied, so the next read can
        /// reuse it. Any outside reference to an entry kept across Clear points to an object that a
        /// later read will overwrite.
        /// </summary>
        public void Clear()
        {
            RetCode = 0;
            RankType = 0;
            if (RankInfoList != null)
            {
                for (int i = 0; i < RankInfoList.Count; i++)
                {
                    RankInfoList[i].Clear();
                    ReturnRankInfoListElement(RankInfoList[i]);
                }
                RankInfoList.Clear();
            }

            TotalRankNum = 0;
        }

        /// <summary>
        /// Drops whatever the pool held and allocates 50 fresh RankInfo objects; entries currently
        /// in RankInfoList are not touched.
        /// </summary>
        public void InitAllCacheList()
        {
            RankInfoListCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                RankInfoListCacheList.Add(new RankInfo());
            }
        }
        /// <summary>
        /// Takes the first pooled object, or allocates a new one when the pool is empty, so it
        /// never returns null. RemoveAt(0) shifts the remaining items down, costing time in
        /// proportion to the pool size.
        /// </summary>
        public RankInfo GetFreeRankInfoListElement()
        {
            RankInfo element = null;
            if (RankInfoListCacheList.Count > 0)
            {
                element = RankInfoListCacheList[0];
                RankInfoListCacheList.RemoveAt(0);
            }
            else
            {
                element = new RankInfo();
            }
            return element;
        }
        /// <summary>
        /// Scans the pool by reference and adds the element only if it is not already there, so
        /// returning one object twice cannot later hand it out to two list slots. The scan is
        /// linear in the pool size.
        /// </summary>
        public void ReturnRankInfoListElement(RankInfo element)
        {
            bool found = false;
            for (int i = 0; i < RankInfoListCacheList.Count; i++)
            {
                if (RankInfoListCacheList[i] == element)
                {
                    found = true;
                    break;
                }
            }
            // The element is cleared on its way into the pool, so anything taken from the pool
            // starts empty.
            if (!found)
            {
                element.Clear();
                RankInfoListCacheList.Add(element);
            }
        }
        public static CSQueryRankInfoRes Deserialize(System.IO.Stream stream)
        {
            CSQueryRankInfoRes instance = new CSQueryRankInfoRes();
            return CSQueryRankInfoRes.Deserialize(stream, instance);
        }
        public static CSQueryRankInfoRes DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSQueryRankInfoRes instance = new CSQueryRankInfoRes();
            CSQueryRankInfoRes.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSQueryRankInfoRes DeserializeLength(System.IO.Stream stream, int length)
        {
            CSQueryRankInfoRes instance = new CSQueryRankInfoRes();
            CSQueryRankInfoRes.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CSQueryRankInfoRes Deserialize(byte[] buffer)
        {
            CSQueryRankInfoRes instance = new CSQueryRankInfoRes();
            using (var ms = new System.IO.MemoryStream(buffer))
                return CSQueryRankInfoRes.Deserialize(ms, instance);
        }
        public static CSQueryRankInfoRes Deserialize(byte[] buffer, CSQueryRankInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CSQueryRankInfoRes.Deserialize(ms, instance);
        }
        /// <summary>
        /// Entries are appended to RankInfoList, not substituted: reading into an instance that
        /// still holds entries keeps the old ones in front, and scalars absent from the input keep
        /// their previous values.
        /// </summary>
        public static CSQueryRankInfoRes Deserialize(System.IO.Stream stream, CSQueryRankInfoRes instance)
        {
            // Restores a list that a caller may have set to null, so that entry fields can always
            // be added.
            if (instance.RankInfoList == null)
                instance.RankInfoList = new List<RankInfo>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // 8, 16 and 32 are fields 1, 2 and 4 with varint type. Each 64-bit value is
                    // truncated to int, so a negative value written sign-extended reads back
                    // unchanged.
                    case 8:
                        instance.RetCode = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.RankType = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 26 is field 3 with wire type 2 (length-delimited). Each occurrence holds one
                    // RankInfo behind its own length prefix, so a repeated field adds one list
                    // entry per occurrence. The target object comes from the pool and is filled in
                    // place.
                    case 26:
                        RankInfo subBuilder26 = instance.GetFreeRankInfoListElement();
                        instance.RankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, subBuilder26));
                        continue;
                    case 32:
                        instance.TotalRankNum = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSQueryRankInfoRes DeserializeLengthDelimited(System.IO.Stream stream, CSQueryRankInfoRes instance)
        {
            if (instance.RankInfoList == null)
                instance.RankInfoList = new List<RankInfo>();
            // Absolute end offset, computed as in the request class. If a nested RankInfo's length
            // runs past this limit, Position ends up beyond it and the next check reports the
            // overrun.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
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
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.RankType = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        RankInfo subBuilder26 = instance.GetFreeRankInfoListElement();
                        instance.RankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, subBuilder26));
                        continue;
                    case 32:
                        instance.TotalRankNum = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSQueryRankInfoRes DeserializeLength(System.IO.Stream stream, int length, CSQueryRankInfoRes instance)
        {
            if (instance.RankInfoList == null)
                instance.RankInfoList = new List<RankInfo>();
            // Fields are read from the current position up to length bytes ahead, and the bound is
            // checked only between fields.
            long limit = stream.Position + length;
            while (true)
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
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.RankType = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 26:
                        RankInfo subBuilder26 = instance.GetFreeRankInfoListElement();
                        instance.RankInfoList.Add(RankInfo.DeserializeLengthDelimited(stream, subBuilder26));
                        continue;
                    case 32:
                        instance.TotalRankNum = (int)((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Writes RetCode, RankType, then every list entry, then TotalRankNum, so the entries sit
        /// between fields 2 and 4 on the wire; the readers above accept fields in any order.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSQueryRankInfoRes instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // The popped MemoryStream is scratch space for nested entries. It comes from this
            // thread's stack and is pushed back at the end so later calls can reuse it.
            var msField = stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RankType);
            // A null list writes no entries rather than failing, the same result as an empty list.
            if (instance.RankInfoList != null)
            {
                foreach (var rankInfo in instance.RankInfoList)
                {
                    stream.WriteByte(26);
                    // Each entry is written into the emptied scratch stream first so that its size
                    // is known. For an entry of 12 bytes, the output is key byte 26, the varint
                    // 12, then those 12 bytes.
                    msField.SetLength(0);
                    RankInfo.Serialize(msField, rankInfo);
                    uint size = (uint)msField.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
                    // WriteTo copies the MemoryStream's full contents regardless of its position,
                    // so no rewind is needed after RankInfo.Serialize.
                    msField.WriteTo(stream);
                }
            }
            // TotalRankNum is written even when zero; a negative value takes ten bytes for the
            // same reason as RetCode.
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TotalRankNum);
            stack.Push(msField);
        }
        /// <summary>
        /// Returns only the bytes written, since ToArray copies up to the stream's length.
        /// </summary>
        public static byte[] SerializeToBytes(CSQueryRankInfoRes instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSQueryRankInfoRes.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Produces the varint size prefix followed by the message, the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryRankInfoRes instance)
        {
            byte[] data = CSQueryRankInfoRes.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Request with a single flag, IsQueryNear, carried as a protobuf bool in field 1.
    /// </summary>
    public class CSQueryCurRoleRankReq
    {
        /// <summary>
        /// Same per-thread stack arrangement as the other two classes, null on threads other than
        /// the first until Serialize fills it.
        /// </summary>
        [System.ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        public CSQueryCurRoleRankReq()
        {
            this.Clear();
        }
        public bool IsQueryNear { get; set; }
        public void Clear()
        {
            IsQueryNear = false;
        }
        public static CSQueryCurRoleRankReq Deserialize(System.IO.Stream stream)
        {
            CSQueryCurRoleRankReq instance = new CSQueryCurRoleRankReq();
            return CSQueryCurRoleRankReq.Deserialize(stream, instance);
        }
        public static CSQueryCurRoleRankReq DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CSQueryCurRoleRankReq instance = new CSQueryCurRoleRankReq();
            CSQueryCurRoleRankReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CSQueryCurRoleRankReq DeserializeLength(System.IO.Stream stream, int length)
        {
            CSQueryCurRoleRankReq instance = new CSQueryCurRoleRankReq();
            CSQueryCurRoleRankReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CSQueryCurRoleRankReq Deserialize(byte[] buffer)
        {
            CSQueryCurRoleRankReq instance = new CSQueryCurRoleRankReq();
            using (var ms = new System.IO.MemoryStream(buffer))
                return CSQueryCurRoleRankReq.Deserialize(ms, instance);
        }
        public static CSQueryCurRoleRankReq Deserialize(byte[] buffer, CSQueryCurRoleRankReq instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                return CSQueryCurRoleRankReq.Deserialize(ms, instance);
        }
        /// <summary>
        /// Reads to the end of the stream; if field 1 is absent, the flag keeps its previous value,
        /// which is false for a new instance.
        /// </summary>
        public static CSQueryCurRoleRankReq Deserialize(System.IO.Stream stream, CSQueryCurRoleRankReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    // 8 is field 1 with varint type; ReadBool decodes that varint as the flag.
                    case 8:
                        instance.IsQueryNear = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                // Keys other than field 1 are decoded in full and their values skipped, so newer
                // senders can add fields without breaking this reader.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSQueryCurRoleRankReq DeserializeLengthDelimited(System.IO.Stream stream, CSQueryCurRoleRankReq instance)
        {
            // Absolute end offset: the prefix value plus the position just after the prefix.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // The length prefix promised bytes up to limit, so an early end of stream is an
                // error here.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsQueryNear = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSQueryCurRoleRankReq DeserializeLength(System.IO.Stream stream, int length, CSQueryCurRoleRankReq instance)
        {
            // Counted from the current position, so the stream must sit at the first byte of the
            // message.
            long limit = stream.Position + length;
            while (true)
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
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.IsQueryNear = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Always writes the flag, so even false is sent rather than left out of the message.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CSQueryCurRoleRankReq instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var msField = stack.Pop();
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsQueryNear);
            stack.Push(msField);
        }
        /// <summary>
        /// Returns a copy of just the written bytes from a fresh MemoryStream.
        /// </summary>
        public static byte[] SerializeToBytes(CSQueryCurRoleRankReq instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CSQueryCurRoleRankReq.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// The message is buffered first so that its length can be written as a varint ahead of it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CSQueryCurRoleRankReq instance)
        {
            byte[] data = CSQueryCurRoleRankReq.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
