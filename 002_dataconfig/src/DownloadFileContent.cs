using UnityEngine;

/// <summary>
/// 所有要下载的资源列表
/// </summary>
public class DownloadFileContent
{
    /// <summary>
    /// 资源ID
    /// </summary>
    public int downloadId;
    /// <summary>
    /// 源文件路径（相对持久化数据路径） 
    /// </summary>
    public string resName;
    /// <summary>
    /// 下载资源URL地址
    /// </summary>
    public string downloadUrl;
    /// <summary>
    /// 资源下载路径
    /// </summary>
    public string downloadPath;
    /// <summary>
    /// 资源解压路径
    /// </summary>
    public string unZipPath;
    /// <summary>
    /// 压缩文件大小 (gzip文件需要用到)
    /// </summary>
    public long fileLength;

    /// <summary>
    /// 原始文件大小
    /// </summary>
    public long originalLength;
    /// <summary>
    /// 资源MD5值
    /// </summary>
    public string md5;
    /// <summary>
    /// 下载大小
    /// </summary>
    public long downloadSize;
    /// <summary>
    /// 是否下载完成
    /// </summary>
    public bool isDownloaded;
    /// <summary>
    /// 是否解压完成
    /// </summary>
    public bool isUnZiped;
}
