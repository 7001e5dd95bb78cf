/*
 * Carries two unsigned 32-bit numbers, ItemId and ItemNum, and moves them to and from protocol
 * buffer bytes using SilentOrbit's ProtocolParser. The overloads that create an instance pass it
 * to the stream readers that take one, and the byte array forms wrap the buffer in a MemoryStream.
 * The readers stop at end of stream, after a varint length prefix's worth of bytes, or after a
 * count the caller gives, and they skip any field they do not recognise. Serialize writes both
 * fields every time, so a zero value is still sent.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class ItemData
    {
        public ItemData()
        {
            Clear();
        }
        
        public uint ItemId { get; set; } // required uint32

        public uint ItemNum { get; set; } // required uint32

        public void Clear()
        {
            ItemId = 0;
            ItemNum = 0;
        }
        
        /// <summary>
        /// Only the thread that initializes the class gets this initializer, and other threads see
        /// null until Serialize creates their stack.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        public static ItemData Deserialize(Stream stream)
        {
            ItemData instance = new ItemData();
            Deserialize(stream, instance);
            return instance;
        }

        public static ItemData DeserializeLengthDelimited(Stream stream)
        {
            ItemData instance = new ItemData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ItemData DeserializeLength(Stream stream, int length)
        {
            ItemData instance = new ItemData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ItemData Deserialize(byte[] buffer)
        {
            ItemData instance = new ItemData();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static ItemData Deserialize(byte[] buffer, ItemData instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// The given instance is not cleared first, so a field missing from the stream keeps its
        /// previous value. A repeated tag replaces the earlier value.
        /// </summary>
        public static ItemData Deserialize(Stream stream, ItemData instance)
        {
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                switch (b) {
				// Tag 8 is field 1 and tag 16 is field 2, both with wire type varint. ReadUInt32
				// decodes each varint into the uint property.
				case 8: {
						instance.ItemId = ProtocolParser.ReadUInt32 (stream);
						break;
					}
				case 16: {
						instance.ItemNum = ProtocolParser.ReadUInt32 (stream);
						break;
					}
				default: {
						// An unknown key is decoded, possibly over several bytes, and skipped by
						// its wire type. Field 0 is rejected because no valid key carries it.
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

        public static ItemData DeserializeLengthDelimited(Stream stream, ItemData instance)
        {
            // limit is the absolute stream position where this message ends, found by adding the
            // varint prefix to the current position. A prefix of 0 returns the instance unchanged.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 8:
                    {
                        instance.ItemId = ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.ItemNum = ProtocolParser.ReadUInt32(stream);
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

            // A Position past limit means the last field's value crossed the message boundary.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        public static ItemData DeserializeLength(Stream stream, int length, ItemData instance)
        {
            // The caller supplies the byte count, so no prefix is read here. A length of 0 returns
            // the instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 8:
                    {
                        instance.ItemId = ProtocolParser.ReadUInt32(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.ItemNum = ProtocolParser.ReadUInt32(stream);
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
        /// Example: ItemId 5 and ItemNum 2 produce the four bytes 08 05 10 02.
        /// </summary>
        public static void Serialize(Stream stream, ItemData instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            MemoryStream stIntermediate = stack.Pop();
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt32(stream, instance.ItemId);
            
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt32(stream, instance.ItemNum);

            stack.Push(stIntermediate);
        }

        public static byte[] SerializeToBytes(ItemData instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With the example above, the stream receives 04 08 05 10 02, because the prefix counts
        /// only the four message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ItemData instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
