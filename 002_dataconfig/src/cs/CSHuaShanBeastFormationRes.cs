/*
 * Holds a reply made of a signed result code and a list of unsigned IDs, and converts it to and
 * from the protocol buffers wire format through the SilentOrbit ProtocolParser helpers. Each
 * static Deserialize overload creates or takes an instance and runs one of three read loops: read
 * to the end of the stream, read a varint length prefix and then that many bytes, or read a byte
 * count given by the caller. Serialize writes field 1 (RetCode) and then one field 2 entry per
 * list item. SerializeToBytes and SerializeLengthDelimited build on Serialize, and the
 * length-delimited writer pairs with DeserializeLengthDelimited. Reading into an existing instance
 * adds to it rather than replacing it.
 */
#pragma warning disable CS1591, CS0612
using System.Collections.Generic;
using System.IO;

namespace cs
{
    public class CSHuaShanBeastFormationRes
    {
        public CSHuaShanBeastFormationRes() 
        {
            // The list is created before Clear runs, so Clear finds it non-null and empties it; a
            // new instance starts with RetCode 0 and an empty list.
            this.BeastIDList = new System.Collections.Generic.List<uint>();
            Clear();
        }
        
        public int RetCode { get; set; }

        public System.Collections.Generic.List<uint> BeastIDList { get; set; }

        /// <summary>
        /// Resets in place: it keeps the existing list object and only empties it, and it tolerates
        /// a list that was set to null from outside.
        /// </summary>
        public void Clear()
        {
            RetCode = 0;
            if (BeastIDList != null)
            {
                BeastIDList.Clear();
            }
        }
        #region Serialize
        /// <summary>
        /// Reads fields until the stream reports end of data, so the message must fill the rest of
        /// the stream.
        /// </summary>
        public static CSHuaShanBeastFormationRes Deserialize(Stream stream)
        {
            CSHuaShanBeastFormationRes instance = new CSHuaShanBeastFormationRes();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count first, the form written by SerializeLengthDelimited.
        /// </summary>
        public static CSHuaShanBeastFormationRes DeserializeLengthDelimited(Stream stream)
        {
            CSHuaShanBeastFormationRes instance = new CSHuaShanBeastFormationRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position; the stream must support Position.
        /// </summary>
        public static CSHuaShanBeastFormationRes DeserializeLength(Stream stream, int length)
        {
            CSHuaShanBeastFormationRes instance = new CSHuaShanBeastFormationRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CSHuaShanBeastFormationRes Deserialize(byte[] buffer)
        {
            CSHuaShanBeastFormationRes instance = new CSHuaShanBeastFormationRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one: fields found overwrite RetCode and append
        /// to BeastIDList, while absent fields keep their old values.
        /// </summary>
        public static CSHuaShanBeastFormationRes Deserialize(byte[] buffer, CSHuaShanBeastFormationRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSHuaShanBeastFormationRes Deserialize(Stream stream, CSHuaShanBeastFormationRes instance)
        {
            // Restores a list that was set to null so that field 2 entries have somewhere to go.
            if (instance.BeastIDList == null)
            {
                instance.BeastIDList = new List<uint>();
            }
            while (true)
            {
                // Each field starts with a key byte; -1 means end of stream, which is the only
                // normal exit from this loop.
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }

                switch (num)
                {
                    // Key 8 is field 1 with varint wire type (1 << 3 | 0). RetCode is read as 64
                    // bits and cast, so a negative code written as a sign-extended varint comes
                    // back as the same int; for example, 0xFFFFFFFFFFFFFFFF becomes -1.
                    case 8:
                    {
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // Key 16 is field 2 as a varint; each occurrence appends one ID, so repeated
                    // keys build the list in stream order.
                    case 16:
                    {
                        instance.BeastIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                }

                // Any other byte starts the key of an unknown field. ReadKey may read more bytes
                // when the field number is large, and SkipKey then skips the value according to
                // its wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is never valid in the wire format, so it signals corrupt or
                // misaligned input.
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static CSHuaShanBeastFormationRes DeserializeLengthDelimited(Stream stream, CSHuaShanBeastFormationRes instance)
        {
            if (instance.BeastIDList == null)
            {
                instance.BeastIDList = new List<uint>();
            }
            // The limit is the prefix value plus the position after the prefix; for example, a
            // prefix byte 0x07 read at position 10 leaves Position at 11 and sets the limit to 18.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                if (stream.Position >= num)
                {
                    // Landing exactly on the limit ends the message; going past it means a field
                    // ran beyond the declared length, and the input is rejected.
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int num2 = stream.ReadByte();
                // Unlike the unbounded overload, reaching end of stream before the limit is an
                // error here.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch (num2)
                {
                    case 8:
                    {
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.BeastIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static CSHuaShanBeastFormationRes DeserializeLength(Stream stream, int length, CSHuaShanBeastFormationRes instance)
        {
            if (instance.BeastIDList == null)
            {
                instance.BeastIDList = new List<uint>();
            }
            // Uses the same loop as the length-delimited overload, but the limit comes from the
            // caller's length instead of a prefix read from the stream.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                    {
                        break;
                    }
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Read past max limit");
                }

                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch (num2)
                {
                    case 8:
                    {
                        instance.RetCode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.BeastIDList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream));
                        continue;
                    }
                }

                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new SilentOrbit.ProtocolBuffers.ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        
        public static void Serialize(Stream stream, CSHuaShanBeastFormationRes instance)
        {
            // A [ThreadStatic] field initializer runs only for the first thread that touches the
            // class; other threads see null here and create their own stack.
            if (stack == null)
                stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
            var tempStream = stack.Pop();
            // RetCode is always written, even when it is 0; for example, RetCode 0 with IDs 5 and
            // 300 gives the bytes 08 00 10 05 10 AC 02.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            // A null list is written as no entries. IDs are written unpacked, with one key byte 16
            // per value, which matches what the readers accept.
            if (instance.BeastIDList != null)
            {
                foreach (uint beastID in instance.BeastIDList)
                {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, beastID);
                }
            }
            stack.Push(tempStream);
        }
        
        public static byte[] SerializeToBytes(CSHuaShanBeastFormationRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray copies only the written bytes, so the result has the exact length of the
                // message.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CSHuaShanBeastFormationRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            // The varint byte count goes before the body so DeserializeLengthDelimited knows where
            // this message stops.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Marked [ThreadStatic] so each thread uses its own stack instance.
        /// </summary>
        [System.ThreadStatic]
        static SilentOrbit.ProtocolBuffers.MemoryStreamStack stack = new SilentOrbit.ProtocolBuffers.ThreadUnsafeStack();
    }
}
#pragma warning restore CS1591, CS0612
