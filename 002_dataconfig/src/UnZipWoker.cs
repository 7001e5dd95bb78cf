/*
 * Decompresses one gzip file to a target path. The constructor stores both paths and a fresh
 * ZipResult. StartUnzip runs ZipHelper.DecompressHot synchronously with logging before and after
 * and fills that result by ref, so GetUnzipResult is meaningful only after StartUnzip returns.
 */
using UnityEngine;
using LuaFramework;
using Framework;
using System.Security.Cryptography;

public class UnzipWoker
{
    private string _zipFilePath;
    private string _targetPath;
    ZipResult _zipResult;

    public UnzipWoker(string gzipFilePath, string targetPath)
    {
        this._zipFilePath = gzipFilePath;
        this._targetPath = targetPath;
        _zipResult = new ZipResult();
    }

    public void StartUnzip()
    {
        //添加日志
        PlayingDownloadLog.Instance.HotUnZipLog("Try UnZip. \n\t_zipFilePath:" + _zipFilePath + "\n\t_targetPath:" + _targetPath);

        //下载gzip压缩包->解压
        ZipHelper.DecompressHot(_zipFilePath, _targetPath, ref _zipResult, false);

        PlayingDownloadLog.Instance.HotUnZipLog("End UnZip. \n\tErrors:" + _zipResult.Errors.ToString());
    }

    public ZipResult GetUnzipResult()
    {
        return _zipResult;
    }
}
