// Stand-in for the game server: the frame cipher the client's Network.Encryption uses (AES-128,
// ECB, PKCS7, 16-byte session key; 16 zero bytes until a key is set).
using System;
using System.Security.Cryptography;

namespace GameServer
{
    public class FrameCipher
    {
        private readonly Aes m_Aes = Aes.Create();

        public FrameCipher()
        {
            m_Aes.Key = new byte[16];
        }

        public void SetKey(byte[] key)
        {
            byte[] k = new byte[16];
            if (key != null)
                Array.Copy(key, k, Math.Min(key.Length, 16));
            lock (m_Aes) m_Aes.Key = k;
        }

        public byte[] Encrypt(byte[] data)
        {
            lock (m_Aes) return m_Aes.EncryptEcb(data, PaddingMode.PKCS7);
        }

        public byte[] Decrypt(byte[] data)
        {
            lock (m_Aes) return m_Aes.DecryptEcb(data, PaddingMode.PKCS7);
        }
    }
}
