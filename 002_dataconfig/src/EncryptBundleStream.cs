/*
 * A FileStream that XOR-decodes every byte it reads with one key byte, so an encoded bundle file
 * can be read back as plain bytes.
 */
using System.IO;

using JetBrains.Annotations;

public class EncryptBundleStream : FileStream
{
    // The bundles' key, the one JCDreamMjManager decrypts them with.
    private byte _xorKey = JCDreamMjManager.XorKey;
    
    public EncryptBundleStream([NotNull] string path, System.IO.FileMode mode) :
        base(path, mode)
    {
    }

    public EncryptBundleStream([NotNull] string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share, int bufferSize, bool useAsync) :
        base(path, mode, access, share, bufferSize, useAsync)
    {
    }

    public override bool CanRead
    {
        get { return true; }
    }

    public override bool CanSeek
    {
        get { return true; }
    }

    /// <summary>
    /// Only the num bytes actually read, starting at offset, are decoded. Every byte uses the same
    /// key, so decoding does not depend on file position and reads after a Seek stay correct.
    /// </summary>
    public override int Read(byte[] array, int offset, int count)
    {
        int num = base.Read(array, offset, count);

        for (int i = offset; i < offset + num; i++)
        {
            array[i] = (byte) (array[i] ^ _xorKey);
        }
        return num;
    }
}
