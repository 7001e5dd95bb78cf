/*
 * Declares the four callback signatures for an unzip task, plus UnZipTaskCallbacks, which carries
 * one of each from the component to every task.
 */
using UnityEngine;

/// <summary>
/// All four callbacks receive the serial id, source zip path, target directory and unzip type; the
/// agents pass null as userData.
/// </summary>
public delegate void OnUnZipStart(int serialId,string sourcefilePath, string unZipDirectory,int unzipType, object userData);
public delegate void OnUnZipUpdate(int serialId, string sourcefilePath, string unZipDirectory,  int unzipType, float progress, object userData);
public delegate void OnUnZipSuccess(int serialId,string sourcefilePath, string unZipDirectory,int unzipType, object userData);
/// <summary>
/// The agents pass errorCode 0, with the exception text when starting fails and an empty message
/// when a running task fails.
/// </summary>
public delegate void OnUnZipFailure(int serialId, string sourcefilePath, string unZipDirectory,int unzipType, int errorCode, string errorMessage, object userData);

public class UnZipTaskCallbacks
{

    /// <summary>
    /// 解压缩开启回调函数。
    /// </summary>
    public readonly OnUnZipStart UnZipStartCallback;

    /// <summary>
    /// 解压缩更新回调函数。
    /// </summary>
    public readonly OnUnZipUpdate UnZipUpdateCallback;

    /// <summary>
    /// 解压缩成功回调函数。
    /// </summary>
    public readonly OnUnZipSuccess UnZipSuccessCallback;

    /// <summary>
    /// 解压缩失败回调函数。
    /// </summary>
    public readonly OnUnZipFailure UnZipFailureCallback;

    /// <summary>
    /// 解压缩回调函数集的构造函数。
    /// </summary>
    /// <param name="unZipSuccessCallback">解压缩成功回调函数。</param>
    /// <param name="unZipFailureCallback">解压缩失败回调函数。</param>
    /// <param name="unZipUpdateCallback">解压缩更新回调函数。</param>
    /// <param name="unZipStartCallback">解压缩开启回调函数。</param>
    public UnZipTaskCallbacks(OnUnZipSuccess unZipSuccessCallback, OnUnZipFailure unZipFailureCallback, OnUnZipUpdate unZipUpdateCallback = null, OnUnZipStart unZipStartCallback = null)
    {
        // The update and start callbacks may stay null; every caller tests each callback for null
        // before invoking it.
        this.UnZipSuccessCallback = unZipSuccessCallback;
        this.UnZipUpdateCallback = unZipUpdateCallback;
        this.UnZipFailureCallback = unZipFailureCallback;
        this.UnZipStartCallback = unZipStartCallback;
    }
}
