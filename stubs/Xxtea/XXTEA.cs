// Stand-in for Xxtea.XXTEA (outside XXTEA library): encrypts UTF-8 text with a UTF-8 key (first 16
// bytes, zero-padded) by the XXTEA block cipher, length word appended, and gives Base64.
using System;
using System.Text;

namespace Xxtea
{
    public static class XXTEA
    {
        const uint Delta = 0x9E3779B9;

        public static string EncryptToBase64String(string data, string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(data);
            byte[] k = new byte[16];
            byte[] kb = Encoding.UTF8.GetBytes(key);
            Array.Copy(kb, k, Math.Min(16, kb.Length));
            // Empty text still goes through as a single length word here, whereas the XXTEA
            // library returns empty output for empty input.
            uint[] v = ToUInts(bytes, true);
            Encrypt(v, ToUInts(k, false));
            return Convert.ToBase64String(ToBytes(v));
        }

        static uint[] ToUInts(byte[] data, bool withLength)
        {
            int n = (data.Length + 3) / 4;
            uint[] r = new uint[withLength ? n + 1 : n];
            for (int i = 0; i < data.Length; i++) r[i >> 2] |= (uint)data[i] << ((i & 3) << 3);
            if (withLength) r[n] = (uint)data.Length;
            return r;
        }

        static byte[] ToBytes(uint[] data)
        {
            byte[] r = new byte[data.Length * 4];
            for (int i = 0; i < r.Length; i++) r[i] = (byte)(data[i >> 2] >> ((i & 3) << 3));
            return r;
        }

        static void Encrypt(uint[] v, uint[] k)
        {
            int n = v.Length - 1;
            if (n < 1) return;
            uint z = v[n], y, sum = 0;
            int rounds = 6 + 52 / (n + 1);
            while (rounds-- > 0)
            {
                sum += Delta;
                uint e = sum >> 2 & 3;
                int p;
                for (p = 0; p < n; p++)
                {
                    y = v[p + 1];
                    z = v[p] += ((z >> 5 ^ y << 2) + (y >> 3 ^ z << 4)) ^ ((sum ^ y) + (k[(p & 3) ^ e] ^ z));
                }
                y = v[0];
                z = v[n] += ((z >> 5 ^ y << 2) + (y >> 3 ^ z << 4)) ^ ((sum ^ y) + (k[(p & 3) ^ e] ^ z));
            }
        }
    }
}
