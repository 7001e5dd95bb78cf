/*
 * Carries one report from the download helper. Each Create overload fills only its own fields and
 * leaves the rest at their defaults. A chunk has no error code (0), a completion has no bytes and
 * a progress of 1, and an error has Length 0 and progress 0.
 */
namespace Kernel.DownloadManage
{
    /// <summary>
    /// What the download helper reports: a chunk of bytes (GetBytes, Offset, Length,
    /// DownloadProgress), the end (Length = bytes of this request), or an error (ErrorCode,
    /// ErrorMessage).
    /// </summary>
    public class DownloadHelperEventArgs
    {
        private byte[] m_Bytes;

        public int Offset { get; private set; }

        public int Length { get; private set; }

        public float DownloadProgress { get; private set; }

        public int ErrorCode { get; private set; }

        public string ErrorMessage { get; private set; }

        /// <summary>
        /// Returns the stored array itself, not a copy. Only Length bytes from Offset hold data,
        /// since the last chunk usually fills only part of the buffer.
        /// </summary>
        public byte[] GetBytes()
        {
            return m_Bytes;
        }

        public static DownloadHelperEventArgs Create(byte[] bytes, int offset, int length, float progress)
        {
            DownloadHelperEventArgs e = new DownloadHelperEventArgs();
            e.m_Bytes = bytes;
            e.Offset = offset;
            e.Length = length;
            e.DownloadProgress = progress;
            return e;
        }

        /// <summary>
        /// The end of a request: length is the number of bytes that request delivered, and progress
        /// is set to 1.
        /// </summary>
        public static DownloadHelperEventArgs Create(int length)
        {
            DownloadHelperEventArgs e = new DownloadHelperEventArgs();
            e.Length = length;
            e.DownloadProgress = 1f;
            return e;
        }

        public static DownloadHelperEventArgs Create(int errorCode, string errorMessage)
        {
            DownloadHelperEventArgs e = new DownloadHelperEventArgs();
            e.ErrorCode = errorCode;
            e.ErrorMessage = errorMessage;
            return e;
        }
    }
}
