/*
 * Holds a protobuf message with a caster id (field 1, varint) and a repeated list of CSHurtInfo
 * entries (field 2, length-delimited), and converts it to and from streams or byte arrays. The
 * CSHurtInfo objects for the list come from a per-instance pool that starts with 50 prebuilt
 * entries: parsing takes entries from the pool, and Clear hands them back. Every Deserialize
 * overload routes into one of three loops that differ only in where they stop: at end of stream,
 * at a length prefix read from the stream, or at a length the caller gives. Serialization writes
 * the caster id first and then each entry behind its own byte-count prefix, staging each entry in
 * a per-thread MemoryStream.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace cs
{
    public class CSBufferEffectNotify
    {
        /// <summary>
        /// Pool of reusable CSHurtInfo objects. InitAllCacheList fills it with 50 entries,
        /// GetFreeHurtLstElement takes from the front, and ReturnHurtLstElement appends with no
        /// upper cap, so the pool can grow past 50.
        /// </summary>
        public List<CSHurtInfo> HurtLstCacheList = new List<CSHurtInfo>(50);
        /// <summary>
        /// HurtLst must exist before Clear runs, or Clear's null-guarded loop would be skipped. At
        /// construction the list is still empty, so Clear only zeroes CasterID and the pool stays
        /// at 50.
        /// </summary>
        public CSBufferEffectNotify()
        {
            this.HurtLst = new List<CSHurtInfo>();
            InitAllCacheList();
            this.Clear();
        }
        
        /// <summary>
        /// Resets the message to empty and recycles every current list entry into the pool. Call it
        /// before refilling an instance through Deserialize(stream, instance), because the parsers
        /// append to HurtLst without emptying it first.
        /// </summary>
        public void Clear()
        {
            CasterID = 0uL;
            if (HurtLst != null)
            {
                for (int i = 0; i < HurtLst.Count; i++)
                {
                    HurtLst[i].Clear();
                    // ReturnHurtLstElement clears the entry again and skips it if the same
                    // reference is already pooled, so an entry that appears twice is not pooled
                    // twice.
                    ReturnHurtLstElement(HurtLst[i]);
                }
                // Emptying the list after the entries are returned leaves the pool as the only
                // holder of those objects.
                HurtLst.Clear();
            }
        }
        #region Instance Data
        public ulong CasterID
        {
            get;
            set;
        }
        
        public List<CSHurtInfo> HurtLst
        {
            get;
            set;
        }
        #endregion
        #region Cache Pool
        /// <summary>
        /// Drops whatever the pool held and refills it with 50 new entries. Calling it on a used
        /// instance leaves the entries already in HurtLst outside the pool until Clear returns
        /// them.
        /// </summary>
        public void InitAllCacheList()
        {
            HurtLstCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                HurtLstCacheList.Add(new CSHurtInfo());
            }
        }
        
        /// <summary>
        /// Takes the pool's first entry, or allocates a new one once the pool is empty. RemoveAt(0)
        /// shifts the remaining entries down by one on each call.
        /// </summary>
        public CSHurtInfo GetFreeHurtLstElement()
        {
            CSHurtInfo freeObject = null;
            if (HurtLstCacheList.Count > 0)
            {
                freeObject = HurtLstCacheList[0];
                HurtLstCacheList.RemoveAt(0);
            }
            else
            {
                freeObject = new CSHurtInfo();
            }
            return freeObject;
        }
        
        /// <summary>
        /// Puts an entry back unless the same reference is already in the pool, which is checked by
        /// a linear scan using reference equality. The entry is cleared before it is added, so
        /// returned entries hold reset values.
        /// </summary>
        public void ReturnHurtLstElement(CSHurtInfo element)
        {
            bool isExist = false;
            for (int i = 0; i < HurtLstCacheList.Count; i++)
            {
                if (HurtLstCacheList[i] == element)
                {
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                element.Clear();
                HurtLstCacheList.Add(element);
            }
        }
        #endregion
        #region Parse from stream functions
        /// <summary>
        /// Creates a fresh instance and parses until the stream ends, so the stream must contain
        /// this message and nothing after it.
        /// </summary>
        public static CSBufferEffectNotify Deserialize(Stream stream)
        {
            CSBufferEffectNotify instance = new CSBufferEffectNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count first and then parses exactly that many bytes. This is the
        /// same form Serialize uses for each nested CSHurtInfo.
        /// </summary>
        public static CSBufferEffectNotify DeserializeLengthDelimited(Stream stream)
        {
            CSBufferEffectNotify instance = new CSBufferEffectNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses exactly length bytes from the current position. The length is supplied by the
        /// caller rather than read from the stream.
        /// </summary>
        public static CSBufferEffectNotify DeserializeLength(Stream stream, int length)
        {
            CSBufferEffectNotify instance = new CSBufferEffectNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSBufferEffectNotify Deserialize(byte[] buffer)
        {
            CSBufferEffectNotify instance = new CSBufferEffectNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses into a caller-supplied instance and returns that same instance. Existing HurtLst
        /// entries stay and new ones are appended, and CasterID keeps its old value if the buffer
        /// lacks field 1.
        /// </summary>
        public static CSBufferEffectNotify Deserialize(byte[] buffer, CSBufferEffectNotify instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads tag bytes until ReadByte returns -1, so reaching end of stream at a tag boundary
        /// is the normal exit. Tag 8 is field 1 as a varint and tag 18 is field 2 as
        /// length-delimited, following the protobuf key layout (field number shifted left by three,
        /// plus the wire type).
        /// </summary>
        public static CSBufferEffectNotify Deserialize(Stream stream, CSBufferEffectNotify instance)
        {
            // Covers a caller instance whose HurtLst was set to null, so the Add calls below have
            // a list to append to.
            if (instance.HurtLst == null)
            {
                instance.HurtLst = new List<CSHurtInfo>();
            }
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
                    {
                        instance.CasterID = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 18:
                    {
                        // Each list entry comes from the pool and is filled in place by the nested
                        // length-delimited parser, so each field 2 tag appends exactly one entry.
                        CSHurtInfo singleValue = instance.GetFreeHurtLstElement();
                        
                        instance.HurtLst.Add(CSHurtInfo.DeserializeLengthDelimited(stream, singleValue));
                        break;
                    }
                    default:
                    {
                        // Any other tag is decoded starting from its first byte, which may
                        // continue into further bytes for larger field numbers. Its value is then
                        // skipped, so fields this class does not know are passed over.
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint fieldId = key.Field;
                        // Field number 0 is not valid in protobuf, so getting it means the stream
                        // is misaligned or corrupt.
                        if (fieldId == 0u)
                        {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
                continue;
            }
            return instance;
        }
        
        public static CSBufferEffectNotify DeserializeLengthDelimited(Stream stream, CSBufferEffectNotify instance)
        {
            if (instance.HurtLst == null)
            {
                instance.HurtLst = new List<CSHurtInfo>();
            }
            // The limit is the byte count plus the position after the prefix. For example, a
            // prefix of 5 that leaves the stream at position 11 gives a limit of 16. Stopping
            // exactly at the limit ends the message, overshooting it throws, and hitting end of
            // stream first throws EndOfStreamException. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // An overshoot happens when a field's value runs past the declared end, for
                // example a nested entry longer than the outer length allows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                    {
                        instance.CasterID = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 18:
                    {
                        CSHurtInfo singleValue = instance.GetFreeHurtLstElement();
                        
                        instance.HurtLst.Add(CSHurtInfo.DeserializeLengthDelimited(stream, singleValue));
                        break;
                    }
                    default:
                    {
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0u)
                        {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
                continue;
            }
            return instance;
        }
        
        public static CSBufferEffectNotify DeserializeLength(Stream stream, int length, CSBufferEffectNotify instance)
        {
            if (instance.HurtLst == null)
            {
                instance.HurtLst = new List<CSHurtInfo>();
            }
            // Same loop as the length-delimited form, but the limit is the current position plus
            // the caller's length, and no prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                    case 8:
                    {
                        instance.CasterID = ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 18:
                    {
                        CSHurtInfo singleValue = instance.GetFreeHurtLstElement();
                        
                        instance.HurtLst.Add(CSHurtInfo.DeserializeLengthDelimited(stream, singleValue));
                        break;
                    }
                    default:
                    {
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0u)
                        {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
                continue;
            }
            return instance;
        }
        #endregion
        #region Serialize to stream functions
        /// <summary>
        /// Per-thread stack of scratch MemoryStreams. A [ThreadStatic] initializer runs only on the
        /// first thread that touches the type, so other threads see null here and Serialize creates
        /// their stack on first use.
        /// </summary>
        [System.ThreadStatic] private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Writes CasterID unconditionally, even when it is 0, then writes each HurtLst entry as
        /// tag 18, varint size, body. An entry's size is not known until it has been written, so
        /// the entry is serialized into the borrowed MemoryStream, measured, and then copied after
        /// its prefix.
        /// </summary>
        public static void Serialize(Stream stream, CSBufferEffectNotify instance)
        {
            if (stack == null)
            {
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            MemoryStream ms = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, instance.CasterID);
            if (instance.HurtLst != null)
            {
                foreach (CSHurtInfo i in instance.HurtLst)
                {
                    stream.WriteByte(18);
                    // Resets the scratch stream before each entry so one entry's bytes never count
                    // toward the next entry's size.
                    ms.SetLength(0);
                    CSHurtInfo.Serialize(ms, i);
                    uint sizei;
                    sizei = ((uint)(ms.Length));
                    ProtocolParser.WriteUInt32(stream, sizei);
                    ms.WriteTo(stream);
                }
            }
            // Returns the scratch stream to this thread's stack for the next call.
            stack.Push(ms);
        }

        /// <summary>
        /// Serializes into a new MemoryStream and copies out its bytes. With an empty HurtLst and
        /// CasterID 7, the result is the two bytes 08 07.
        /// </summary>
        public static byte[] SerializeToBytes(CSBufferEffectNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole body first so its length is known, then writes the varint length
        /// followed by the body, which is the shape DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSBufferEffectNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
    
}
