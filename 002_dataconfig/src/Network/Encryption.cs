using System;
using System.IO;
using System.Security.Cryptography;

namespace Network
{
    /// <summary>
    /// Symmetric cipher of the channel's frames: AES-128 (ECB, PKCS7 padding) under the session key
    /// the server hands out (SetSecretKey). Until a key is set, the key is 16 zero bytes. A key of
    /// another length is cut or zero-padded to 16 bytes.
    /// </summary>
    public class Encryption
    {
        private const int KEY_LENGTH = 16;
        private Aes m_Aes;

        public Encryption()
        {
            m_Aes = Aes.Create();
            m_Aes.Key = new byte[KEY_LENGTH];
        }

        public void SetSecretKey(byte[] key)
        {
            byte[] k = new byte[KEY_LENGTH];
            if (key != null)
            {
                Array.Copy(key, k, Math.Min(key.Length, KEY_LENGTH));
            }
            lock (m_Aes)
            {
                m_Aes.Key = k;
            }
        }

        /// <summary>
        /// Called on the main thread; the result comes from the main-thread pool.
        /// </summary>
        public MemoryStream EncryptExt(MemoryStream source)
        {
            byte[] data;
            lock (m_Aes)
            {
                data = m_Aes.EncryptEcb(new ReadOnlySpan<byte>(source.GetBuffer(), 0, (int)source.Length), PaddingMode.PKCS7);
            }
            MemoryStream result = MemoryStreamPool.MainThreadMsPool.New();
            result.Write(data, 0, data.Length);
            return result;
        }

        /// <summary>
        /// Called on the receiver thread; the result comes from the receive pool. Data that does
        /// not decrypt (wrong key, broken padding) gives null, which the receiver drops.
        /// </summary>
        public MemoryStream DecryptExt(MemoryStream source)
        {
            byte[] data;
            try
            {
                lock (m_Aes)
                {
                    data = m_Aes.DecryptEcb(new ReadOnlySpan<byte>(source.GetBuffer(), 0, (int)source.Length), PaddingMode.PKCS7);
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
            MemoryStream result = MemoryStreamPool.RecvThreadMsPool.New();
            result.Write(data, 0, data.Length);
            return result;
        }
    }
}
