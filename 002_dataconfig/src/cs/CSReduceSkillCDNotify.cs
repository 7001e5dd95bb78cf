/*
 * Holds a protobuf message with a repeated list of SkillCD entries (field 1, length-delimited) and
 * an actor id (field 2, varint), and converts it to and from streams or byte arrays. The SkillCD
 * objects for the list are drawn from a per-instance pool that starts with 50 entries, and Clear
 * hands them back to it. Each parse loop appends one pooled entry per field 1 tag and overwrites
 * ActorID per field 2 tag. Serialize writes the list before the actor id, giving each SkillCD a
 * byte-count prefix measured in a per-thread scratch stream.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace cs
{
    public class CSReduceSkillCDNotify
    {
        /// <summary>
        /// Reusable SkillCD objects. The pool is filled to 50 by InitAllCacheList, drained from the
        /// front, and refilled by appends that have no cap.
        /// </summary>
        public List<SkillCD> ReduceCDDataCacheList = new List<SkillCD>(50);
        /// <summary>
        /// The list is created before Clear so Clear's loop has something to walk. It is empty at
        /// this point, so no entries move into the pool yet.
        /// </summary>
        public CSReduceSkillCDNotify()
        {
            this.ReduceCDData = new List<SkillCD>();
            InitAllCacheList();
            this.Clear();
        }
        
        /// <summary>
        /// Recycles every list entry into the pool, empties the list, and zeroes ActorID. Call it
        /// before reusing an instance with a Deserialize overload that takes an instance, since
        /// parsing appends to ReduceCDData.
        /// </summary>
        public void Clear()
        {
            if (ReduceCDData != null)
            {
                for (int i = 0; i < ReduceCDData.Count; i++)
                {
                    ReduceCDData[i].Clear();
                    // The return call skips entries whose reference is already in the pool, so a
                    // repeated entry is not pooled twice.
                    ReturnReduceCDDataElement(ReduceCDData[i]);
                }
                ReduceCDData.Clear();
            }
            ActorID = 0uL;
        }
        #region Instance Data
        public List<SkillCD> ReduceCDData
        {
            get;
            set;
        }
        
        public ulong ActorID
        {
            get;
            set;
        }
        #endregion
        #region Cache Pool
        /// <summary>
        /// Replaces the pool contents with 50 fresh SkillCD objects. Entries currently in
        /// ReduceCDData are not touched and only reach the pool through Clear.
        /// </summary>
        public void InitAllCacheList()
        {
            ReduceCDDataCacheList.Clear();
            for (int i = 0; i < 50; i++)
            {
                ReduceCDDataCacheList.Add(new SkillCD());
            }
        }
        
        /// <summary>
        /// Removes and returns the first pooled entry, or allocates a new SkillCD once the pool is
        /// empty. Taking from index 0 shifts the rest of the list on each call.
        /// </summary>
        public SkillCD GetFreeReduceCDDataElement()
        {
            SkillCD freeObject = null;
            if (ReduceCDDataCacheList.Count > 0)
            {
                freeObject = ReduceCDDataCacheList[0];
                ReduceCDDataCacheList.RemoveAt(0);
            }
            else
            {
                freeObject = new SkillCD();
            }
            return freeObject;
        }
        
        /// <summary>
        /// A linear reference-equality scan keeps one pooled copy per object. The entry is cleared
        /// before it is appended, so its SkillID and ReduceCD read 0 when it is reused.
        /// </summary>
        public void ReturnReduceCDDataElement(SkillCD element)
        {
            bool isExist = false;
            for (int i = 0; i < ReduceCDDataCacheList.Count; i++)
            {
                if (ReduceCDDataCacheList[i] == element)
                {
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                element.Clear();
                ReduceCDDataCacheList.Add(element);
            }
        }
        #endregion
        #region Parse from stream functions
        /// <summary>
        /// Parses a new instance until the stream is exhausted, so nothing may follow this message
        /// in the stream.
        /// </summary>
        public static CSReduceSkillCDNotify Deserialize(Stream stream)
        {
            CSReduceSkillCDNotify instance = new CSReduceSkillCDNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count and parses exactly that span, matching the output of
        /// SerializeLengthDelimited.
        /// </summary>
        public static CSReduceSkillCDNotify DeserializeLengthDelimited(Stream stream)
        {
            CSReduceSkillCDNotify instance = new CSReduceSkillCDNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses exactly length bytes from the current position, with the count supplied by the
        /// caller.
        /// </summary>
        public static CSReduceSkillCDNotify DeserializeLength(Stream stream, int length)
        {
            CSReduceSkillCDNotify instance = new CSReduceSkillCDNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSReduceSkillCDNotify Deserialize(byte[] buffer)
        {
            CSReduceSkillCDNotify instance = new CSReduceSkillCDNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the caller's instance from the whole buffer and returns that same instance.
        /// </summary>
        public static CSReduceSkillCDNotify Deserialize(byte[] buffer, CSReduceSkillCDNotify instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Loops over tag bytes until ReadByte returns -1. Tag 10 is field 1 with wire type 2
        /// (length-delimited) and tag 16 is field 2 with wire type 0 (varint), following the
        /// protobuf key layout.
        /// </summary>
        public static CSReduceSkillCDNotify Deserialize(Stream stream, CSReduceSkillCDNotify instance)
        {
            // Restores the list if a caller nulled it, so the appends below have a target.
            if (instance.ReduceCDData == null)
            {
                instance.ReduceCDData = new List<SkillCD>();
            }
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                if (keyByte == 10)
                {
                    // The pooled entry is filled in place by SkillCD's length-delimited parser,
                    // which reads the entry's own size prefix first.
                    SkillCD singleValue = instance.GetFreeReduceCDDataElement();
                    
                    instance.ReduceCDData.Add(SkillCD.DeserializeLengthDelimited(stream, singleValue));
                    continue;
                }
                else
                {
                    if (keyByte == 16)
                    {
                        // A repeated field 2 overwrites the earlier value, so the last ActorID in
                        // the stream wins.
                        instance.ActorID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    else
                    {
                        // Decodes the remaining tags starting from the byte already read and skips
                        // their values, so unknown fields are passed over.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field number 0 cannot occur in valid protobuf, so the parse stops with
                        // an exception instead of skipping an unknown length.
                        if (fieldId == 0u)
                        {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        
        public static CSReduceSkillCDNotify DeserializeLengthDelimited(Stream stream, CSReduceSkillCDNotify instance)
        {
            if (instance.ReduceCDData == null)
            {
                instance.ReduceCDData = new List<SkillCD>();
            }
            // The limit is the prefix value plus the position after the prefix. For example, a
            // prefix of 12 read at offset 0 leaves position 1, giving a limit of 13. Ending
            // exactly on the limit finishes the parse, passing it throws, and end of stream before
            // it throws EndOfStreamException.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                if (keyByte == 10)
                {
                    SkillCD singleValue = instance.GetFreeReduceCDDataElement();
                    
                    instance.ReduceCDData.Add(SkillCD.DeserializeLengthDelimited(stream, singleValue));
                    continue;
                }
                else
                {
                    if (keyByte == 16)
                    {
                        instance.ActorID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    else
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0u)
                        {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        
        public static CSReduceSkillCDNotify DeserializeLength(Stream stream, int length, CSReduceSkillCDNotify instance)
        {
            if (instance.ReduceCDData == null)
            {
                instance.ReduceCDData = new List<SkillCD>();
            }
            // The limit is fixed from the caller's length instead of a prefix. The same
            // exact-stop, overshoot and early-end rules apply.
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
                if (keyByte == 10)
                {
                    SkillCD singleValue = instance.GetFreeReduceCDDataElement();
                    
                    instance.ReduceCDData.Add(SkillCD.DeserializeLengthDelimited(stream, singleValue));
                    continue;
                }
                else
                {
                    if (keyByte == 16)
                    {
                        instance.ActorID = ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    else
                    {
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0u)
                        {
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            return instance;
        }
        #endregion
        #region Serialize to stream functions
        /// <summary>
        /// Scratch MemoryStream stack kept per thread. The initializer only runs on the first
        /// thread to use the type, hence the null check at the top of Serialize.
        /// </summary>
        [System.ThreadStatic] private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Writes each SkillCD as tag 10, varint size, body, then writes ActorID unconditionally,
        /// even when it is 0. The output order is field 1 before field 2.
        /// </summary>
        public static void Serialize(Stream stream, CSReduceSkillCDNotify instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            if (instance.ReduceCDData != null)
            {
                foreach (SkillCD i in instance.ReduceCDData)
                {
                    stream.WriteByte(10);
                    // Truncates the scratch stream so each entry is measured alone.
                    // SkillCD.Serialize then writes into it, and its Length becomes the size
                    // prefix.
                    ms.SetLength(0);
                    SkillCD.Serialize(ms, i);
                    uint sizei;
                    sizei = ((uint)(ms.Length));
                    ProtocolParser.WriteUInt32(stream, sizei);
                    ms.WriteTo(stream);
                }
            }
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, instance.ActorID);
            // Hands the scratch stream back for reuse by this thread's next Serialize call.
            stack.Push(ms);
        }

        /// <summary>
        /// Writes into a new MemoryStream and returns a copy of its bytes. An empty list with
        /// ActorID 3 yields 10 03.
        /// </summary>
        public static byte[] SerializeToBytes(CSReduceSkillCDNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the body first to learn its byte count, then emits that count as a varint
        /// before the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSReduceSkillCDNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
    
}
