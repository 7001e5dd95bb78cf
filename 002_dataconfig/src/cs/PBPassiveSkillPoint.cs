/*
 * Holds one passive skill entry made of two unsigned values and converts it to and from the
 * protocol buffer wire format with the ProtocolParser helpers. Every reader leads into one of
 * three loops. Each loop matches each key byte against the two known fields and skips any other
 * field. One loop reads to the end of the stream, one stops at a varint length prefix, and one
 * stops at a length the caller gives. The writer always emits both fields, and the
 * length-delimited writer builds the whole message as a byte array first so it can put its size in
 * front.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    /// <summary>
    /// Key bytes follow the protobuf rule field number &lt;&lt; 3 | wire type. LastSkillPoint is
    /// field 3 as a varint, so its key is 3&lt;&lt;3|0 = 24, and PassiveType is field 4 as a
    /// varint, so its key is 4&lt;&lt;3|0 = 32. These are the only two key constants the readers
    /// and the writer use.
    /// </summary>
    public class PBPassiveSkillPoint
    {
        public PBPassiveSkillPoint()
        {
            this.Clear();
        }

        public UInt32 PassiveType {get;set;}
        public UInt32 LastSkillPoint {get;set;}
        
        /// <summary>
        /// Sets both values to zero; SkillRoleInfo calls this before putting an element back in its
        /// pool, so a reused element starts from the same state as a new one.
        /// </summary>
        public void Clear()
        {
            PassiveType = (UInt32)0;
            LastSkillPoint = (UInt32)0;
        }



        public static PBPassiveSkillPoint Deserialize(Stream stream)
        {
            var instance = new PBPassiveSkillPoint();
            Deserialize(stream, instance);
            return instance;
        }

        public static PBPassiveSkillPoint DeserializeLengthDelimited(Stream stream)
        {
            PBPassiveSkillPoint instance = new PBPassiveSkillPoint();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static PBPassiveSkillPoint DeserializeLength(Stream stream, int length)
        {
            PBPassiveSkillPoint instance = new PBPassiveSkillPoint();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static PBPassiveSkillPoint Deserialize(byte[] buffer)
        {
            var instance = new PBPassiveSkillPoint();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static PBPassiveSkillPoint Deserialize(byte[] buffer, PBPassiveSkillPoint instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Clear is not called here, so a field missing from the input keeps the value the instance
        /// already had, and a field that appears twice ends with its last value.
        /// </summary>
        public static PBPassiveSkillPoint Deserialize(Stream stream, PBPassiveSkillPoint instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes is the normal end of a message read this way; the two
                // bounded readers treat it as an error instead.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 24:
                        instance.LastSkillPoint = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.PassiveType = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // ReadKey decodes the whole key, which may span more bytes than this first
                        // one. Field number 0 is never valid, and SkipKey consumes the value
                        // according to its wire type so unknown fields are passed over.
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

        public static PBPassiveSkillPoint DeserializeLengthDelimited(Stream stream, PBPassiveSkillPoint instance)
        {
            // Example: if the prefix byte 4 is read from position 10, Position is then 11 and
            // limit becomes 15, so exactly four bytes of fields are consumed; this needs a stream
            // whose Position can be read.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends the message; being past it means a value ran
				// over the declared size, which throws instead of being ignored.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
				    else
				        throw new ProtocolBufferException("Read past max limit");
				}
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 24:
                        instance.LastSkillPoint = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.PassiveType = ProtocolParser.ReadUInt32(stream);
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

        public static PBPassiveSkillPoint DeserializeLength(Stream stream, int length, PBPassiveSkillPoint instance)
        {
            // Same loop as the length-delimited reader, except the byte count comes from the
            // caller and no prefix is read.
            long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
				    else
				        throw new ProtocolBufferException("Read past max limit");
				}
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 24:
                        instance.LastSkillPoint = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 32:
                        instance.PassiveType = ProtocolParser.ReadUInt32(stream);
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
        /// A ThreadStatic initializer runs on only one thread, so on every other thread this field
        /// starts as null, which is why Serialize creates it on demand.
        /// </summary>
        [ThreadStatic] private static MemoryStreamStack stack = new ThreadUnsafeStack();
                
        /// <summary>
        /// Both fields are written even when zero. Example: PassiveType 5 and LastSkillPoint 300
        /// give bytes 32, 5, 24, 172, 2, since 300 is the varint 172, 2.
        /// </summary>
        public static void Serialize(Stream stream, PBPassiveSkillPoint instance)
        {
            if (PBPassiveSkillPoint.stack == null) PBPassiveSkillPoint.stack = new ThreadUnsafeStack();
            var memoryStream = PBPassiveSkillPoint.stack.Pop();
            stream.WriteByte((byte) 32);
            ProtocolParser.WriteUInt32(stream, instance.PassiveType);
            stream.WriteByte((byte) 24);
            ProtocolParser.WriteUInt32(stream, instance.LastSkillPoint);
            // The scratch stream taken at the start goes back onto this thread's stack so a later
            // call can reuse it.
            PBPassiveSkillPoint.stack.Push(memoryStream);
        }

        public static byte[] SerializeToBytes(PBPassiveSkillPoint instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is first built as a byte array so its size is known; for the five-byte
        /// example above, the output is 5 followed by those five bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, PBPassiveSkillPoint instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

}
