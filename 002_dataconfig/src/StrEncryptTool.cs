using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// String encryption of the package's config files: DES (CBC, PKCS7) with the first 8 UTF-8 bytes
/// of the key as both key and IV; the cipher text travels as Base64.
/// </summary>
public static class StrEncryptTool
{
    public static string DesDecrypt(string cipherText, string key)
    {
        byte[] keyBytes = new byte[8];
        byte[] raw = Encoding.UTF8.GetBytes(key);
        Array.Copy(raw, keyBytes, Math.Min(raw.Length, keyBytes.Length));
        byte[] input = Convert.FromBase64String(cipherText);
        using (DES des = DES.Create())
        using (ICryptoTransform decryptor = des.CreateDecryptor(keyBytes, keyBytes))
        {
            byte[] output = decryptor.TransformFinalBlock(input, 0, input.Length);
            return Encoding.UTF8.GetString(output);
        }
    }
}
