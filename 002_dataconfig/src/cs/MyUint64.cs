/*
 * Stores two unsigned 32-bit values, High and Low, as protocol buffer fields 1 and 2, and reads or
 * writes them through SilentOrbit's ProtocolParser. Nothing here combines the two values; each
 * travels as its own varint with its own tag. Every Deserialize overload that creates an instance
 * passes it to a stream reader. Those readers are bounded by end of stream, by a length prefix or
 * by an explicit length. Serialize always writes both fields, so an encoding takes between four
 * and twelve bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class MyUint64
    {
        public MyUint64()
        {
            Clear();
        }
        
        public uint High { get; set; } // required uint32

        public uint Low { get; set; } // required uint32

        public void Clear()
        {
            High = 0;
            Low = 0;
        }
        
        /// <summary>
        /// Threads other than the one that initializes the class start with null here, which
        /// Serialize handles by creating the stack when it is missing.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        public static MyUint64 Deserialize(Stream stream)
        {
            MyUint64 instance = new MyUint64();
            Deserialize(stream, instance);
            return instance;
        }

        public static MyUint64 DeserializeLengthDelimited(Stream stream)
        {
            MyUint64 instance = new MyUint64();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static MyUint64 DeserializeLength(Stream stream, int length)
        {
            MyUint64 instance = new MyUint64();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole buffer is treated as one message, and the MemoryStream is disposed before the
        /// filled instance is returned.
        /// </summary>
        public static MyUint64 Deserialize(byte[] buffer)
        {
            MyUint64 instance = new MyUint64();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static MyUint64 Deserialize(byte[] buffer, MyUint64 instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Reads tags until the stream ends. Because the instance is not cleared, an empty stream
        /// returns it with its previous High and Low.
        /// </summary>
        public static MyUint64 Deserialize(Stream stream, MyUint64 instance)
        {
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                switch (b) {
				// Tag 8 is field 1 (varint) and tag 16 is field 2 (varint). If the same tag
				// appears twice, the later value wins.
				case 8: {
						instance.High = ProtocolParser.ReadUInt32 (stream);
						break;
					}
				case 16: {
						instance.Low = ProtocolParser.ReadUInt32 (stream);
						break;
					}
				default: {
						// Unknown keys, which may span several bytes, are skipped by wire type. A
						// decoded field number of 0 means the bytes are not a valid key.
						Key key = ProtocolParser.ReadKey (((byte)(b)), stream);
						uint field = key.Field;
						if (field == 0)
							throw new ProtocolBufferException ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey (stream, key);
						break;
					}
				}
            }
            return instance;
        }

        public static MyUint64 DeserializeLengthDelimited(Stream stream, MyUint64 instance)
        {
            // The varint prefix gives the message length, and limit turns it into an absolute end
            // position on the stream.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 8:
                    {
                        instance.High = ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.Low = ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                    // The stream ran out before limit was reached.
                    case -1:
                        throw new EndOfStreamException();
                }
            }

            // A read that crosses limit leaves Position beyond it, and that is rejected here.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static MyUint64 DeserializeLength(Stream stream, int length, MyUint64 instance)
        {
            // The caller gives the length directly, for a message whose size is already known, so
            // no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 8:
                    {
                        instance.High = ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.Low = ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    default:
                    {
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                       
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                    case -1:
                        throw new EndOfStreamException();
                }
            }
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Example: High 1 and Low 300 encode as 08 01 10 AC 02, which is five bytes.
        /// </summary>
        public static void Serialize(Stream stream, MyUint64 instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream stIntermediate = stack.Pop();
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt32(stream, instance.High);
            
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, instance.Low);

            stack.Push(stIntermediate);
        }

        public static byte[] SerializeToBytes(MyUint64 instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For that example, the stream receives 05 08 01 10 AC 02.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, MyUint64 instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
