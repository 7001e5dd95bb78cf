/*
 * Holds one downloaded chunk in its own fixed-size buffer, so one thread can queue it for another
 * thread to write. Instances are refilled through SetDownloadArgs and recycled instead of being
 * reallocated.
 */
using System;
namespace Kernel.DownloadManage
{
    /// <summary>
    /// 下载数据子包
    /// </summary>
    public class SimpleDownloadArgs : IDisposable
    {
        private byte[] Bytes;
        /// <summary>
        /// 写文件起始偏移
        /// </summary>
        public int Offset { get; private set; }
        /// <summary>
        /// 写文件长度
        /// </summary>
        public int Length { get; private set; }
        /// <summary>
        /// 当前下载进度
        /// </summary>
        public float DownloadProgress { get; private set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        public SimpleDownloadArgs(byte[] bytes, int offset, int len, float progress)
        {
            // The buffer is always CachedBytesLength long, whatever len is. Bytes are copied from
            // index 0 of the source, so len must not exceed either array, or Array.Copy throws.
            Bytes = new byte[DownloadHelper.CachedBytesLength];
            Array.Copy(bytes, Bytes, len);
            Offset = offset;
            Length = len;
            DownloadProgress = progress;
        }
        /// <summary>
        /// 设置下载参数
        /// </summary>
        public void SetDownloadArgs(byte[] bytes, int offset, int len, float progress)
        {
            Array.Copy(bytes, Bytes, len);
            Offset = offset;
            Length = len;
            DownloadProgress = progress;
        }
        /// <summary>
        /// 重置下载参数
        /// </summary>
        public void Reset()
        {
            // A zero Length means the chunk was already reset or cleared, so the clear is skipped.
            // This also keeps Reset away from a buffer that Clear has set to null.
            if (Length == 0) return;
            Array.Clear(Bytes, 0, DownloadHelper.CachedBytesLength);
            Offset = 0;
            Length = 0;
            DownloadProgress = 0f;
        }
        /// <summary>
        /// 清理下载资源
        /// </summary>
        public void Clear()
        {
            if (Bytes != null)
            {
                Bytes = null;
            }
            Offset = 0;
            Length = 0;
            DownloadProgress = 0f;
        }
        /// <summary>
        /// 获取下载数据
        /// </summary>
        public byte[] GetBytes()
        {
            // Returns the internal buffer itself, not a copy, so its contents change when the
            // instance is refilled.
            return Bytes;
        }
        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            Clear();
        }
    }
}
