/// <summary>
/// The byte helpers of the encrypted (majia) package files: XOR with a one-byte key, which both
/// encrypts and decrypts.
/// </summary>
public static partial class UtilTool
{
    public static void XorEncrypt(ref byte[] bytes, byte key)
    {
        for (int i = 0; i < bytes.Length; i++)
        {
            bytes[i] = (byte)(bytes[i] ^ key);
        }
    }
}
