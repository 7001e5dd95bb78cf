/*
 * Uploads image and audio data to cloud object storage through the QCloud COS client and reports
 * the result to Lua. Each upload parses a ';'-separated config string for the bucket and
 * credentials and reads role_id and business_type from the Lua table. It then writes the bytes to
 * a temporary file in the cache path, uploads it under /role_id/name and deletes the file. The
 * callback gets 0 and the access url when the reply has code 0 and an access_url, otherwise 3.
 * Image uploads run on a Loom worker with the callback on the main thread, while audio uploads run
 * entirely on the calling thread.
 */
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;
using LitJson;
using System.IO;
using QCloud.CosApi.Api;
using System.Collections.Generic;

public class TencentService : CloudServiceBase
{
    private static string BUCKET_NAME;
    private static CosCloud cos;
    private string _region = "cos.ap-shanghai";

    private void InitCos(String remotePath)
    {
        // Fields 1 to 5 are the bucket, app id, two credentials and region. Field 0 is not read,
        // and fewer than six fields throw IndexOutOfRangeException.
        string[] messageInfo = remotePath.Split(new char[] { ';' });
        BUCKET_NAME = messageInfo[1];
        string appid = messageInfo[2];
        string secretId = messageInfo[3];
        string secretKey = messageInfo[4];
        _region = messageInfo[5];

        // The client is static and made only once, so credentials from later config strings do not
        // replace it, while the bucket name is overwritten on every call.
        if (cos == null)
        {
            cos = new CosCloud(int.Parse(appid), secretId, secretKey, 60);
        }
    }

