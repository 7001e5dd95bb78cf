/*
 * Holds one skill-cast request and converts it to and from the protobuf wire format through the
 * SilentOrbit ProtocolBuffers helpers. The three Deserialize families differ only in where reading
 * stops. One stops at end of stream, one at a varint length prefix read first, and one at a length
 * given by the caller. Each walks single-byte keys, fills the matching property and skips unknown
 * fields. Serialize writes fields in field-number order, using a per-thread pool of MemoryStreams
 * to measure the nested Triple values before writing their length prefix. CurPos and Dir start
 * null and must be assigned before Serialize, which throws otherwise.
 */
namespace cs
{
    /// <summary>
    /// Wire field numbers are CasterID 1, SkillID 2, CurPos 3, Dir 4, AngerBit 5, ActorID 6, Target
    /// 7 and MapID 8; each key byte in the switches is the field number times 8 plus the wire type.
    /// </summary>
    public class CSDoSkillReq
    {
        /// <summary>
        /// Only Target is allocated here, so a new instance has an empty target list but null
        /// CurPos and Dir; Clear then zeroes the scalars.
        /// </summary>
        public CSDoSkillReq()
        {
            this.Target = new System.Collections.Generic.List<ulong>();
            this.Clear();
        }
        
        /// <summary>
        /// Because the field is ThreadStatic, the initializer runs only for the thread that first
        /// touches the class, and on any other thread the field starts null. That is why Serialize
        /// checks for null before use.
        /// </summary>
        [global::System.ThreadStatic]
        private static global::SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        
        /// <summary>
        /// 标识技能的施放者，玩家施放的技能则为玩家的 EntityID
        /// </summary>
        public ulong CasterID {
            get;
            set;
        }
        
        /// <summary>
        /// 技能 ID
        /// </summary>
        public uint SkillID {
            get;
            set;
        }
        
        /// <summary>
        /// 施放者当前位置
        /// </summary>
        public Triple CurPos {
            get;
            set;
        }
        
        /// <summary>
        /// 朝向方式： 若为空， 服务器会设置为相对施放者的正前方
        /// </summary>
        public Triple Dir {
            get;
            set;
        }
        
        /// <summary>
        /// 怒气条 bit Flag
        /// </summary>
        public int AngerBit {
            get;
            set;
        }
        
        public ulong ActorID {
            get;
            set;
        }
        
        /// <summary>
        /// 技能的目标对象
        /// </summary>
        public System.Collections.Generic.List<ulong> Target {
            get;
            set;
        }
        
        public uint MapID {
            get;
            set;
        }
        
