/*
 * Carries an actor id with a direction and a position, both Triple, and encodes and decodes it in
 * protocol buffers wire format through ProtocolParser. Reads go through three loops that stop at
 * end of stream, at a varint length prefix, or at a caller-given length; each matches key bytes 8,
 * 18 and 26 (fields 1 to 3), merges into the given instance and skips unknown fields. Serialize
 * requires both Triple values and throws without them, while reading accepts messages that lack
 * them. A thread-static pool of MemoryStreams lets Serialize measure each nested Triple before
 * writing its length prefix.
 */
using System.IO;
using System;
namespace cs
{
    public class CSSkillHeroPosNotify
    {
        /// <summary>
        /// Clear runs while Dir and Pos are still null, so a new instance has both null and cannot
        /// be serialized until they are set.
        /// </summary>
        public CSSkillHeroPosNotify()
        {
            this.Clear();
        }
        
        public ulong ActorID { get; set; }
        
        public Triple Dir { get; set; }
        
        public Triple Pos { get; set; }
        
        /// <summary>
        /// Keeps existing Dir and Pos objects and only clears them, so an instance that was once
        /// complete stays serializable after Clear.
        /// </summary>
        public void Clear()
        {
            this.ActorID = 0UL;
            if (Dir != null)
                this.Dir.Clear();
            if (Pos != null)
                this.Pos.Clear();
        }
        /// <summary>
        /// Each thread gets its own pool; only the thread that initializes the class gets one from
        /// this initializer, the others rely on the null check in Serialize.
        /// </summary>
        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Treats all remaining bytes of the stream as one message.
        /// </summary>
        public static CSSkillHeroPosNotify Deserialize(Stream stream)
        {
            CSSkillHeroPosNotify instance = new CSSkillHeroPosNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint length before the message body.
        /// </summary>
        public static CSSkillHeroPosNotify DeserializeLengthDelimited(Stream stream)
        {
            CSSkillHeroPosNotify instance = new CSSkillHeroPosNotify();
            CSSkillHeroPosNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CSSkillHeroPosNotify DeserializeLength(Stream stream, int length)
        {
            CSSkillHeroPosNotify instance = new CSSkillHeroPosNotify();
            CSSkillHeroPosNotify.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream; the buffer is one whole message without a prefix.
        /// </summary>
        public static CSSkillHeroPosNotify Deserialize(byte[] buffer)
        {
            CSSkillHeroPosNotify instance = new CSSkillHeroPosNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fields missing from the buffer keep the instance's earlier values.
        /// </summary>
        public static CSSkillHeroPosNotify Deserialize(byte[] buffer, CSSkillHeroPosNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Stops only when ReadByte returns -1. A key byte is field number times 8 plus wire type:
        /// 8 is field 1 as varint, 18 field 2 and 26 field 3 as length-delimited.
        /// </summary>
        public static CSSkillHeroPosNotify Deserialize(Stream stream, CSSkillHeroPosNotify instance)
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
                        // Nothing here checks that Dir or Pos arrived; a message without them
                        // leaves the property null or, on a reused instance, unchanged.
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
                    default:
                        {
                            // Unrecognised first bytes are decoded into a full key, then the value
                            // is skipped according to its wire type.
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKey, stream);
                            
                            uint field = key.Field;
                            // A zero field number cannot occur in valid data, so the read stops
                            // with an exception.
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static CSSkillHeroPosNotify DeserializeLengthDelimited(Stream stream, CSSkillHeroPosNotify instance)
        {
            // The limit is the prefix value plus the position after the prefix; a 12-byte body
            // whose one-byte prefix sits at position 40 gives limit 41 + 12 = 53.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int rawKey = stream.ReadByte();
                // End of stream before the limit means the data is truncated.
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
            // Position past the limit means the last field overran the declared length.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static CSSkillHeroPosNotify DeserializeLength(Stream stream, int length, CSSkillHeroPosNotify instance)
        {
            // The length comes from the caller and there is no prefix to read; a negative length
            // makes limit lower than Position, so the loop is skipped and the check below throws.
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
        
        public static void Serialize(Stream stream, CSSkillHeroPosNotify instance)
        {
            // The [ThreadStatic] initializer ran on only one thread, so other threads build their
            // pool here.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            MemoryStream msTemp = stack.Pop();
            
            // ActorID is written even when zero.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ActorID);
            
            // This throws after the ActorID bytes are already on the stream, so a caller writing
            // into a shared stream is left with a partial message.
            if(instance.Dir == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Dir is required by the proto specification.");
            stream.WriteByte(18);
            msTemp.SetLength(0);
            // The nested Triple goes into the scratch stream first so its byte count can be
            // written as a varint ahead of its bytes.
            cs.Triple.Serialize(msTemp, instance.Dir);
            uint lengthDir = (uint)msTemp.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthDir);
            msTemp.WriteTo(stream);
            
            if(instance.Pos == null)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Pos is required by the proto specification.");
            stream.WriteByte(26);
            // Resetting the length discards the Dir bytes before Pos is measured; without it
            // lengthPos would count both.
            msTemp.SetLength(0);
            cs.Triple.Serialize(msTemp, instance.Pos);
            uint lengthPos = (uint)msTemp.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthPos);
            msTemp.WriteTo(stream);
            
            // Hands the scratch stream back for reuse by later calls on this thread.
            stack.Push(msTemp);
        }
        
        /// <summary>
        /// Bare bytes with no length prefix, matching Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(CSSkillHeroPosNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Builds the whole body first so the varint prefix can state its exact length;
        /// DeserializeLengthDelimited reads this form back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSSkillHeroPosNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
