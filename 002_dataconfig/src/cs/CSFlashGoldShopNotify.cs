/*
 * Reads and writes a protobuf message that has no fields of its own, using the
 * SilentOrbit.ProtocolBuffers parser. Every Deserialize variant consumes the input and discards
 * each field by skipping it by key, so the result is always an empty instance. Serialize writes no
 * bytes, so the byte form is empty and the length-delimited form is a lone zero-length prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace cs
{
    public class CSFlashGoldShopNotify
    {
        public CSFlashGoldShopNotify()
        {
            Clear();
        }
        public void Clear() 
        {
        }
        /// <summary>
        /// Reads until the stream ends rather than to a length, so it must be given a stream
        /// holding only this message.
        /// </summary>
        public static CSFlashGoldShopNotify Deserialize(Stream stream)
        {
            CSFlashGoldShopNotify instance = new CSFlashGoldShopNotify();
            Deserialize(stream, instance);
            return instance;
        }

        public static CSFlashGoldShopNotify DeserializeLengthDelimited(Stream stream)
        {
            CSFlashGoldShopNotify instance = new CSFlashGoldShopNotify();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CSFlashGoldShopNotify DeserializeLength(Stream stream, int length)
        {
            CSFlashGoldShopNotify instance = new CSFlashGoldShopNotify();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CSFlashGoldShopNotify Deserialize(byte[] buffer)
        {
            CSFlashGoldShopNotify instance = new CSFlashGoldShopNotify();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CSFlashGoldShopNotify Deserialize(byte[] buffer, CSFlashGoldShopNotify instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Each key is parsed and its value skipped, since the message declares no fields to keep.
        /// A key byte from 0 to 7 decodes to field 0, which protobuf forbids, and is treated as a
        /// corrupt stream. End of stream (-1) is the only normal exit.
        /// </summary>
        public static CSFlashGoldShopNotify Deserialize(Stream stream, CSFlashGoldShopNotify instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads a length prefix and turns it into an absolute end position. For example, a prefix
        /// of 4 read when Position is 10 gives a limit of 14. Landing exactly on 14 ends the loop,
        /// while a skipped field that runs past 14 throws. Running out of bytes before the limit
        /// throws EndOfStreamException.
        /// </summary>
        public static CSFlashGoldShopNotify DeserializeLengthDelimited(Stream stream, CSFlashGoldShopNotify instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Same bounded loop as the length-delimited reader, but the caller supplies the length
        /// instead of a prefix.
        /// </summary>
        public static CSFlashGoldShopNotify DeserializeLength(Stream stream, int length, CSFlashGoldShopNotify instance)
        {
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new ProtocolBufferException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new ProtocolBufferException("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// ThreadStatic field initializers run on only one thread, so on other threads this is null
        /// until Serialize creates it.
        /// </summary>
        [ThreadStatic]
        private static MemoryStreamStack stack = new ThreadUnsafeStack();
        public static void Serialize(Stream stream, CSFlashGoldShopNotify instance)
        {
            // The popped scratch stream goes unused and is pushed straight back; no field bytes
            // are written.
            if (stack == null)
                stack = new ThreadUnsafeStack();
            MemoryStream ms = stack.Pop();
            stack.Push(ms);
        }

        public static byte[] SerializeToBytes(CSFlashGoldShopNotify instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Because SerializeToBytes yields an empty array, this writes only a length prefix of 0
        /// and no body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CSFlashGoldShopNotify instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);  
        }
    }

}