        /// <summary>
        /// Resets the message for reuse without dropping objects: CurPos, Dir and Target keep their
        /// instances and are emptied in place, while null ones stay null.
        /// </summary>
        public void Clear()
        {
            this.CasterID = ((ulong)(0));
            this.SkillID = 0;
            if ((this.CurPos != null))
            {
                this.CurPos.Clear();
            }
            if ((this.Dir != null))
            {
                this.Dir.Clear();
            }
            this.AngerBit = 0;
            this.ActorID = ((ulong)(0));
            if ((this.Target != null))
            {
                this.Target.Clear();
            }
            this.MapID = 0;
        }
        
        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold exactly one message
        /// and nothing after it.
        /// </summary>
        public static CSDoSkillReq Deserialize(global::System.IO.Stream stream)
        {
            CSDoSkillReq instance = new CSDoSkillReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix first, so several messages can follow one another in the
        /// same stream.
        /// </summary>
        public static CSDoSkillReq DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CSDoSkillReq instance = new CSDoSkillReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSDoSkillReq DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CSDoSkillReq instance = new CSDoSkillReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSDoSkillReq Deserialize(byte[] buffer)
        {
            CSDoSkillReq instance = new CSDoSkillReq();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Merges into the given instance instead of replacing it. It is not cleared first, so
        /// fields absent from buffer keep their old values and Target entries are appended.
        /// </summary>
        public static CSDoSkillReq Deserialize(byte[] buffer, CSDoSkillReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Core unbounded reader used by the stream and buffer overloads. Every known key fits in
        /// one byte, so that byte is matched directly; anything else is decoded as a full key by
        /// ReadKey and skipped.
        /// </summary>
        public static CSDoSkillReq Deserialize(global::System.IO.Stream stream, CSDoSkillReq instance)
        {
            if (instance.Target == null)
            {
                instance.Target = new System.Collections.Generic.List<ulong>();
            }
            while (true)
            {
                int keyByte = stream.ReadByte();
                // End of stream is the normal stop here, even between fields, unlike the
                // length-limited readers, which throw on it.
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                    uint field = key.Field;
                    // Field number 0 is never valid in protobuf, so it signals a misaligned or
                    // corrupt stream rather than an unknown field.
                    if ((field == 0))
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case 8:
                    instance.CasterID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.SkillID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                // Key 26 is field 3 with wire type 2 (length-delimited). An existing Triple is
                // filled in place instead of replaced, so any reference a caller holds stays the
                // same object.
                case 26:
                    if (instance.CurPos == null)
                    {
                        instance.CurPos = Triple.DeserializeLengthDelimited(stream);
                        continue;
                    }
                    Triple.DeserializeLengthDelimited(stream, instance.CurPos);
                    continue;
                case 34:
                    if (instance.Dir == null)
                    {
                        instance.Dir = Triple.DeserializeLengthDelimited(stream);
                        continue;
                    }
                    Triple.DeserializeLengthDelimited(stream, instance.Dir);
                    continue;
                // Read as a 64-bit varint and truncated to int in the default unchecked context,
                // matching Serialize. For example, -1 arrives as a ten-byte varint of 2^64 - 1,
                // and the cast turns it back into -1.
                case 40:
                    instance.AngerBit = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                case 48:
                    instance.ActorID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                // Each list element arrives under its own key 56 and is appended in stream order;
                // duplicates are kept.
                case 56:
                    instance.Target.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 64:
                    instance.MapID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Turns the varint prefix into an absolute end position, which needs a stream that
        /// supports Position. For example, a one-byte prefix of 12 read at Position 40 leaves
        /// Position at 41, so limit becomes 53.
        /// </summary>
        public static CSDoSkillReq DeserializeLengthDelimited(global::System.IO.Stream stream, CSDoSkillReq instance)
        {
            if (instance.Target == null)
            {
                instance.Target = new System.Collections.Generic.List<ulong>();
            }
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message; being past it means the last field's
                // data crossed the declared length, which is treated as corrupt input.
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    else
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Running out of data before limit means a truncated message, so this throws
                // instead of returning partial data.
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                    uint field = key.Field;
                    if ((field == 0))
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case 8:
                    instance.CasterID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.SkillID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 26:
                    if (instance.CurPos == null)
                    {
                        instance.CurPos = Triple.DeserializeLengthDelimited(stream);
                        continue;
                    }
                    Triple.DeserializeLengthDelimited(stream, instance.CurPos);
                    continue;
                case 34:
                    if (instance.Dir == null)
                    {
                        instance.Dir = Triple.DeserializeLengthDelimited(stream);
                        continue;
                    }
                    Triple.DeserializeLengthDelimited(stream, instance.Dir);
                    continue;
                case 40:
                    instance.AngerBit = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                case 48:
                    instance.ActorID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.Target.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 64:
                    instance.MapID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }
            return instance;
        }
        
        public static CSDoSkillReq DeserializeLength(global::System.IO.Stream stream, int length, CSDoSkillReq instance)
        {
            if (instance.Target == null)
            {
                instance.Target = new System.Collections.Generic.List<ulong>();
            }
            // The end position comes from the caller's length rather than a prefix, so a length of
            // 0 returns at once and leaves the instance untouched.
            long limit = (stream.Position + length);
            while (true)
            {
                if ((stream.Position >= limit))
                {
                    if ((stream.Position == limit))
                    {
                        break;
                    }
                    else
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte)
                {
                default:
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                    uint field = key.Field;
                    if ((field == 0))
                    {
                        throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                    }
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    continue;
                case 8:
                    instance.CasterID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.SkillID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                case 26:
                    if (instance.CurPos == null)
                    {
                        instance.CurPos = Triple.DeserializeLengthDelimited(stream);
                        continue;
                    }
                    Triple.DeserializeLengthDelimited(stream, instance.CurPos);
                    continue;
                case 34:
                    if (instance.Dir == null)
                    {
                        instance.Dir = Triple.DeserializeLengthDelimited(stream);
                        continue;
                    }
                    Triple.DeserializeLengthDelimited(stream, instance.Dir);
                    continue;
                case 40:
                    instance.AngerBit = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                    continue;
                case 48:
                    instance.ActorID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.Target.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 64:
                    instance.MapID = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                    continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes each field under its one-byte key. Scalars are written even when zero, so every
        /// message carries fields 1, 2, 5, 6 and 8, and Target adds one entry per element.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CSDoSkillReq instance)
        {
            // A thread other than the one that ran the ThreadStatic initializer sees null here and
            // gets its own stack.
            if ((stack == null))
            {
                stack = new global::SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            }
            // One scratch stream is borrowed for the whole call, shared by CurPos and Dir, and
            // pushed back at the end.
            global::System.IO.MemoryStream stream_CurPos_tmp = stack.Pop();
            stream.WriteByte(8);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CasterID);
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.SkillID);
            // By this point the keys and values of fields 1 and 2 are already on stream, so a
            // missing CurPos or Dir leaves partial output behind the exception.
            if ((instance.CurPos == null))
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("CurPos is required by the proto specification.");
            }
            stream.WriteByte(26);
            // A nested message's length must precede its bytes, so the Triple is first written
            // into the emptied scratch stream and measured. If it takes 15 bytes, the output gets
            // 26, then 15 as a one-byte varint, then those 15 bytes.
            stream_CurPos_tmp.SetLength(0);
            Triple.Serialize(stream_CurPos_tmp, instance.CurPos);
            uint CurPos_size = ((uint)(stream_CurPos_tmp.Length));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, CurPos_size);
            stream_CurPos_tmp.WriteTo(stream);
            if ((instance.Dir == null))
            {
                throw new global::SilentOrbit.ProtocolBuffers.ProtocolBufferException("Dir is required by the proto specification.");
            }
            stream.WriteByte(34);
            // Emptied again so Dir's size does not include the CurPos bytes still held in the
            // shared scratch stream.
            stream_CurPos_tmp.SetLength(0);
            Triple.Serialize(stream_CurPos_tmp, instance.Dir);
            uint Dir_size = ((uint)(stream_CurPos_tmp.Length));
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, Dir_size);
            stream_CurPos_tmp.WriteTo(stream);
            stream.WriteByte(40);
            // The int is widened with sign extension, so negative values take ten bytes on the
            // wire while small positive ones stay short.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.AngerBit)));
            stream.WriteByte(48);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ActorID);
            // A null Target writes no entries, and it reads back as an empty list because the
            // readers create one.
            if ((instance.Target != null))
            {
                System.Collections.Generic.List<ulong>.Enumerator enumerator_Target = instance.Target.GetEnumerator();
                while (enumerator_Target.MoveNext())
                {
                    stream.WriteByte(56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, enumerator_Target.Current);
                }
            }
            stream.WriteByte(64);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);
            stack.Push(stream_CurPos_tmp);
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream and copies its contents out; any exception from
        /// Serialize propagates and no array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(CSDoSkillReq instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The whole message is built in memory first to learn its size, which is then written as a
        /// varint prefix. For example, a 20-byte message becomes the byte 20 followed by the 20
        /// bytes, which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CSDoSkillReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
