// Stands in for the bsdiff.net library (namespace BsDiff) the game ships: applies a BSDIFF40 patch
// (header, bzip2 control/diff/extra blocks) to an old file, giving the new one.
using System;
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;

namespace BsDiff
{
    public static class BinaryPatchUtility
    {
        private const long c_fileSignature = 0x3034464649445342L; // "BSDIFF40"
        private const int c_headerSize = 32;

        private static byte[] s_OldData;

        /// <summary>Prepares for a run of patches (the old-file buffer is kept between them).</summary>
        public static void Init()
        {
            s_OldData = null;
        }

        /// <summary>Drops the buffer kept by the run.</summary>
        public static void Clear()
        {
            s_OldData = null;
        }

        public static void Apply(Stream input, Func<Stream> openPatchStream, Stream output)
        {
            long controlLength, diffLength, newSize;
            using (Stream patchStream = openPatchStream())
            {
                byte[] header = new byte[c_headerSize];
                ReadExactly(patchStream, header, 0, c_headerSize);
                if (ReadInt64(header, 0) != c_fileSignature)
                    throw new InvalidOperationException("Corrupt patch.");
                controlLength = ReadInt64(header, 8);
                diffLength = ReadInt64(header, 16);
                newSize = ReadInt64(header, 24);
                if (controlLength < 0 || diffLength < 0 || newSize < 0)
                    throw new InvalidOperationException("Corrupt patch.");
            }

            // The old file is read at absolute positions, as bsdiff does, wherever the stream stands.
            MemoryStream oldCopy = new MemoryStream();
            // Unlike bsdiff.net, which seeks the input and reads the old bytes it needs chunk by
            // chunk, this stub copies the whole old file into s_OldData, where it stays until Init
            // or Clear; setting Position still needs a seekable input.
            input.Position = 0;
            input.CopyTo(oldCopy);
            s_OldData = oldCopy.ToArray();
            byte[] oldData = s_OldData;

            using (Stream controlStream = OpenBlock(openPatchStream, c_headerSize))
            using (Stream diffStream = OpenBlock(openPatchStream, c_headerSize + controlLength))
            using (Stream extraStream = OpenBlock(openPatchStream, c_headerSize + controlLength + diffLength))
            {
                byte[] control = new byte[24];
                byte[] buffer = new byte[64 * 1024];
                long oldPosition = 0, newPosition = 0;
                while (newPosition < newSize)
                {
                    ReadExactly(controlStream, control, 0, 24);
                    long addLength = ReadInt64(control, 0);
                    long copyLength = ReadInt64(control, 8);
                    long seek = ReadInt64(control, 16);
                    if (addLength < 0 || copyLength < 0 || newPosition + addLength + copyLength > newSize)
                        throw new InvalidOperationException("Corrupt patch.");

                    while (addLength > 0)
                    {
                        int n = (int)Math.Min(buffer.Length, addLength);
                        ReadExactly(diffStream, buffer, 0, n);
                        for (int i = 0; i < n; i++)
                        {
                            long o = oldPosition + i;
                            if (o >= 0 && o < oldData.Length)
                                buffer[i] += oldData[o];
                        }
                        output.Write(buffer, 0, n);
                        oldPosition += n;
                        newPosition += n;
                        addLength -= n;
                    }

                    while (copyLength > 0)
                    {
                        int n = (int)Math.Min(buffer.Length, copyLength);
                        ReadExactly(extraStream, buffer, 0, n);
                        output.Write(buffer, 0, n);
                        newPosition += n;
                        copyLength -= n;
                    }

                    oldPosition += seek;
                }
            }
        }

        private static Stream OpenBlock(Func<Stream> openPatchStream, long offset)
        {
            Stream s = openPatchStream();
            s.Seek(offset, SeekOrigin.Begin);
            return new BZip2InputStream(s);
        }

        private static void ReadExactly(Stream s, byte[] buffer, int offset, int count)
        {
            while (count > 0)
            {
                int n = s.Read(buffer, offset, count);
                if (n <= 0)
                    throw new EndOfStreamException("Corrupt patch.");
                offset += n;
                count -= n;
            }
        }

        // bsdiff's offtin: little-endian magnitude with the sign in the top bit.
        private static long ReadInt64(byte[] buf, int offset)
        {
            long value = buf[offset + 7] & 0x7F;
            for (int i = 6; i >= 0; i--)
            {
                value = value * 256 + buf[offset + i];
            }
            if ((buf[offset + 7] & 0x80) != 0)
                value = -value;
            return value;
        }
    }
}
