/*
 * Downloads images over HTTP or HTTPS into files under the persistent data path and loads cached
 * files back as textures. SyncDownLoadImage does the blocking transfer. SyncDownLoadImageToCache
 * and AsyncDownloadImagesToCache build the folder and file paths around it; the batch version
 * loops on a Loom background thread and calls Lua back on the main thread once every url has been
 * tried. Textures made by LoadTextureFromPersist are tracked in a static list so that
 * ClearTexture2DCache can destroy them together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using LuaInterface;

using UnityEngine;

/// <summary>
/// 下载图片工具：支持http https下载图片..
/// </summary>
public class ImageDownloadTool
{
  private static List<Texture2D> _texture2dCache = null;
  #region test https download images
  public static void SyncDownLoadImage( string urlStr, string savePath )
  {
    // An existing file counts as already cached, so nothing is fetched again.
    if (string.IsNullOrEmpty(urlStr) || string.IsNullOrEmpty(savePath) || File.Exists(savePath))
    {
      return;
    }
    HttpWebRequest httpRequest;
    if (urlStr.StartsWith("https", StringComparison.OrdinalIgnoreCase))
    {
      // This sets a process-wide handler, so it stays in effect for every later request made
      // through ServicePointManager, not only this one.
      ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
      httpRequest = WebRequest.Create(urlStr) as HttpWebRequest;
      httpRequest.ProtocolVersion = HttpVersion.Version10;
    }
    else
    {
      httpRequest = WebRequest.Create(urlStr) as HttpWebRequest;
    }

    httpRequest.Method = "GET";
    httpRequest.ContentType = "application/x-www-form-urlencoded";
    // Timeout is in milliseconds, so 100000 gives 100 seconds.
    httpRequest.Timeout = 100000;

    using (WebResponse response = httpRequest.GetResponse())
    {
      using (Stream stream = response.GetResponseStream())
      {
        using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
        {

          try
          {
            using (FileStream fs = new FileStream(savePath, FileMode.Create, FileAccess.Write))
            {
              byte[] bArr = new byte[1024];
              int iBytes = 0;
              // Copies the body in chunks of up to 1024 bytes until Read returns 0 at the end of
              // the stream.
              while ((iBytes = stream.Read(bArr, 0, 1024)) > 0)
              {
                fs.Write(bArr, 0, iBytes);
                fs.Flush();
              }
            }
          }
          catch
          {
            // A partly written file is removed before rethrowing; otherwise the File.Exists check
            // above would treat it as a finished cache entry.
            if (File.Exists(savePath))
            {
              File.Delete(savePath);
            }
            throw;
          }
        }
      }
    }
  }

  private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
  {
    // Accepts the server certificate only when the TLS handshake reported no policy errors.
    return errors == SslPolicyErrors.None;
  }

  public static void SyncDownLoadImageToCache( string urlStr, string cacheFolder, string saveName )
  {
    string filePath = Path.Combine(Application.persistentDataPath, cacheFolder);
    if (!Directory.Exists(filePath))
    {
      Directory.CreateDirectory(filePath);
    }
    string savePath = Path.Combine(filePath, saveName);
    SyncDownLoadImage(urlStr, savePath);
  }

  /// <summary>
  /// 批量下载地图格子图片
  /// </summary>
  /// <param name="cacheName">缓存目录名字</param>
  /// <param name="imagesInfo">格子信息元组</param>
  /// <param name="callBack">返回时会调缓存的图片附加到格子</param>
  public static void AsyncDownloadImagesToCache( string cacheName, LuaTable imagesInfo, LuaFunction callBack )
  {
    if (string.IsNullOrEmpty(cacheName) || imagesInfo == null)
    {
      return;
    }
    string filePath = Path.Combine(Application.persistentDataPath, cacheName);

    if (!Directory.Exists(filePath))
    {
      Directory.CreateDirectory(filePath);
    }
    // The Lua table is copied into a plain dictionary here, on the calling thread, so the
    // background work touches no Lua object. A non-string key would become null and make Add
    // throw.
    IEnumerator<DictionaryEntry> enumerator = imagesInfo.ToDictTable().GetEnumerator();
    Dictionary<string, string> dict = new Dictionary<string, string>();
    while (enumerator.MoveNext())
    {
      string url = enumerator.Current.Key as string;
      string saveName = enumerator.Current.Value as string;
      dict.Add(url, saveName);

    }
    Loom.RunAsync(() => {
      Dictionary<string, string>.Enumerator e = dict.GetEnumerator();
      while (e.MoveNext())
      {
        string url = e.Current.Key;
        string saveName = e.Current.Value;
        string savePath = Path.Combine(filePath, saveName);
        try
        {
          SyncDownLoadImage(url, savePath);
        }
        catch (Exception ex)
        {
          // A failed image is logged and skipped so the rest of the batch still runs.
          Debug.LogWarning(ex);
        }
      }

      // The callback runs once, with no arguments, after every url has been tried, whether or not
      // each download succeeded.
      Loom.QueueOnMainThread(() => {
        if (callBack != null)
        {
          callBack.BeginPCall();
          callBack.PCall();
          callBack.EndPCall();
          callBack = null;
        }
      });
    });

  }


  public static Texture2D LoadTextureFromPersist( string cacheName, string fileName, int width, int height )
  {
    string cacheFile = Path.Combine(Path.Combine(Application.persistentDataPath, cacheName), fileName);
    if (!File.Exists(cacheFile))
    {
      return null;
    }

    using (FileStream fs = new FileStream(cacheFile, FileMode.Open, FileAccess.Read))
    {
      fs.Seek(0, SeekOrigin.Begin);
      byte[] bytes = new byte[fs.Length];
      fs.Read(bytes, 0, (int)fs.Length);
      // Width and height only size the initial texture; LoadImage resizes it to the decoded image.
      Texture2D texture = new Texture2D(width, height);

      if (_texture2dCache == null)
      {
        _texture2dCache = new List<Texture2D>();
      }

      _texture2dCache.Add(texture);

      ImageConversion.LoadImage(texture, bytes);
      return texture;
    }
  }
  #endregion

  /// <summary>
  /// 清除图片缓存
  /// </summary>
  public static void ClearTexture2DCache()
  {
    if (_texture2dCache == null || _texture2dCache.Count == 0)
    {
      return;
    }

    for (int i = 0; i < _texture2dCache.Count; i++)
    {
      // Destroying these textures invalidates them for any material or widget still showing them.
      UnityEngine.Object.Destroy(_texture2dCache[i]);
    }

    _texture2dCache.Clear();
  }
}
