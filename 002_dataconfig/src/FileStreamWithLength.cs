/*
 * Position counts only the bytes read through this wrapper, and seeking, writing and setting
 * Position all throw NotSupportedException. Disposal is passed on to the wrapped stream.
 */
using System;
using System.IO;

/// <summary>
/// A read-only stream over an archive entry's data that reports the length it is given (the
/// entry's stream itself cannot tell its length).
/// </summary>
public class FileStreamWithLength : Stream
{
    private readonly Stream m_Inner;

    private long m_Position;

    public long FileLength { get; private set; }

    /// <summary>
    /// Without a length, FileLength stays 0, so Length reads 0 until SetLength stores a value.
    /// </summary>
    public FileStreamWithLength(Stream inner)
    {
        m_Inner = inner;
    }

    public FileStreamWithLength(Stream inner, long fileLength)
    {
        m_Inner = inner;
        FileLength = fileLength;
    }

    public override bool CanRead { get { return true; } }

    public override bool CanSeek { get { return false; } }

    public override bool CanWrite { get { return false; } }

    public override long Length { get { return FileLength; } }

    public override long Position
    {
        get { return m_Position; }
        set { throw new NotSupportedException(); }
    }

    public override void SetLength(long value)
    {
        // Only the reported length changes; the inner stream is not touched.
        FileLength = value;
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        int n = m_Inner.Read(buffer, offset, count);
        // Position grows by the bytes actually read, so short reads are counted exactly: reading
        // 40 and then 60 bytes gives a Position of 100.
        m_Position += n;
        return n;
    }

    public override void Flush()
    {
    }

    public override long Seek(long offset, SeekOrigin origin)
    {
        throw new NotSupportedException();
    }

    public override void Write(byte[] buffer, int offset, int count)
    {
        throw new NotSupportedException();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Disposing this stream also disposes the stream it wraps, so the wrapper owns it.
            m_Inner.Dispose();
        }
        base.Dispose(disposing);
    }
}
