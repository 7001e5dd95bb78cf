/*
 * Holds a list of level IDs and converts it to and from protocol buffer wire format. Each ID is
 * written as its own field-1 varint entry (tag byte 8), so the list goes out unpacked and is read
 * back one element at a time. The Deserialize overloads that take no instance create a new object
 * and hand it to the instance overloads. Those overloads differ only in where reading stops: at
 * end of stream, after a varint length prefix's worth of bytes, or after a caller-given length.
 * Serialize writes the bare body, and SerializeLengthDelimited puts the body's byte length in
 * front of it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;
namespace cs {
    #region CSLevelInfoReq
        public class CSLevelInfoReq
        {
            public CSLevelInfoReq()
            {
                // The list is created before Clear runs, so a new object never starts with a null
                // list; Clear then empties it rather than replacing it.
                this.LevelIDList = new List<uint>();
                this.Clear();
            }

            //关卡ID，空表示请求所有
            public List<uint> LevelIDList { get; set; }

            public void Clear() 
            {
                // Clear keeps the same list object and only removes its entries. A null list,
                // which the public setter allows, is left null.
                if (LevelIDList != null) {
                    LevelIDList.Clear();
                }
            }

            /// <summary>
            /// With ThreadStatic, the initializer runs only for the first thread that touches the
            /// type, and every other thread starts with null. That is why Serialize checks for null
            /// before popping.
            /// </summary>
            [ThreadStatic]
            private static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();

            public static CSLevelInfoReq Deserialize(Stream stream) {
                CSLevelInfoReq instance = new CSLevelInfoReq();
                Deserialize(stream, instance);
                return instance;
            }
            
            public static CSLevelInfoReq DeserializeLengthDelimited(Stream stream) {
                CSLevelInfoReq instance = new CSLevelInfoReq();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }
            
            public static CSLevelInfoReq DeserializeLength(Stream stream, int length) {
                CSLevelInfoReq instance = new CSLevelInfoReq();
                DeserializeLength(stream, length, instance);
                return instance;
            }
            
            public static CSLevelInfoReq Deserialize(byte[] buffer) {
                CSLevelInfoReq instance = new CSLevelInfoReq();
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            public static CSLevelInfoReq Deserialize(byte[] buffer, CSLevelInfoReq instance) {
                using (var ms = new MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }
            
            /// <summary>
            /// Entries are appended to whatever the list already holds, so deserializing into a
            /// reused instance without calling Clear first merges old and new IDs. Here reading
            /// ends quietly at end of stream; for bytes 08 03 08 07 the list gains 3 and then 7.
            /// </summary>
            public static CSLevelInfoReq Deserialize(Stream stream, CSLevelInfoReq instance) {
                if(instance.LevelIDList == null)
                    instance.LevelIDList = new List<uint>();
                while (true)
                {
                    int t = stream.ReadByte();
                    if (t == -1)
                        break;
                    switch (t)
                    {
                    // Tag 8 is field 1 with varint wire type: (1 << 3) | 0. Any other encoding of
                    // field 1 has a different key byte, goes to the default branch and is skipped.
                    case 8:
                        instance.LevelIDList.Add(ProtocolParser.ReadUInt32(stream));
                        continue;
                      default:
                        // Any other byte starts a key. ReadKey finishes decoding it, field 0 is
                        // rejected as corrupt, and SkipKey discards the value according to its
                        // wire type, so unknown fields are dropped, not kept.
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

            public static CSLevelInfoReq DeserializeLengthDelimited(Stream stream, CSLevelInfoReq instance) {
                if(instance.LevelIDList == null)
                    instance.LevelIDList = new List<uint>();
                // The prefix is read before Position is sampled, because C# evaluates operands
                // left to right. With prefix 4 read at position 0, Position is then 1 and limit is
                // 5.
                long limit = ProtocolParser.ReadUInt32(stream) + stream.Position;
                while (true)
                {
                    // Reading must land exactly on the limit. A value that runs past it throws,
                    // and end of stream before the limit throws EndOfStreamException.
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
                        instance.LevelIDList.Add(ProtocolParser.ReadUInt32(stream));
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
            
            public static CSLevelInfoReq DeserializeLength(Stream stream, int length, CSLevelInfoReq instance) {
                if(instance.LevelIDList == null)
                    instance.LevelIDList = new List<uint>();
                // Any length prefix has already been consumed by the caller, so the limit is just
                // the current position plus length.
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
                        instance.LevelIDList.Add(ProtocolParser.ReadUInt32(stream));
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
            

            public static void Serialize(Stream stream, CSLevelInfoReq instance)
            {
                // Every thread after the first finds the ThreadStatic stack null and creates its
                // own here.
                if (stack == null) stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
                var msField= stack.Pop()
                ;
                // An empty list writes nothing, so a request with no IDs serializes to zero bytes,
                // while IDs [3, 7] become 08 03 08 07.
                if(instance.LevelIDList != null)
                {
                    foreach (var i in instance.LevelIDList)            
                    {
                        stream.WriteByte(8);
                        ProtocolParser.WriteUInt32(stream, i);
                    }
                }

                stack.Push(msField);
            }
        
            public static byte[] SerializeToBytes(CSLevelInfoReq instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }
            
            public static void SerializeLengthDelimited(Stream stream, CSLevelInfoReq instance)
            {
                // The body is built in full first because its length has to come before it as a
                // varint; a 4-byte body goes out as 04 followed by those 4 bytes.
                byte[] buffer = SerializeToBytes(instance);
                ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        }
    #endregion
}
