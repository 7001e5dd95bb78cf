/*
 * Holds two unsigned integers, LevelID and IsGetSpecialAward, and moves them to and from protocol
 * buffer wire format as varint fields 1 and 2 (tag bytes 8 and 16). The Deserialize overloads that
 * take no instance create an object and hand it to the instance overloads. Those stop at end of
 * stream, after a varint length prefix's worth of bytes, or after a caller-given length. Serialize
 * always writes both fields, so every encoding is at least four bytes: 08 00 10 00.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace cs {
        public class LevelInfo
        {
            public LevelInfo()
            {
                // Clear sets both fields to zero, which is also what a field missing from the
                // stream leaves behind on a new instance.
                this.Clear();
            }

            //	关卡ID
            public uint LevelID { get; set; }

            //	当前是否领取过特殊奖励
            public uint IsGetSpecialAward { get; set; }

            public void Clear() 
            {
                LevelID = default(uint);
                IsGetSpecialAward = default(uint);
            }

            /// <summary>
            /// Because of ThreadStatic, only the first thread to touch the type gets a stack from
            /// this initializer; Serialize creates one for the others.
            /// </summary>
            [ThreadStatic]
            private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

            public static LevelInfo Deserialize(Stream stream) {
                LevelInfo instance = new LevelInfo();
                Deserialize(stream, instance);
                return instance;
            }
            
            public static LevelInfo DeserializeLengthDelimited(Stream stream) {
                LevelInfo instance = new LevelInfo();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static LevelInfo DeserializeLength(Stream stream, int length) {
                LevelInfo instance = new LevelInfo();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static LevelInfo Deserialize(byte[] buffer) {
                LevelInfo instance = new LevelInfo();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            public static LevelInfo Deserialize(byte[] buffer, LevelInfo instance) {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            /// <summary>
            /// Fields are assigned as they arrive. A field repeated in the stream keeps its last
            /// value, a field absent from it keeps the instance's prior value, and end of stream
            /// ends the read quietly.
            /// </summary>
            public static LevelInfo Deserialize(Stream stream, LevelInfo instance) {
                while (true)
                {
                    int t = stream.ReadByte();
                    if (t == -1)
                        break;
                    switch (t)
                    {
                    // Tag 8 is field 1 with varint wire type, (1 << 3) | 0.
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        // Tag 16 is field 2, read as an unsigned 32-bit varint just like LevelID.
                        instance.IsGetSpecialAward = ProtocolParser.ReadUInt32(stream);
                        continue;
                      default:
                        // Any other key is decoded, rejected if it names field 0, and otherwise
                        // skipped by wire type, so unknown fields are lost on re-serialization.
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            
                return instance;
            }

            public static LevelInfo DeserializeLengthDelimited(Stream stream, LevelInfo instance) {
                // The prefix is read before Position is sampled, so the limit is the first byte
                // after the body. A prefix of 4 read at position 0 gives a limit of 5.
                long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
                while (true)
                {
                    // The read must end exactly on the limit. Overshooting throws, and so does end
                    // of stream before the limit.
                    if (stream.Position >= limit)
                    {
                        if (stream.Position == limit)
                            break;
                        else
                            throw new ProtocolBufferException("Read past max limit");
                    }
                    int t = stream.ReadByte();
                    if (t == -1)
                        throw new EndOfStreamException();
                    switch (t)
                    {
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.IsGetSpecialAward = ProtocolParser.ReadUInt32(stream);
                        continue;
                      default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            
                return instance;
            }
            
            public static LevelInfo DeserializeLength(Stream stream, int length, LevelInfo instance) {
                // The caller has already consumed any prefix, so the limit is the current position
                // plus length.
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
                    int t = stream.ReadByte();
                    if (t == -1)
                        throw new EndOfStreamException();
                    switch (t)
                    {
                    case 8:
                        instance.LevelID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    case 16:
                        instance.IsGetSpecialAward = ProtocolParser.ReadUInt32(stream);
                        continue;
                      default:
                        Key key = ProtocolParser.ReadKey((byte)t, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            
                return instance;
            }
            

            public static void Serialize(Stream stream, LevelInfo instance)
            {
                // Threads after the first find the ThreadStatic stack null and create their own
                // here.
                if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                var msField= stack.Pop()
                ;
                // Varints use 7 bits per byte, so LevelID 300 is written as 08 AC 02, and
                // IsGetSpecialAward 1 as 10 01.
                stream.WriteByte(8);
                ProtocolParser.WriteUInt32(stream, instance.LevelID);
                stream.WriteByte(16);
                ProtocolParser.WriteUInt32(stream, instance.IsGetSpecialAward);

                stack.Push(msField);
            }
        
            public static byte[] SerializeToBytes(LevelInfo instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    // ToArray returns only the bytes written, not the stream's spare capacity.
                    return ms.ToArray();
                }
            }
            
            public static void SerializeLengthDelimited(Stream stream, LevelInfo instance)
            {
                // With LevelID 5 and IsGetSpecialAward 0, the body is 08 05 10 00, so 04 is
                // written first and the output is five bytes in all.
                byte[] buffer = SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        }
}
