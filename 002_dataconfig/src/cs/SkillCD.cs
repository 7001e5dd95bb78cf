/*
 * Holds a protobuf message pairing a skill id (field 1) with a cooldown reduction (field 2), both
 * int values carried as varints, and converts it to and from streams or byte arrays.
 * CSReduceSkillCDNotify stores these as list entries, filling pooled instances through the
 * length-delimited parser and writing them through Serialize. Both fields are read as unsigned
 * 64-bit values and cast to int, and written back by casting to ulong, so negative numbers survive
 * a round trip.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    public class SkillCD
    {
        public SkillCD()
        {
            this.Clear();
        }
        
        /// <summary>
        /// Zeroes both fields. The containing notify class relies on this when it returns an entry
        /// to its pool.
        /// </summary>
        public void Clear()
        {
            SkillID = 0;
            ReduceCD = 0;
        }
        #region Instance Data
        public int SkillID
        {
            get;
            set;
        }
        
        public int ReduceCD
        {
            get;
            set;
        }
        #endregion
        #region Parse from stream functions
        /// <summary>
        /// Parses a new instance until the stream ends, so the stream must hold only this message.
        /// </summary>
        public static SkillCD Deserialize(Stream stream)
        {
            SkillCD instance = new SkillCD();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// This is the form CSReduceSkillCDNotify uses for each list entry: a varint size, then
        /// that many bytes.
        /// </summary>
        public static SkillCD DeserializeLengthDelimited(Stream stream)
        {
            SkillCD instance = new SkillCD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses exactly length bytes from the current position, with the count supplied by the
        /// caller.
        /// </summary>
        public static SkillCD DeserializeLength(Stream stream, int length)
        {
            SkillCD instance = new SkillCD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static SkillCD Deserialize(byte[] buffer)
        {
            SkillCD instance = new SkillCD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static SkillCD Deserialize(byte[] buffer, SkillCD instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads tags until ReadByte returns -1. Tag 8 is field 1 and tag 16 is field 2, both
        /// varints, and a later duplicate overwrites the earlier value.
        /// </summary>
        public static SkillCD Deserialize(Stream stream, SkillCD instance)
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
                    case 8:
                    {
                        // The cast keeps the low 32 bits in the default unchecked context. For
                        // example, the ulong 18446744073709551615 written for -1 comes back as -1.
                        instance.SkillID = ((int)(ProtocolParser.ReadUInt64(stream)));
                        break;
                    }
                    case 16:
                    {
                        instance.ReduceCD = ((int)(ProtocolParser.ReadUInt64(stream)));
                        break;
                    }
                    default:
                    {
                        // Unknown tags are decoded from the byte already read and their values
                        // skipped.
                        Key key = ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                        uint fieldId = key.Field;
                        // A zero field number cannot be valid protobuf, so parsing stops with an
                        // exception.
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
        
        public static SkillCD DeserializeLengthDelimited(Stream stream, SkillCD instance)
        {
            // The limit is the prefix value plus the position after the prefix. Ending exactly on
            // it finishes the parse, passing it throws, and end of stream before it throws
            // EndOfStreamException.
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
                switch (keyByte)
                {
                    case 8:
                    {
                        instance.SkillID = ((int)(ProtocolParser.ReadUInt64(stream)));
                        break;
                    }
                    case 16:
                    {
                        instance.ReduceCD = ((int)(ProtocolParser.ReadUInt64(stream)));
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
        
        public static SkillCD DeserializeLength(Stream stream, int length, SkillCD instance)
        {
            // Uses the caller's length instead of a prefix to set the limit, with the same
            // exact-stop and overshoot rules.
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
                        instance.SkillID = ((int)(ProtocolParser.ReadUInt64(stream)));
                        break;
                    }
                    case 16:
                    {
                        instance.ReduceCD = ((int)(ProtocolParser.ReadUInt64(stream)));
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
        /// Per-thread scratch stack. Only the first thread gets the initializer's value, so
        /// Serialize creates the stack when it finds null.
        /// </summary>
        [System.ThreadStatic] private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Writes both fields every time, even when they are 0, in field order.
        /// </summary>
        public static void Serialize(Stream stream, SkillCD instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            stream.WriteByte(8);
            // A negative int becomes a large ulong, so -1 takes ten varint bytes while small
            // positive values take one.
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.SkillID)));
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, ((ulong)(instance.ReduceCD)));
            stack.Push(ms);
        }

        /// <summary>
        /// Returns the serialized bytes. SkillID 3 with ReduceCD 2 gives 08 03 10 02.
        /// </summary>
        public static byte[] SerializeToBytes(SkillCD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the body with its varint length. The four-byte example above becomes 04 08 03
        /// 10 02, the shape DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, SkillCD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
    
}
