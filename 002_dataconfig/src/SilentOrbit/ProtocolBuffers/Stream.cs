/*
 * Wraps a readable stream and counts the bytes consumed through it, so Position can report
 * progress even when the base stream cannot seek. Reads go straight to the wrapped stream, and the
 * wrapper adds what they return to BytesRead. On a non-seekable stream, forward seeks are emulated
 * by reading into a scratch buffer. Writing, flushing, setting the length and assigning Position
 * all throw. Disposing the wrapper disposes the wrapped stream.
 */
using System;
using System.IO;

namespace SilentOrbit.ProtocolBuffers
{
    /// <summary>
    /// Renamed to <see cref="PositionStream"/>
    /// </summary>
    [Obsolete("Renamed to PositionStream")]
    public class StreamRead : PositionStream
    {
        public StreamRead(Stream baseStream) : base(baseStream)
        {
        }
    }

    public class PositionStream : Stream
    {
        /// <summary>
        /// Underlaying stream.
        /// </summary>
        private Stream stream;

        /// <summary>
        /// Total bytes consumed through this wrapper, which Position returns; it starts at zero
        /// wherever the base stream was positioned.
        /// </summary>
        public int BytesRead { get; private set; }

        public PositionStream(Stream baseStream)
        {
            this.stream = baseStream;
        }

        public override void Flush()
        {
            throw new NotImplementedException();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int ret = stream.Read(buffer, offset, count);
            BytesRead += ret;
            return ret;
        }

        public override int ReadByte()
        {
            int ret = stream.ReadByte();
            BytesRead += 1;
            return ret;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            if (stream.CanSeek)
            {
                return stream.Seek(offset, origin);
            }
            else if (origin == SeekOrigin.Current && offset >= 0)
            {
                //Emulate forward seek
                byte[] scratch = new byte[Math.Min(offset, 10000)];
                // The target count: with BytesRead at 100 and an offset of 25000 the target is
                // 25100, reached in reads of 10000, 10000 and 5000 bytes.
                long bytes_end = BytesRead + offset;
                while (BytesRead < bytes_end)
                {
                    int count = stream.Read(scratch, 0, (int)Math.Min(bytes_end - BytesRead, scratch.Length));
                    if (count == 0)
                    {
                        // Stopping when the base stream reports no more data keeps the loop from
                        // spinning; the returned position then falls short of the target.
                        break;
                    }
                    BytesRead += count;
                }
                return BytesRead;
            }
            // Backward seeks, and seeks from Begin or End, are not handled when the base stream
            // cannot seek.
            throw new NotImplementedException();
        }

        public override void SetLength(long value)
        {
            throw new NotImplementedException();
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            throw new NotImplementedException();
        }

        public override bool CanRead
        {
            get
            {
                return true;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return false;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return false;
            }
        }

        public override long Length
        {
            get
            {
                return this.stream.Length;
            }
        }

        public override long Position
        {
            get
            {
                return BytesRead;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing the wrapper also disposes the base stream, so callers must not use that
            // stream afterwards.
            stream.Dispose();
            base.Dispose(disposing);
        }
    }
}
