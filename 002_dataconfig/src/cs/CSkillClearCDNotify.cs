/*
 * Holds a protobuf message with a single varint skill id (field 1), and converts it to and from
 * streams or byte arrays. Every Deserialize overload funnels into one of three loops that stop at
 * end of stream, at a length prefix read from the stream, or at a caller-given length. Serialize
 * always writes the field, so even a zero id produces two bytes.
 */
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    public class CSkillClearCDNotify
    {
        public CSkillClearCDNotify()
        {
            this.Clear();
        }
        
        /// <summary>
        /// Sets SkillID back to 0. Parsing into an existing instance does not reset it, so a buffer
        /// without field 1 leaves the old value in place.
        /// </summary>
        public void Clear()
        {
            SkillID = 0u;
        }
        #region Instance Data
        public uint SkillID
        {
            get;
            set;
        }
        #endregion
        #region Parse from stream functions
        /// <summary>
        /// Reads until the stream ends, so the stream must hold only this message.
        /// </summary>
        public static CSkillClearCDNotify Deserialize(Stream stream)
        {
            CSkillClearCDNotify instance = new CSkillClearCDNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint byte count, then parses exactly that many bytes.
        /// </summary>
        public static CSkillClearCDNotify DeserializeLengthDelimited(Stream stream)
        {
            CSkillClearCDNotify instance = new CSkillClearCDNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Parses exactly length bytes from the current position, without reading a prefix.
        /// </summary>
        public static CSkillClearCDNotify DeserializeLength(Stream stream, int length)
        {
            CSkillClearCDNotify instance = new CSkillClearCDNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSkillClearCDNotify Deserialize(byte[] buffer)
        {
            CSkillClearCDNotify instance = new CSkillClearCDNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSkillClearCDNotify Deserialize(byte[] buffer, CSkillClearCDNotify instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes tag bytes until ReadByte returns -1. Tag 8 is field 1 as a varint, and a
        /// repeated occurrence overwrites the earlier SkillID.
        /// </summary>
        public static CSkillClearCDNotify Deserialize(Stream stream, CSkillClearCDNotify instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                if (keyByte == 8)
                {
                    instance.SkillID = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                else
                {
                    // Other tags are decoded from the byte already read and their values skipped,
                    // so fields this class does not define are ignored.
                    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                    uint fieldId = key.Field;
                    // Field number 0 is invalid in protobuf and signals a misaligned or corrupt
                    // stream.
                    if (fieldId == 0u)
                    {
                        throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }
        
        public static CSkillClearCDNotify DeserializeLengthDelimited(Stream stream, CSkillClearCDNotify instance)
        {
            // The limit is the prefix value plus the position after the prefix. An exact stop ends
            // the parse, an overshoot throws, and end of stream before the limit throws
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
                if (keyByte == 8)
                {
                    instance.SkillID = ProtocolParser.ReadUInt32(stream);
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
            return instance;
        }
        
        public static CSkillClearCDNotify DeserializeLength(Stream stream, int length, CSkillClearCDNotify instance)
        {
            // The limit is the caller's length added to the current position. The same stop and
            // error rules as the prefixed form apply.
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
                if (keyByte == 8)
                {
                    instance.SkillID = ProtocolParser.ReadUInt32(stream);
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
            return instance;
        }
        #endregion
        #region Serialize to stream functions
        /// <summary>
        /// Per-thread scratch stack. [ThreadStatic] initializers run once, on the first thread, so
        /// Serialize recreates the stack when another thread sees null.
        /// </summary>
        [System.ThreadStatic] private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Writes tag 8 and SkillID as a varint regardless of its value.
        /// </summary>
        public static void Serialize(Stream stream, CSkillClearCDNotify instance)
        {
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.SkillID);
            stack.Push(ms);
        }

        /// <summary>
        /// Returns the serialized bytes. SkillID 5 becomes 08 05, and 300 becomes 08 AC 02 because
        /// varints carry 7 bits per byte.
        /// </summary>
        public static byte[] SerializeToBytes(CSkillClearCDNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the body length as a varint before the body. For SkillID 5 the output is 02 08
        /// 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSkillClearCDNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
    
}
