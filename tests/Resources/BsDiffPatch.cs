/*
 * Make builds the diff and extra blocks and one control entry, compresses each of the three blocks
 * with BZip, and writes a 32-byte header of 8-byte lengths from Put before them.
 */
using System.IO;
using ICSharpCode.SharpZipLib.BZip2;

namespace Tests.Resources
{
    /// <summary>
    /// Writes a BSDIFF40 patch by hand: one control triple that adds byte differences over the
    /// common length and copies the rest of the new file from the extra block.
    /// </summary>
    public static class BsDiffPatch
    {
        public static byte[] Make(byte[] oldData, byte[] newData)
        {
            // With old 24 bytes and new 35, common is 24 and the extra block holds the last 11 new
            // bytes.
            int common = System.Math.Min(oldData.Length, newData.Length);
            byte[] diff = new byte[common];
            // Byte subtraction wraps modulo 256, so adding the diff byte back onto the old byte
            // gives the new byte.
            for (int i = 0; i < common; i++) diff[i] = (byte)(newData[i] - oldData[i]);
            byte[] extra = new byte[newData.Length - common];
            System.Array.Copy(newData, common, extra, 0, extra.Length);
            byte[] control = new byte[24];
            Put(control, 0, common);
            Put(control, 8, extra.Length);
            Put(control, 16, 0);
            byte[] c = BZip(control), d = BZip(diff), e = BZip(extra);
            var ms = new MemoryStream();
            byte[] header = new byte[32];
            System.Text.Encoding.ASCII.GetBytes("BSDIFF40").CopyTo(header, 0);
            // Only the compressed control and diff lengths are stored; the extra block runs to the
            // end.
            Put(header, 8, c.Length);
            Put(header, 16, d.Length);
            Put(header, 24, newData.Length);
            ms.Write(header); ms.Write(c); ms.Write(d); ms.Write(e);
            return ms.ToArray();
        }

        static void Put(byte[] buf, int offset, long value)
        {
            // Writes low byte first; every value passed here is non-negative.
            for (int i = 0; i < 8; i++) { buf[offset + i] = (byte)(value & 0xFF); value >>= 8; }
        }

        static byte[] BZip(byte[] data)
        {
            var ms = new MemoryStream();
            // Disposing the BZip2 stream flushes it, and IsStreamOwner false keeps ms open for
            // ToArray.
            using (var bz = new BZip2OutputStream(ms) { IsStreamOwner = false }) bz.Write(data, 0, data.Length);
            return ms.ToArray();
        }
    }
}