    private string[] GetInfoFromParams(LuaTable parms)
    {
        // Index 0 holds role_id and index 1 holds business_type; an absent key leaves its slot
        // null.
        string[] ret = new string[2];
        if (parms != null)
        {
            LuaDictTable dict = parms.ToDictTable();
            // The Lua table is disposed after conversion, so callers must not reuse it.
            parms.Dispose();
            IEnumerator<DictionaryEntry> enumerator = dict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Key.ToString() == "role_id")
                {
                    ret[0] = enumerator.Current.Value.ToString();
                }
                if (enumerator.Current.Key.ToString() == "business_type")
                {
                    ret[1] = enumerator.Current.Value.ToString();
                }
            }
            enumerator.Dispose();
            dict.Dispose();
        }
        return ret;
    }

    public override void UploadImageFile(string remotePath, byte[] buffer, LuaTable parms, LuaFunction callbackfunc, RequestMsg curUploadRequestState)
    {
        string uploadResult = "";
        InitCos(remotePath);
        string[] userInfo = GetInfoFromParams(parms);
        String role_id = userInfo[0];
        String business_type = userInfo[1];
        // The name has one-second resolution: business_type, an underscore, then the local time as
        // year_month_day_hour_minute_second and .jpg. A null business_type leaves the name
        // starting with an underscore.
        string fileName = business_type + "_" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".jpg";
        string tempFilePath = ImageUpDownTool.GetCachePath() + fileName;

        Loom.RunAsync(() =>
        {
            // The temporary file is written on the worker thread before the blocking UploadFile
            // call.
            var fs = new FileStream(tempFilePath, FileMode.Create);
            var w = new BinaryWriter(fs);
            w.Write(buffer);
            w.Close();
            fs.Close();
            if (cos != null)
            {
                Dictionary<string, string> map = new Dictionary<string, string>();
                uploadResult = cos.UploadFile(BUCKET_NAME, "/" + role_id + "/" + fileName, tempFilePath, map);
            }

            File.Delete(tempFilePath);

            Loom.QueueOnMainThread(() =>
            {
                JsonData jsonReturnMsg = JsonMapper.ToObject(uploadResult);
                // Code starts at -1 so that a reply without a code field counts as failure.
                int code = -1;
                String access_url = null;
                if (((IDictionary)jsonReturnMsg).Contains("code"))
                {
                    code = (int)jsonReturnMsg["code"];
                }
                if (((IDictionary)jsonReturnMsg).Contains("data"))
                {
                    JsonData data = jsonReturnMsg["data"];
                    if (((IDictionary)data).Contains("access_url"))
                    {
                        access_url = (string)data["access_url"];
                    }
                }
                if (code == 0 && access_url != null)
                {
                    if (callbackfunc != null)
                    {
                        callbackfunc.BeginPCall();
                        callbackfunc.Push(0);
                        callbackfunc.Push(access_url);
                        callbackfunc.PCall();
                        callbackfunc.EndPCall();
                    }
                }
                else
                {
                    if (callbackfunc != null)
                    {
                        callbackfunc.BeginPCall();
                        callbackfunc.Push(3);
                        callbackfunc.PCall();
                        callbackfunc.EndPCall();
                    }
                }
            });
        });
    }

    public override void UploadAudioFile(string url, UnityEngine.AudioClip audioClip, LuaTable parms, LuaFunction callbackfunc)
    {
        InitCos(url);

        byte[] data = WavUtility.FromAudioClip(audioClip);

        string[] userInfo = GetInfoFromParams(parms);
        String role_id = userInfo[0];
        String business_type = userInfo[1];
        string fileName = business_type + "_" + System.DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss") + ".wav";
        string tempFilePath = ImageUpDownTool.GetCachePath() + fileName;

        FileStream fs = new FileStream(tempFilePath, FileMode.Create);
        BinaryWriter w = new BinaryWriter(fs);
        w.Write(data);
        w.Close();
        fs.Close();

        Dictionary<string, string> map = new Dictionary<string, string>();
        // Here the upload blocks the calling thread, and its result is handled on that same thread
        // without Loom.
        string uploadResult = cos.UploadFile(BUCKET_NAME, "/" + role_id + "/" + fileName, tempFilePath, map);

        File.Delete(tempFilePath);

        JsonData jsonReturnMsg = JsonMapper.ToObject(uploadResult);
        int code = -1;
        String access_url = null;
        if (((IDictionary)jsonReturnMsg).Contains("code"))
        {
            code = (int)jsonReturnMsg["code"];
        }
        if (((IDictionary)jsonReturnMsg).Contains("data"))
        {
            JsonData data1 = jsonReturnMsg["data"];
            if (((IDictionary)data1).Contains("access_url"))
            {
                access_url = (string)data1["access_url"];
            }
        }
        if (code == 0 && access_url != null)
        {
            if (callbackfunc != null)
            {
                callbackfunc.BeginPCall();
                callbackfunc.Push(0);
                callbackfunc.Push(access_url);
                callbackfunc.PCall();
                callbackfunc.EndPCall();
            }
        }
        else
        {
            if (callbackfunc != null)
            {
                callbackfunc.BeginPCall();
                callbackfunc.Push(3);
                callbackfunc.PCall();
                callbackfunc.EndPCall();
            }
        }
    }

    public override string FormatImageFileUrl(string url, int width, int height, int quality = 100)
    {
        // For URLs matching two fixed host markers, only the _WxH suffix is added, as in the other
        // service.
        if (url.Contains("welmeria") || url.Contains("192.168.3.240"))
        {
            return url.Replace(".jpg", "_" + width + "x" + height + ".jpg");
        }
        // Otherwise the host part is switched to the image-processing domain and a resize query is
        // appended. Example: width 100, height 50 and default quality give
        // ?imageView2/1/w/100/h/50/q/100. Replace swaps every occurrence of file in the url.
        if (url.Contains(".file."))
        {
            url = url.Replace("file", "image");
        }
        else if (url.Contains(".cos.ap-shanghai."))
        {
            url = url.Replace("cos.ap-shanghai", "image");
        }
        return String.Format(url + "?imageView2/1/w/{0}/h/{1}/q/{2}", width, height, quality);
    }
    public override void DeleteFile(string url)
    {
        if (cos != null)
        {
            // Removes the object at url from the current bucket; if no client has been created
            // yet, nothing happens.
            cos.DeleteFile(BUCKET_NAME, url);
        }
    }
}
