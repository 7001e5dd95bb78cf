/*
 * Holds an address made of an IP string and an int32 port, and converts it to and from protocol
 * buffer bytes via SilentOrbit's ProtocolParser. The Deserialize overloads that create an instance
 * call the stream readers that take one. Those readers loop over tags until the stream ends, a
 * length prefix is used up, or a given length is reached. Field 1 is a length-delimited string,
 * field 2 is a varint, and other fields are skipped. Serialize rejects a null Ip and always writes
 * both fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class TconndAddr
    {
        public TconndAddr()
        {
            Clear();
        }
        
        public string Ip { get; set; } // required string

        public int Port { get; set; } // required int32

        /// <summary>
        /// Ip resets to the empty string, not null, so a cleared instance passes the null check in
        /// Serialize and writes 0x0A 0x00 for that field.
        /// </summary>
        public void Clear()
        {
            Ip = "";
            Port = 0;
        }
        
        /// <summary>
        /// Only the initializing thread gets this initializer, and other threads get a stack
        /// created in Serialize.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        public static TconndAddr Deserialize(Stream stream)
        {
            TconndAddr instance = new TconndAddr();
            Deserialize(stream, instance);
            return instance;
        }

        public static TconndAddr DeserializeLengthDelimited(Stream stream)
        {
            TconndAddr instance = new TconndAddr();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static TconndAddr DeserializeLength(Stream stream, int length)
        {
            TconndAddr instance = new TconndAddr();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static TconndAddr Deserialize(byte[] buffer)
        {
            TconndAddr instance = new TconndAddr();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static TconndAddr Deserialize(byte[] buffer, TconndAddr instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// The instance is not cleared, so a field missing from the stream keeps its earlier value.
        /// </summary>
        public static TconndAddr Deserialize(Stream stream, TconndAddr instance)
        {
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                switch (b) {
				// Tag 10 is field 1 with wire type 2, so ReadString reads a varint byte count and
				// then that many UTF-8 bytes.
				case 10: {
						instance.Ip = ProtocolParser.ReadString (stream);
						break;
					}
				case 16: {
						// The port travels as a varint. Casting the 64-bit read to int keeps the
						// low 32 bits, so a negative value that was written as a sign-extended
						// varint comes back unchanged.
						instance.Port = (int)ProtocolParser.ReadUInt64 (stream);
						break;
					}
				default: {
						// An unknown key is decoded, possibly over several bytes, and its value is
						// skipped by wire type. Field 0 is rejected.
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

        public static TconndAddr DeserializeLengthDelimited(Stream stream, TconndAddr instance)
        {
            // The varint prefix is the message length, and limit is the stream position where the
            // message ends.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 10:
                    {
                        instance.Ip = ProtocolParser.ReadString(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.Port = (int)ProtocolParser.ReadUInt64(stream);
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
                    // The stream ended before limit was reached.
                    case -1:
                        throw new EndOfStreamException();
                }
            }

            // A field that overran limit leaves Position past it, and this check rejects that
            // case.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static TconndAddr DeserializeLength(Stream stream, int length, TconndAddr instance)
        {
            // The caller supplies the length, so no prefix is read. A length of 0 leaves the
            // instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 10:
                    {
                        instance.Ip = ProtocolParser.ReadString(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.Port = (int)ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(Stream stream, TconndAddr instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream stIntermediate = stack.Pop();
            // Ip is required, so a null value throws before any byte reaches the stream.
            if(instance.Ip == null)
            throw new ProtocolBufferException("Ip is required by the proto specification.");
            stream.WriteByte(0xa);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Ip));
            
            stream.WriteByte(0x10);
            // Example: Port 8080 is written as 10 90 3F, so with Ip set to "" the whole message is
            // 0A 00 10 90 3F.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.Port);

            stack.Push(stIntermediate);
        }

        public static byte[] SerializeToBytes(TconndAddr instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is built first so its length is known for the prefix. For the example above,
        /// the stream receives 05 0A 00 10 90 3F.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, TconndAddr instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
