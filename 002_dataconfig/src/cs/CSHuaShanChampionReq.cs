/*
 * Holds one unsigned number, ActType, and converts it to and from the protocol buffers wire format
 * as field 1, a varint. Each public Deserialize entry point creates or takes an instance and then
 * runs one of three loops: read to end of stream, read up to a varint length prefix, or read up to
 * a caller-given length. Unknown fields are decoded and skipped through ProtocolParser, and a
 * field number of 0 aborts the read. Serialize writes the tag and value, and SerializeToBytes and
 * SerializeLengthDelimited wrap it into a byte array or a length-prefixed block.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace cs
{
    public class CSHuaShanChampionReq
    {
        public CSHuaShanChampionReq()
        {
            Clear();
        }
        public uint ActType { get; set; }
        public void Clear()
        {
            ActType = 0;
        }

        public static CSHuaShanChampionReq Deserialize(Stream stream)
        {
            CSHuaShanChampionReq instance = new CSHuaShanChampionReq();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSHuaShanChampionReq DeserializeLengthDelimited(Stream stream)
        {
            CSHuaShanChampionReq instance = new CSHuaShanChampionReq();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSHuaShanChampionReq DeserializeLength(Stream stream, int length)
        {
            CSHuaShanChampionReq instance = new CSHuaShanChampionReq();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSHuaShanChampionReq Deserialize(byte[] buffer)
        {
            CSHuaShanChampionReq instance = new CSHuaShanChampionReq();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSHuaShanChampionReq Deserialize(byte[] buffer, CSHuaShanChampionReq instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must hold just this message. A later
        /// duplicate of field 1 overwrites the earlier value, and if the field never appears the
        /// instance keeps the value it already had.
        /// </summary>
        public static CSHuaShanChampionReq Deserialize(Stream stream, CSHuaShanChampionReq instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Key byte 8 is field 1 with wire type 0 (field number shifted left three bits,
                // plus the type). It is matched directly before the general key decoder runs.
                if (keyByte == 8)
                {
                    instance.ActType = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                // Any other key, which may span several bytes, is decoded in full and its value is
                // skipped according to its wire type.
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// A ThreadStatic initializer runs only on the first thread that touches the class, so
        /// other threads see null here. Serialize recreates the stack when it finds null.
        /// </summary>
        [ThreadStatic]
        static MemoryStreamStack stack = new ThreadUnsafeStack();

        public static CSHuaShanChampionReq DeserializeLengthDelimited(Stream stream, CSHuaShanChampionReq instance)
        {
            // The varint prefix gives the body length, and adding the position after the prefix
            // gives an absolute end. For example, prefix 2 read at position 0 leaves Position at 1
            // and the limit at 3. The stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message. Overshooting means a field
                    // ran across the boundary, and it is rejected.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of data before the limit is an error.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.ActType = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static CSHuaShanChampionReq DeserializeLength(Stream stream, int length, CSHuaShanChampionReq instance)
        {
            // Same loop as the length-delimited form, but the caller supplies the length, so no
            // prefix is read.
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
                    throw new System.IO.EndOfStreamException();
                if (keyByte == 8)
                {
                    instance.ActType = ProtocolParser.ReadUInt32(stream);
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                if (key.Field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static void Serialize(Stream stream, CSHuaShanChampionReq instance)
        {
            if (stack == null)
                stack = new ThreadUnsafeStack();
            var msus = stack.Pop();
            // ActType is always written, even when it is 0. For ActType 1 the output is the two
            // bytes 8, 1.
            stream.WriteByte(8);
            ProtocolParser.WriteUInt32(stream, instance.ActType);
            stack.Push(msus);
        }
        public static byte[] SerializeToBytes(CSHuaShanChampionReq instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, CSHuaShanChampionReq instance)
        {
            var data = SerializeToBytes(instance);
            // Prefixes the body with its varint length, so ActType 1 becomes 2, 8, 1, which
            // DeserializeLengthDelimited reads back.
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
