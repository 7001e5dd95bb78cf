/*
 * Holds a message with an actor id, a skill id, a combo value and two optional Triple values, and
 * converts it to and from the protocol buffers wire format with the SilentOrbit ProtocolParser
 * helpers. The public Deserialize overloads lead into one of three read loops that differ only in
 * where they stop: end of stream, a varint length prefix, or a caller-given length. Each loop
 * matches the single key byte of a known field, reads its value, skips any other field, and merges
 * into the instance it is given. Serialize writes the fields in field-number order and borrows a
 * per-thread MemoryStream to measure each nested Triple before writing its length prefix;
 * SerializeToBytes and SerializeLengthDelimited build on it.
 */
using System.IO;
using System;
namespace cs
{
    public class CSSkillContralNpcNotify
    {
        /// <summary>
        /// Runs Clear so the scalars start at zero; the Triple properties are still null at this
        /// point, so they stay null until a read or the caller sets them.
        /// </summary>
        public CSSkillContralNpcNotify()
        {
            this.Clear();
        }
        
        public ulong ActorID { get; set; }
        
        public uint uiSkillID { get; set; }
        
        public Triple DirPos { get; set; }
        
        public int ComboBit { get; set; }
        
        public Triple CurrPos { get; set; }
        
        /// <summary>
        /// Zeroes the scalars but keeps any existing Triple objects and calls their Clear, so they
        /// stay non-null and Serialize will still write fields 3 and 5 for them; set the property
        /// to null to leave a field out.
        /// </summary>
        public void Clear()
        {
            this.ActorID = 0UL;
            this.uiSkillID = 0U;
            if (DirPos != null)
                this.DirPos.Clear();
            this.ComboBit = 0;
            if (CurrPos != null)
                this.CurrPos.Clear();
        }
        /// <summary>
        /// [ThreadStatic] gives each thread its own pool of scratch MemoryStreams; the initializer
        /// runs only on the thread that first touches the class, so other threads see null here
        /// until Serialize creates their pool.
        /// </summary>
        [ThreadStatic]
        private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
        /// <summary>
        /// Reads a bare message that fills the rest of the stream into a new instance; a stream
        /// with no bytes left yields all fields at their cleared defaults.
        /// </summary>
        public static CSSkillContralNpcNotify Deserialize(Stream stream)
        {
            CSSkillContralNpcNotify instance = new CSSkillContralNpcNotify();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a message preceded by its varint byte length, the form SerializeLengthDelimited
        /// writes.
        /// </summary>
        public static CSSkillContralNpcNotify DeserializeLengthDelimited(Stream stream)
        {
            CSSkillContralNpcNotify instance = new CSSkillContralNpcNotify();
            CSSkillContralNpcNotify.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For a body whose byte length the caller already knows and which has no prefix in the
        /// stream.
        /// </summary>
        public static CSSkillContralNpcNotify DeserializeLength(Stream stream, int length)
        {
            CSSkillContralNpcNotify instance = new CSSkillContralNpcNotify();
            CSSkillContralNpcNotify.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// The buffer must hold exactly one message with no length prefix; every byte of it is
        /// consumed.
        /// </summary>
        public static CSSkillContralNpcNotify Deserialize(byte[] buffer)
        {
            CSSkillContralNpcNotify instance = new CSSkillContralNpcNotify();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges the buffer into an existing instance: fields absent from the buffer keep their
        /// previous values, so call Clear first if a fresh result is wanted.
        /// </summary>
        public static CSSkillContralNpcNotify Deserialize(byte[] buffer, CSSkillContralNpcNotify instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Loops until ReadByte reports end of stream, so any trailing bytes would be parsed as
        /// more fields. Known keys are single bytes of field number times 8 plus wire type: 8 is
        /// field 1 varint, 16 field 2 varint, 26 field 3 length-delimited, 32 field 4 varint, 42
        /// field 5 length-delimited.
        /// </summary>
        public static CSSkillContralNpcNotify Deserialize(Stream stream, CSSkillContralNpcNotify instance)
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
                    case 16:
                        instance.uiSkillID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        // A repeated field 3 is merged into the existing Triple rather than
                        // replacing it; only the first occurrence allocates.
                        if (instance.DirPos == null)
                            instance.DirPos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.DirPos);
                        continue;
                    case 32:
                        // The varint is read as 64 bits and narrowed; negative ComboBit values are
                        // written sign-extended, so -1 arrives as 0xFFFFFFFFFFFFFFFF and the cast
                        // back to int yields -1 again.
                        instance.ComboBit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if (instance.CurrPos == null)
                            instance.CurrPos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.CurrPos);
                        continue;
                    default:
                        {
                            // Any other byte starts an unknown or multi-byte key; ReadKey finishes
                            // decoding it from the stream, and SkipKey steps over the value by its
                            // wire type, so fields this class lacks do not break the read.
                            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)rawKey, stream);
                            
                            uint field = key.Field;
                            // Field number 0 is not valid in the format, so it signals misaligned
                            // or corrupt input rather than an unknown field.
                            if (field == 0)
                                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                            
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static CSSkillContralNpcNotify DeserializeLengthDelimited(Stream stream, CSSkillContralNpcNotify instance)
        {
            // The prefix is read first, so the limit is measured from just after it: a prefix byte
            // 0x05 read at position 0 leaves Position at 1 and gives limit 6. The stream must
            // report Position.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (stream.Position < limit)
            {
                int rawKey = stream.ReadByte();
                // Running out of bytes before the limit means the stream is shorter than its
                // prefix claimed.
                if (rawKey == -1)
                    throw new System.IO.EndOfStreamException();
                switch (rawKey)
                {
                    case 8:
                        instance.ActorID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.uiSkillID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.DirPos == null)
                            instance.DirPos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.DirPos);
                        continue;
                    case 32:
                        instance.ComboBit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if (instance.CurrPos == null)
                            instance.CurrPos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.CurrPos);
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
            // A field whose value crossed the limit leaves Position beyond it; ending exactly on
            // the limit is the only accepted outcome.
            if (stream.Position != limit)
                throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
            
            return instance;
        }
        
        public static CSSkillContralNpcNotify DeserializeLength(Stream stream, int length, CSSkillContralNpcNotify instance)
        {
            // Same loop as DeserializeLengthDelimited, with the limit taken from the caller's
            // length instead of a prefix; length 0 reads nothing and returns the instance
            // unchanged.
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
                    case 16:
                        instance.uiSkillID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 26:
                        if (instance.DirPos == null)
                            instance.DirPos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.DirPos);
                        continue;
                    case 32:
                        instance.ComboBit = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        if (instance.CurrPos == null)
                            instance.CurrPos = cs.Triple.DeserializeLengthDelimited(stream);
                        else
                            cs.Triple.DeserializeLengthDelimited(stream, instance.CurrPos);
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
        
        public static void Serialize(Stream stream, CSSkillContralNpcNotify instance)
        {
            // Creates this thread's pool on first use, since the field initializer did not run for
            // it.
            if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            // One scratch stream is shared by both nested fields and reset with SetLength(0)
            // before each, so their bytes never mix.
            MemoryStream msTemp = stack.Pop();
            
            // Fields 1, 2 and 4 are written even when zero, so every message carries at least
            // these three keys.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.ActorID);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.uiSkillID);
            
            // DirPos is optional: when null, field 3 is left out entirely and a reader merging
            // into an instance keeps whatever it had.
            if(instance.DirPos != null)
            {
                stream.WriteByte(26);
                msTemp.SetLength(0);
                // The Triple is serialized to scratch first because its byte length has to be
                // written as a varint before its bytes.
                cs.Triple.Serialize(msTemp, instance.DirPos);
                uint lengthDirPos = (uint)msTemp.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthDirPos);
                msTemp.WriteTo(stream);
            }
            stream.WriteByte(32);
            // Casting an int to ulong sign-extends, so negative values take ten varint bytes;
            // small non-negative values such as 3 take one.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ComboBit);
            
            if(instance.CurrPos != null)
            {
                stream.WriteByte(42);
                msTemp.SetLength(0);
                cs.Triple.Serialize(msTemp, instance.CurrPos);
                uint lengthCurrPos = (uint)msTemp.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthCurrPos);
                msTemp.WriteTo(stream);
            }
            // Returns the scratch stream to the pool for the next Serialize on this thread.
            stack.Push(msTemp);
        }
        
        /// <summary>
        /// Produces the bare message bytes, without a length prefix, as Deserialize(byte[])
        /// expects.
        /// </summary>
        public static byte[] SerializeToBytes(CSSkillContralNpcNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to a buffer first because the total length must be known to write the varint
        /// prefix ahead of the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSSkillContralNpcNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
