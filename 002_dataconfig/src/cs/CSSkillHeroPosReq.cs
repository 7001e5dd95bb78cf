/*
 * Carries an actor id, a direction and a position as Triple values, and a map id, and converts
 * them to and from protocol buffers wire format with ProtocolParser. Three read loops share one
 * field switch for key bytes 8, 18, 26 and 32 (fields 1 to 4) and differ only in their stop rule:
 * end of stream, a varint length prefix, or a caller-given length. Reads merge into the instance
 * they are given and skip fields they do not know. Serialize writes the four fields in order,
 * demands Dir and Pos, and measures each Triple in a pooled per-thread MemoryStream before its
 * length prefix.
 */
using System.IO;
using System;
namespace cs
{
    public class CSSkillHeroPosReq
    {
        /// <summary>
        /// A new instance has zeros in ActorID and MapID and null Dir and Pos, since Clear leaves
        /// null Triple properties alone.
        /// </summary>
        public CSSkillHeroPosReq()
        {
            this.Clear();
        }
        
        public ulong ActorID { get; set; }
        
        public Triple Dir { get; set; }
        
        public Triple Pos { get; set; }
        
        public uint MapID { get; set; }
        
        /// <summary>
        /// Existing Triple objects are cleared in place rather than dropped, so Dir and Pos stay
        /// non-null and the required-field checks in Serialize still pass after Clear.
        /// </summary>
        public void Clear()
        {
            this.ActorID = 0UL;
            if (Dir != null)
                this.Dir.Clear();
            if (Pos != null)
                this.Pos.Clear();
            this.MapID = 0U;
        }
        /// <summary>
        /// Per-thread scratch pool; threads other than the one that ran this initializer start with
        /// null and get a pool from Serialize.
        /// </summary>
        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Consumes everything left in the stream as one message.
        /// </summary>
        public static CSSkillHeroPosReq Deserialize(Stream stream)
        {
            CSSkillHeroPosReq instance = new CSSkillHeroPosReq();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads the varint length prefix written by SerializeLengthDelimited, then the body.
        /// </summary>
        public static CSSkillHeroPosReq DeserializeLengthDelimited(Stream stream)
        {
            CSSkillHeroPosReq instance = new CSSkillHeroPosReq();
            CSSkillHeroPosReq.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes, with no prefix in the stream.
        /// </summary>
        public static CSSkillHeroPosReq DeserializeLength(Stream stream, int length)
        {
            CSSkillHeroPosReq instance = new CSSkillHeroPosReq();
            CSSkillHeroPosReq.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSSkillHeroPosReq Deserialize(byte[] buffer)
        {
            CSSkillHeroPosReq instance = new CSSkillHeroPosReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Only fields present in the buffer overwrite the instance, so a reused request keeps an
        /// old MapID if the buffer lacks field 4.
        /// </summary>
        public static CSSkillHeroPosReq Deserialize(byte[] buffer, CSSkillHeroPosReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Ends at end of stream with no error. A key byte encodes field number times 8 plus wire
        /// type, so 32 is field 4 as varint and 18 and 26 are fields 2 and 3 length-delimited.
        /// </summary>
        public static CSSkillHeroPosReq Deserialize(Stream stream, CSSkillHeroPosReq instance)
        {
            while (true)
            {
                int rawKey = stream.ReadByte();
                if (rawKey == -1)
                    break;
                switch (rawKey)
                {
                    case 8:
                        instance.ActorID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Reuses an existing Triple by merging into it; a second field 2 in the
                        // stream updates the same object.
                        if (instance.Dir == null)
                            instance.Dir = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.Dir);
                        continue;
                    case 26:
                        if (instance.Pos == null)
                            instance.Pos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 32:
                        instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            // A byte not matched above may be a multi-byte key or a field this
                            // class lacks; ReadKey completes the key and SkipKey passes over its
                            // value.
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKey, stream);
                            
                            uint field = key.Field;
                            // Field 0 means the reader is out of step with the data, so parsing
                            // stops.
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static CSSkillHeroPosReq DeserializeLengthDelimited(Stream stream, CSSkillHeroPosReq instance)
        {
            // The limit counts from after the prefix: prefix 0x0A read so that Position becomes 3
            // gives limit 13.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int rawKey = stream.ReadByte();
                // The body is shorter than the prefix promised.
                if (rawKey == -1)
                    throw new System.IO.EndOfStreamException();
                switch (rawKey)
                {
                    case 8:
                        instance.ActorID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.Dir == null)
                            instance.Dir = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.Dir);
                        continue;
                    case 26:
                        if (instance.Pos == null)
                            instance.Pos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 32:
                        instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKey, stream);
                            
                            uint field = key.Field;
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // A nested Triple or varint that ran past the limit leaves Position beyond it, which
            // is rejected.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static CSSkillHeroPosReq DeserializeLength(Stream stream, int length, CSSkillHeroPosReq instance)
        {
            // Like the prefixed form but using the caller's length; with length 0 the loop does
            // not run and the instance is returned as passed in.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int rawKey = stream.ReadByte();
                if (rawKey == -1)
                    throw new System.IO.EndOfStreamException();
                switch (rawKey)
                {
                    case 8:
                        instance.ActorID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.Dir == null)
                            instance.Dir = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.Dir);
                        continue;
                    case 26:
                        if (instance.Pos == null)
                            instance.Pos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.Pos);
                        continue;
                    case 32:
                        instance.MapID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKey, stream);
                            
                            uint field = key.Field;
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static void Serialize(Stream stream, CSSkillHeroPosReq instance)
        {
            // Needed on threads where the [ThreadStatic] initializer never ran.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One scratch stream serves both Triple fields in turn.
            MemoryStream msTemp = stack.Pop();
            
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ActorID);
            
            // The required-field check happens after ActorID is already written, so the exception
            // leaves a partial message in stream.
            if(instance.Dir == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Dir is required by the proto specification.");
            stream.WriteByte(18);
            msTemp.SetLength(0);
            // Serialized to scratch first so the varint length can precede the Triple bytes.
            cs.Triple.Serialize(msTemp, instance.Dir);
            uint lengthDir = (uint)msTemp.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthDir);
            msTemp.WriteTo(stream);
            
            if(instance.Pos == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
            stream.WriteByte(26);
            // Truncating the scratch stream drops the Dir bytes so lengthPos counts Pos alone.
            msTemp.SetLength(0);
            cs.Triple.Serialize(msTemp, instance.Pos);
            uint lengthPos = (uint)msTemp.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthPos);
            msTemp.WriteTo(stream);
            
            // MapID is written last and even when zero, so every serialized request carries all
            // four fields.
            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.MapID);
            
            // Returns the scratch stream to this thread's pool.
            stack.Push(msTemp);
        }
        
        /// <summary>
        /// Returns the bare body, which Deserialize(byte[]) accepts directly.
        /// </summary>
        public static byte[] SerializeToBytes(CSSkillHeroPosReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// The body is serialized in full before writing so its length can be emitted as the varint
        /// prefix.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSSkillHeroPosReq instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
