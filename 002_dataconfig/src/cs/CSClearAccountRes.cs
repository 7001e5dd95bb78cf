/*
 * Holds a reply message with a signed return code, a boolean, an optional nested ClearAccountInfo
 * message and an unsigned id, and converts it to and from protocol buffer wire format. The three
 * stream readers share one field switch and differ only in where they stop; the byte-array and
 * single-argument overloads all route to them. The nested message is reused across reads: Clear
 * empties it in place, and the readers merge into an existing object rather than replacing it.
 * Serialize borrows a per-thread scratch stream to frame the nested message with its length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace cs
{
    public class CSClearAccountRes
    {
        public CSClearAccountRes()
		{
            Clear();
        }

        /// <summary>
        /// Field 1, varint (key byte 8 = 1 &lt;&lt; 3 | 0); it is stored as an int and sent
        /// sign-extended to 64 bits.
        /// </summary>
        public int RetCode { get; set; }

        /// <summary>
        /// Field 2, a varint bool (key byte 16 = 2 &lt;&lt; 3 | 0).
        /// </summary>
        public bool IsVictory { get; set; }

        /// <summary>
        /// Field 3, length-delimited (key byte 26 = 3 &lt;&lt; 3 | 2); null means the field is
        /// absent, and Serialize then writes nothing for it.
        /// </summary>
        public cs.ClearAccountInfo ClearAccountInfo { get; set; }

        /// <summary>
        /// Field 4, varint (key byte 32), read and written as a 32-bit unsigned value.
        /// </summary>
        public uint TaskID { get; set; }
        public void Clear()
        {
            RetCode = 0;

            IsVictory = false;

            // The nested message is emptied but kept, not set to null. After Clear it is still
            // present, so Serialize still emits field 3 with whatever ClearAccountInfo.Serialize
            // writes for an emptied object.
            if (ClearAccountInfo != null)
                ClearAccountInfo.Clear();

            TaskID = 0;
        }

		public static CSClearAccountRes Deserialize(Stream stream)
		{
            CSClearAccountRes instance = new CSClearAccountRes();
			Deserialize(stream, instance);
			return instance;
		}

        public static CSClearAccountRes DeserializeLengthDelimited(Stream stream)
        {
            CSClearAccountRes instance = new CSClearAccountRes();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSClearAccountRes DeserializeLength(Stream stream, int length)
        {
            CSClearAccountRes instance = new CSClearAccountRes();
            DeserializeLength(stream, length, instance);
            return instance;
        }


        public static CSClearAccountRes Deserialize(byte[] buffer)
        {
            CSClearAccountRes instance = new CSClearAccountRes();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSClearAccountRes Deserialize(byte[] buffer, CSClearAccountRes instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key/value pairs until ReadByte returns -1, so the message must fill the rest of
        /// the stream. The instance is not cleared first, so fields absent from the data keep their
        /// current values.
        /// </summary>
        public static CSClearAccountRes Deserialize(Stream stream, CSClearAccountRes instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        // The ulong-to-int cast keeps the low 32 bits, which restores negative
                        // codes: -1 arrives with all 64 bits set and comes back as -1.
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsVictory = ProtocolParser.ReadBool(stream);
                        continue;
                    case 26:
                        // The first occurrence creates the nested object. A repeated field 3, or a
                        // reused instance, merges into the existing object through the
                        // two-argument overload instead of replacing it.
                        if (instance.ClearAccountInfo == null)
                            instance.ClearAccountInfo = cs.ClearAccountInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.ClearAccountInfo.DeserializeLengthDelimited(stream, instance.ClearAccountInfo);
                        continue;
                    case 32:
                        instance.TaskID = ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        // Multi-byte keys, and known fields sent with an unexpected wire type,
                        // arrive here. Field 0 means the stream is misaligned; any other field is
                        // skipped according to its wire type.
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

        public static CSClearAccountRes DeserializeLengthDelimited(Stream stream, CSClearAccountRes instance)
        {
            // Turns the varint length prefix into an absolute end offset. Reading stops exactly at
            // that offset, throws if a field ran past it, and throws on end of stream before
            // reaching it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsVictory = ProtocolParser.ReadBool(stream);
                        continue;
                    case 26:
                        if (instance.ClearAccountInfo == null)
                            instance.ClearAccountInfo = cs.ClearAccountInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.ClearAccountInfo.DeserializeLengthDelimited(stream, instance.ClearAccountInfo);
                        continue;
                    case 32:
                        instance.TaskID = ProtocolParser.ReadUInt32(stream);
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

        public static CSClearAccountRes DeserializeLength(Stream stream, int length, CSClearAccountRes instance)
        {
            // Uses the same bounded loop, with the end offset taken from the caller's length
            // rather than from a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.IsVictory = ProtocolParser.ReadBool(stream);
                        continue;
                    case 26:
                        if (instance.ClearAccountInfo == null)
                            instance.ClearAccountInfo = cs.ClearAccountInfo.DeserializeLengthDelimited(stream);
                        else
                            cs.ClearAccountInfo.DeserializeLengthDelimited(stream, instance.ClearAccountInfo);
                        continue;
                    case 32:
                        instance.TaskID = ProtocolParser.ReadUInt32(stream);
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

        public static void Serialize(Stream stream, CSClearAccountRes instance)
		{
            // [ThreadStatic] initializers run only for the first thread, so other threads see null
            // here and create their own stack.
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msInner = stack.Pop();

            // Fields 1, 2 and 4 are always written, even at their default values; only field 3 is
            // optional.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            
            stream.WriteByte(16);
            ProtocolParser.WriteBool(stream, instance.IsVictory);
            if (instance.ClearAccountInfo != null)
            {
                // The nested body is written to the scratch stream first, so its length can be
                // written as a varint before the body is copied out.
                stream.WriteByte(26);
                msInner.SetLength(0);
                cs.ClearAccountInfo.Serialize(msInner, instance.ClearAccountInfo);
                uint length = (uint)msInner.Length;
                ProtocolParser.WriteUInt32(stream, length);
                msInner.WriteTo(stream);
            }
            
            stream.WriteByte(32);
            ProtocolParser.WriteUInt32(stream, instance.TaskID);
            stack.Push(msInner);
		}

        public static byte[] SerializeToBytes(CSClearAccountRes instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix needs the total size, so the message is built in a temporary array
        /// first.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSClearAccountRes instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }


        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();
        }
}
