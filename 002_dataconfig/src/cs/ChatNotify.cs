/*
 * Holds a chat notification and converts it to and from protocol buffer bytes through the
 * SilentOrbit ProtocolParser helpers. Every Deserialize overload that returns a new instance hands
 * it to one of three stream readers that take an instance. Those readers differ only in where they
 * stop: at end of stream, after a varint length prefix's worth of bytes, or after a byte count the
 * caller gives. Each known field is matched by its whole one-byte tag, and any other tag is
 * decoded and skipped, so unknown fields are dropped. Serialize writes fields in ascending field
 * number.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class ChatNotify
    {
        /// <summary>
        /// The lists are created before Clear runs, so a new instance starts with two empty lists,
        /// zero scalars and an empty Content.
        /// </summary>
        public ChatNotify()
        {
            this.ParamString = new List<string>();
            this.Guid = new List<ulong>();
            Clear();
        }
        
        public int ChannelId { get; set; } // required enum

        public int EChatType { get; set; } // required enum

        public string Content { get; set; } // optional string

        public int DictId { get; set; } // required enum

        public List<string> ParamString { get;set; } // repeated string

        public List<ulong> Guid { get;set; } // repeated uint64

        /// <summary>
        /// Content becomes the empty string, not null, so a cleared instance still serializes a
        /// field 3 of zero length (bytes 0x1A 0x00). The lists are emptied in place, so any caller
        /// holding a reference to them sees the change.
        /// </summary>
        public void Clear()
        {
            ChannelId = 0;
            EChatType = 0;
            Content = "";
            DictId = 0;
            if(ParamString != null) {ParamString.Clear ();}
            if(Guid != null) {Guid.Clear ();}
        }
        
        /// <summary>
        /// ThreadStatic field initializers run only on the thread that first initializes the class,
        /// and every other thread sees null here. That is why Serialize creates the stack on demand
        /// before using it.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        /// <summary>
        /// Reads until the stream ends, so the stream must hold exactly one message. Use the
        /// length-based readers when other data follows.
        /// </summary>
        public static ChatNotify Deserialize(Stream stream)
        {
            ChatNotify instance = new ChatNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static ChatNotify DeserializeLengthDelimited(Stream stream)
        {
            ChatNotify instance = new ChatNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static ChatNotify DeserializeLength(Stream stream, int length)
        {
            ChatNotify instance = new ChatNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static ChatNotify Deserialize(byte[] buffer)
        {
            ChatNotify instance = new ChatNotify();
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Fills the given instance without clearing it first. Fields absent from the buffer keep
        /// their old values, and repeated entries are appended to the existing lists.
        /// </summary>
        public static ChatNotify Deserialize(byte[] buffer, ChatNotify instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }

        public static ChatNotify Deserialize(Stream stream, ChatNotify instance)
        {
            // The list properties are settable, so a caller may have set them to null. They are
            // recreated here because the repeated-field cases below call Add on them directly.
            if(instance.ParamString == null) {instance.ParamString = new List<string>();}
            if(instance.Guid == null) {instance.Guid = new List<ulong>();}
            int b;
            // End of stream is the only exit, so every byte from the current position to the end
            // is parsed as fields of this one message.
            while ((b = stream.ReadByte()) != -1)
            {
                switch (b) {
				// Each case matches the whole tag byte, which is the field number shifted left by
				// three plus the wire type. 8 is field 1 varint, 16 is field 2 varint, 26 is field
				// 3 length-delimited, 32 is field 4 varint, 42 is field 5 length-delimited and 48
				// is field 6 varint.
				case 8: {
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative value, written as ten bytes of sign-extended varint,
						// therefore comes back as the same negative number.
						instance.ChannelId = (int)ProtocolParser.ReadUInt64 (stream);
						break;
					}
				case 16: {
						instance.EChatType = (int)ProtocolParser.ReadUInt64 (stream);
						break;
					}
				case 26: {
						instance.Content = ProtocolParser.ReadString (stream);
						break;
					}
				case 32: {
						instance.DictId = (int)ProtocolParser.ReadUInt64 (stream);
						break;
					}
				case 42: {
						// A repeated field appends one element each time its tag appears, in
						// stream order. A second Content or scalar tag instead overwrites the
						// earlier value.
						instance.ParamString.Add (ProtocolParser.ReadString (stream));
						break;
					}
				case 48: {
						// Guid values arrive unpacked, with one 0x30 tag per element, matching how
						// Serialize writes them.
						instance.Guid.Add(ProtocolParser.ReadUInt64 (stream));
						break;
					}
				default: {
						// Any other first byte starts a key that ReadKey may extend with more
						// bytes when the field number is above 15. Field 0 cannot appear in valid
						// data. Every other unknown field is skipped according to its wire type
						// and is not kept.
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

        public static ChatNotify DeserializeLengthDelimited(Stream stream, ChatNotify instance)
        {
            if(instance.ParamString == null) {instance.ParamString = new List<string>();}
            if(instance.Guid == null) {instance.Guid = new List<ulong>();}
            // The prefix gives the message size in bytes, and limit marks the absolute position
            // where the message ends. This requires a stream whose Position can be read.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            // Fields are read until Position reaches limit. A field whose value runs past limit is
            // still read in full and is then caught by the check after the loop.
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 8:
                    {
                        instance.ChannelId = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.EChatType = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 26:
                    {
                        instance.Content = ProtocolParser.ReadString(stream);
                        break;
                    }
                    case 32:
                    {
                        instance.DictId = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 42:
                    {
                        instance.ParamString.Add(ProtocolParser.ReadString(stream));
                        break;
                    }
                    case 48:
                    {
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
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
                    // ReadByte returned -1, so the stream ended before the prefixed length was
                    // used up. This case sits after default, but switch order does not change
                    // which case matches.
                    case -1:
                        throw new EndOfStreamException();
                }
            }

            // Example: a prefix of 4, then a string tag whose length byte says 10, leaves Position
            // at limit + 8 after the read, so this throws instead of returning.
            if (stream.Position != limit)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Runs the same bounded loop as DeserializeLengthDelimited, but the caller supplies the
        /// byte count, so no prefix is read from the stream.
        /// </summary>
        public static ChatNotify DeserializeLength(Stream stream, int length, ChatNotify instance)
        {
            if(instance.ParamString == null) {instance.ParamString = new List<string>();}
            if(instance.Guid == null) {instance.Guid = new List<ulong>();}
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int b = stream.ReadByte();
                switch (b)
                {
                    case 8:
                    {
                        instance.ChannelId = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 16:
                    {
                        instance.EChatType = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 26:
                    {
                        instance.Content = ProtocolParser.ReadString(stream);
                        break;
                    }
                    case 32:
                    {
                        instance.DictId = (int)ProtocolParser.ReadUInt64(stream);
                        break;
                    }
                    case 42:
                    {
                        instance.ParamString.Add(ProtocolParser.ReadString(stream));
                        break;
                    }
                    case 48:
                    {
                        instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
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
        /// ChannelId, EChatType and DictId are written every time, even when zero. Content,
        /// ParamString and Guid are written only when they are not null.
        /// </summary>
        public static void Serialize(Stream stream, ChatNotify instance)
        {
            if (stack == null) stack = new ThreadUnsafeStack();
            // The popped MemoryStream is pushed back onto this thread's stack at the end of the
            // method.
            MemoryStream stIntermediate = stack.Pop();
            stream.WriteByte(0x8);
            // The int is widened to ulong with sign extension. 300 becomes 0x08 0xAC 0x02, while
            // -1 becomes 0x08 followed by ten varint bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ChannelId);
            
            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.EChatType);
            
            if(instance.Content != null)
            {
                stream.WriteByte(0x1a);
                // WriteBytes writes the byte count as a varint before the UTF-8 bytes, so "hi"
                // becomes 0x1A 0x02 0x68 0x69. The count is in bytes, not characters.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
            }
            
            stream.WriteByte(0x20);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.DictId);
            
            if(instance.ParamString != null)
            {
                // Each element, including an empty string, gets its own 0x2A tag and length. A
                // null element makes Encoding.GetBytes throw ArgumentNullException.
                foreach(string i in instance.ParamString)
                {
                    stream.WriteByte(0x2a);
                    ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(i));
                }
            }
            
            if(instance.Guid != null)
            {
                foreach(ulong j in instance.Guid)
                {
                    stream.WriteByte(0x30);
                    ProtocolParser.WriteUInt64(stream, j);
                }
            }
            
            stack.Push(stIntermediate);
        }

        /// <summary>
        /// Serializes into a new MemoryStream, and ToArray copies out only the bytes that were
        /// written.
        /// </summary>
        public static byte[] SerializeToBytes(ChatNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message is built as a byte array first because its length must be known before
        /// writing the varint prefix that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, ChatNotify instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
