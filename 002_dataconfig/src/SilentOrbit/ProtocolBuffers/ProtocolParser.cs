/*
 * Reads and writes protocol buffers wire data on a Stream, building on the unsigned varint pair
 * ReadUInt64 and WriteUInt64. Keys, 32-bit values, bools, zigzag integers and length prefixes all
 * pass through those two. SkipKey uses a key's wire type to step over a value that the caller does
 * not decode. Each read consumes the bytes of one value, so calls must follow the order the fields
 * appear in.
 */
using System;
using System.IO;
using System.Text;

namespace SilentOrbit.ProtocolBuffers
{
    /// <summary>
    /// The protocol buffers wire-format reader and writer the generated messages call: varints,
    /// zigzag integers, field keys and length-delimited bytes and strings.
    /// </summary>
    public static class ProtocolParser
    {
        public static Key ReadKey(byte firstByte, Stream stream)
        {
            // A key below 128 fits in one byte; otherwise the rest of the varint follows.
            if (firstByte < 128)
                return new Key((uint)(firstByte >> 3), (Wire)(firstByte & 0x07));
            // The first byte already holds the wire type and the low four field bits, and the
            // following varint supplies the higher bits. Example: field 16 of type Varint is sent
            // as 0x80 0x01. Here 0x80 >> 3 & 0x0F gives 0, the next byte reads 1, and 1 << 4 | 0
            // gives 16.
            uint fieldID = (ReadUInt32(stream) << 4) | ((uint)(firstByte >> 3) & 0x0F);
            return new Key(fieldID, (Wire)(firstByte & 0x07));
        }

        public static Key ReadKey(Stream stream)
        {
            uint n = ReadUInt32(stream);
            return new Key(n >> 3, (Wire)(n & 0x07));
        }

        public static void WriteKey(Stream stream, Key key)
        {
            // Example: field 1 with wire type LengthDelimited becomes 1 << 3 | 2 = 10, written as
            // the single byte 0x0A.
            WriteUInt32(stream, (key.Field << 3) | (uint)key.WireType);
        }

        /// <summary>
        /// Skips the value that follows the key.
        /// </summary>
        public static void SkipKey(Stream stream, Key key)
        {
            switch (key.WireType)
            {
                case Wire.Fixed32:
                    Skip(stream, 4);
                    return;
                case Wire.Fixed64:
                    Skip(stream, 8);
                    return;
                case Wire.LengthDelimited:
                    Skip(stream, ReadUInt32(stream));
                    return;
                case Wire.Varint:
                    ReadUInt64(stream);
                    return;
                // The Start and End group types have no skip rule here and throw.
                default:
                    throw new NotImplementedException("Unknown wire type: " + key.WireType);
            }
        }

        private static void Skip(Stream stream, long count)
        {
            // A seekable stream is moved past the value after a bounds check, so a length that
            // runs past the end throws EndOfStreamException instead of seeking beyond it.
            if (stream.CanSeek)
            {
                if (stream.Position + count > stream.Length)
                    throw new EndOfStreamException();
                stream.Seek(count, SeekOrigin.Current);
                return;
            }
            // Otherwise the bytes are read and dropped through a buffer of at most 4096 bytes. A
            // zero count reads nothing.
            byte[] scratch = new byte[Math.Min(count, 4096)];
            while (count > 0)
            {
                int r = stream.Read(scratch, 0, (int)Math.Min(count, scratch.Length));
                if (r <= 0)
                    throw new EndOfStreamException();
                count -= r;
            }
        }

        public static byte[] ReadBytes(Stream stream)
        {
            int length = (int)ReadUInt32(stream);
            byte[] buffer = new byte[length];
            int read = 0;
            // Stream.Read may return fewer bytes than asked, so the loop repeats until the
            // prefixed length is filled. A read of zero means the stream ended early.
            while (read < length)
            {
                int r = stream.Read(buffer, read, length - read);
                if (r <= 0)
                    throw new ProtocolBufferException("Expected " + (length - read) + " got " + read);
                read += r;
            }
            return buffer;
        }

        public static void WriteBytes(Stream stream, byte[] val)
        {
            WriteUInt32(stream, (uint)val.Length);
            stream.Write(val, 0, val.Length);
        }

        public static string ReadString(Stream stream)
        {
            return Encoding.UTF8.GetString(ReadBytes(stream));
        }

        public static void WriteString(Stream stream, string val)
        {
            WriteBytes(stream, Encoding.UTF8.GetBytes(val));
        }

        public static bool ReadBool(Stream stream)
        {
            return ReadUInt64(stream) != 0;
        }

        public static void WriteBool(Stream stream, bool val)
        {
            // The single byte 0 or 1 is a valid one-byte varint. ReadBool accepts it, along with
            // any other nonzero value.
            stream.WriteByte(val ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// Reads a varint and keeps its low 32 bits, so a negative int32 written as ten bytes
        /// reads back as the same bits.
        /// </summary>
        public static uint ReadUInt32(Stream stream)
        {
            return (uint)ReadUInt64(stream);
        }

        public static void WriteUInt32(Stream stream, uint val)
        {
            WriteUInt64(stream, val);
        }

        public static ulong ReadUInt64(Stream stream)
        {
            ulong val = 0;
            // Ten groups of seven bits cover all 64 bits, and a continuation bit still set on the
            // tenth byte throws. Example: 0xAC 0x02 gives 0x2C | 2 << 7 = 300.
            for (int n = 0; n < 10; n++)
            {
                int b = stream.ReadByte();
                if (b < 0)
                    throw new IOException("Stream ended too early");
                val |= (ulong)(b & 0x7F) << (7 * n);
                if ((b & 0x80) == 0)
                    return val;
            }
            throw new ProtocolBufferException("Got larger VarInt than 64 bit unsigned");
        }

        public static void WriteUInt64(Stream stream, ulong val)
        {
            // The do-while writes one 0x00 byte for zero. The value 300 is written low group
            // first, as 0xAC 0x02.
            do
            {
                byte b = (byte)(val & 0x7F);
                val >>= 7;
                if (val != 0)
                    b |= 0x80;
                stream.WriteByte(b);
            } while (val != 0);
        }

        /// <summary>
        /// Zigzag: 0, -1, 1, -2 travel as 0, 1, 2, 3.
        /// </summary>
        public static int ReadZInt32(Stream stream)
        {
            uint val = ReadUInt32(stream);
            // Example: 3 gives (3 >> 1) ^ -1, which is 1 ^ -1 = -2.
            return (int)(val >> 1) ^ -(int)(val & 1);
        }

        public static void WriteZInt32(Stream stream, int val)
        {
            // val >> 31 is an arithmetic shift, so it yields 0 or -1. For -2 this is -4 ^ -1 = 3.
            WriteUInt32(stream, (uint)((val << 1) ^ (val >> 31)));
        }
    }
}
