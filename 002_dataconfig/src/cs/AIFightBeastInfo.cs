/*
 * Holds a position, a rotation and an actor id as three optional nested messages, and converts
 * them to and from the protocol buffer wire format. Reading goes through one of three loops that
 * differ only in where they stop: at the end of the stream, at a varint length prefix read first,
 * or at a length the caller passes. The short overloads build a fresh instance and hand it to one
 * of these loops. Writing emits each non-null field as a key byte, a varint length and the nested
 * bytes, which are built in a MemoryStream reused per thread. Passing an existing instance to a
 * reader merges into it rather than replacing its fields.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace cs
{
    public class AIFightBeastInfo
    {
        public AIFightBeastInfo()
        {
            this.Clear();
        }
        /// <summary>
        /// Resets the nested values in place instead of setting them to null, so a cleared instance
        /// keeps its Triple and MyUint64 objects for the next Deserialize into it. Fields that are
        /// already null stay null.
        /// </summary>
        public void Clear()
        {
            if (this.Pos != null)
            {
                this.Pos.Clear();
            }
            if (this.Rotate != null)
            {
                this.Rotate.Clear();
            }
            if (this.ActorID != null)
            {
                this.ActorID.Clear();
            }
        }
        /// <summary>
        /// ThreadStatic runs this initializer only for the thread that first touches the class. On
        /// every other thread the field starts out null, which is why Serialize checks it and
        /// creates the stack itself.
        /// </summary>
        [System.ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
        public Triple Pos
        {
            get; set;
        }

        public Triple Rotate
        {
            get; set;
        }

        public MyUint64 ActorID
        {
            get; set;
        }

        /// <summary>
        /// Reads until the stream has no more bytes, so the message must be the last thing in the
        /// stream. When more data follows the message, use the length-delimited or length-bounded
        /// overloads.
        /// </summary>
        public static AIFightBeastInfo Deserialize(Stream stream)
        {
            AIFightBeastInfo i = new AIFightBeastInfo();
            AIFightBeastInfo.Deserialize(stream, i);
            return i;
        }
        public static AIFightBeastInfo DeserializeLengthDelimited(Stream stream)
        {
            AIFightBeastInfo i = new AIFightBeastInfo();
            AIFightBeastInfo.DeserializeLengthDelimited(stream, i);
            return i;
        }
        public static AIFightBeastInfo DeserializeLength(Stream stream, int length)
        {
            AIFightBeastInfo i = new AIFightBeastInfo();
            AIFightBeastInfo.DeserializeLength(stream, length, i);
            return i;
        }
        /// <summary>
        /// Every byte of buffer is treated as part of one message, because the reader stops only
        /// when the MemoryStream is exhausted.
        /// </summary>
        public static AIFightBeastInfo Deserialize(byte[] buffer)
        {
            AIFightBeastInfo i = new AIFightBeastInfo();
            using (MemoryStream ms = new MemoryStream(buffer))
                AIFightBeastInfo.Deserialize(ms, i);
            return i;
        }
        public static AIFightBeastInfo Deserialize(byte[] buffer, AIFightBeastInfo instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return AIFightBeastInfo.Deserialize(ms, instance);
        }
        public static AIFightBeastInfo Deserialize(Stream stream, AIFightBeastInfo instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                // Running out of bytes at a key boundary is the normal end of an unbounded
                // message, so -1 here ends the loop instead of raising an error.
                if (num == -1)
                    break;
                // Each key byte is (field number << 3) | wire type. So 10, 18 and 26 are fields 1,
                // 2 and 3 with wire type 2 (length-delimited), and each case reads a nested
                // message that carries its own length prefix.
                switch (num)
                {
                    case 10:
                        // When a field appears again in the stream, it is merged into the existing
                        // object instead of replacing it. This also lets a cleared instance be
                        // refilled without allocating new nested objects.
                        if (instance.Pos == null)
                        {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                            continue;
                        }
                    case 18:
                        if (instance.Rotate == null)
                        {
                            instance.Rotate = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Rotate);
                            continue;
                        }
                    case 26:
                        if (instance.ActorID == null)
                        {
                            instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                            continue;
                        }
                    // Any other byte starts a key this class does not handle. ReadKey finishes
                    // decoding it, since keys for field numbers above 15 span more than one byte.
                    // Field 0 is rejected as corrupt input, and SkipKey jumps over the value
                    // according to its wire type, so unknown fields are ignored.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        /// <summary>
        /// The varint prefix gives the message size, and adding the current Position turns it into
        /// an absolute end offset. For example, a prefix of 12 that leaves Position at 3 gives an
        /// end of 15. The stream must support Position.
        /// </summary>
        public static AIFightBeastInfo DeserializeLengthDelimited(Stream stream, AIFightBeastInfo instance)
        {
            long num = ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    // Inside a bounded message the stream ending early is an error, unlike the
                    // unbounded reader, where -1 simply ends the loop.
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        if (instance.Pos == null)
                        {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                            continue;
                        }
                    case 18:
                        if (instance.Rotate == null)
                        {
                            instance.Rotate = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Rotate);
                            continue;
                        }
                    case 26:
                        if (instance.ActorID == null)
                        {
                            instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                            continue;
                        }
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // The loop checks the bound only before each key, so a nested value or skipped field
            // can carry Position past the end. This check rejects a message whose last field
            // overran its declared size.
            if (stream.Position != num)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Runs the same loop as DeserializeLengthDelimited, but the byte count comes from the
        /// caller, so no prefix is read and the end offset is Position plus length.
        /// </summary>
        public static AIFightBeastInfo DeserializeLength(Stream stream, int length, AIFightBeastInfo instance)
        {
            long num = stream.Position + length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                switch (num2)
                {
                    case -1:
                        throw new EndOfStreamException();
                    case 10:
                        if (instance.Pos == null)
                        {
                            instance.Pos = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Pos);
                            continue;
                        }
                    case 18:
                        if (instance.Rotate == null)
                        {
                            instance.Rotate = Triple.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            Triple.DeserializeLengthDelimited(stream, instance.Rotate);
                            continue;
                        }
                    case 26:
                        if (instance.ActorID == null)
                        {
                            instance.ActorID = MyUint64.DeserializeLengthDelimited(stream);
                            continue;
                        }
                        else
                        {
                            MyUint64.DeserializeLengthDelimited(stream, instance.ActorID);
                            continue;
                        }
                    default:
                        Key key = ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (0U == field)
                            throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != num)
                throw new ProtocolBufferException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Null fields are left out of the output entirely, so an instance with all three fields
        /// null serializes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, AIFightBeastInfo instance)
        {
            if (AIFightBeastInfo.stack == null)
                AIFightBeastInfo.stack = new ThreadUnsafeStack();
            // The popped stream is shared by all three fields, so each field truncates it with
            // SetLength(0) before writing. It is pushed back at the end so the next Serialize on
            // this thread can reuse its buffer.
            MemoryStream temp = AIFightBeastInfo.stack.Pop();
            if (instance.Pos != null)
            {
                stream.WriteByte((byte)10);
                temp.SetLength(0L);
                Triple.Serialize(temp, instance.Pos);
                // The nested bytes go to temp first because their length prefix has to come before
                // them, and that length is only known after they have been serialized.
                uint num = (uint)temp.Length;
                ProtocolParser.WriteUInt32(stream, num);
                temp.WriteTo(stream);
            }
            if (instance.Rotate != null)
            {
                stream.WriteByte((byte)18);
                temp.SetLength(0L);
                Triple.Serialize(temp, instance.Rotate);
                uint num = (uint)temp.Length;
                ProtocolParser.WriteUInt32(stream, num);
                temp.WriteTo(stream);
            }
            if (instance.ActorID != null)
            {
                stream.WriteByte((byte)26);
                temp.SetLength(0L);
                MyUint64.Serialize(temp, instance.ActorID);
                uint num = (uint)temp.Length;
                ProtocolParser.WriteUInt32(stream, num);
                temp.WriteTo(stream);
            }
            AIFightBeastInfo.stack.Push(temp);
        }

        /// <summary>
        /// Each call uses its own new MemoryStream and returns a copy of its contents via ToArray,
        /// so the returned array does not share the pooled buffer.
        /// </summary>
        public static byte[] SerializeToBytes(AIFightBeastInfo instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                AIFightBeastInfo.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the framing that DeserializeLengthDelimited reads back: a varint byte count
        /// followed by exactly that many message bytes.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, AIFightBeastInfo instance)
        {
            byte[] bytes = AIFightBeastInfo.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
