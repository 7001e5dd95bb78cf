/*
 * Uploads image and audio data to an HTTP endpoint as hand-built multipart/form-data POSTs. Each
 * upload writes the Lua parameters as text fields, then one file part, then the closing boundary,
 * all on the calling thread; only the wait for the response moves to a Loom background thread. The
 * JSON reply becomes a Lua callback on the main thread. Status 0 pushes the status, file url and
 * business_type, any other status pushes only the status, and a failed request calls back with no
 * arguments. Image URLs are resized through a name suffix, and DeleteFile does nothing.
 */
using System;
using System.IO;
using System.Net;
using LuaInterface;
using System.Text;
using LitJson;

public class SourceSiteService : CloudServiceBase
{
    private void HttpUploadPhoto(string url, LuaTable parms, RequestMsg curUploadRequestState)
    {
        string boundary = "----WebKitFormBoundary6TAB8KxvuJTZYfUn";
        //分界线  
        byte[] boundarybytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
        // An earlier request on the same state object is cancelled before a new one replaces it.
        if (curUploadRequestState.request != null)
        {
            curUploadRequestState.request.Abort();
            curUploadRequestState.request = null;
        }
        curUploadRequestState.request = System.Net.WebRequest.Create(url) as HttpWebRequest;
        curUploadRequestState.request.ContentType = "multipart/form-data; boundary=" + boundary;
        curUploadRequestState.request.Method = "POST";
        curUploadRequestState.request.KeepAlive = true;
        curUploadRequestState.request.Credentials = System.Net.CredentialCache.DefaultCredentials;
        // GetRequestStream is synchronous, so the whole body is written from the calling thread
        // before the method returns.
        Stream stream = curUploadRequestState.request.GetRequestStream();

        string datastring = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
        if (parms != null)
        {
            LuaDictTable dict = parms.ToDictTable();
            // The Lua table is released once it has been converted, so the caller must not use
            // parms after this call.
            parms.Dispose();
            System.Collections.Generic.IEnumerator<System.Collections.DictionaryEntry> enumerator = dict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                stream.Write(boundarybytes, 0, boundarybytes.Length);
                // Each field becomes a Content-Disposition header naming the key, then a blank
                // line, then the value as text; keys and values both go through ToString.
                string formitem = string.Format(datastring, enumerator.Current.Key.ToString(), enumerator.Current.Value.ToString());
                byte[] formitembytes = System.Text.Encoding.UTF8.GetBytes(formitem);
                stream.Write(formitembytes, 0, formitembytes.Length);
            }
            enumerator.Dispose();
            dict.Dispose();
        }

        stream.Write(boundarybytes, 0, boundarybytes.Length);
        //写图片数据头  
        string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
        // The form field is always named file, and the file name is the url's hash code with a
        // .jpg ending.
        string header = string.Format(headerTemplate, "file", url.GetHashCode() + ".jpg", "image/jpeg");
        byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(header);
        stream.Write(headerbytes, 0, headerbytes.Length);

        //写图片数据  
        MemoryStream fileStream = new MemoryStream(curUploadRequestState.imageBuffer);
        int bytesRead = 0;
        // The MemoryStream wraps imageBuffer itself and reads back into it, so the first Read
        // returns the whole buffer and the second returns 0.
        while ((bytesRead = fileStream.Read(curUploadRequestState.imageBuffer, 0, curUploadRequestState.imageBuffer.Length)) != 0)
        {
            stream.Write(curUploadRequestState.imageBuffer, 0, bytesRead);
        }
        fileStream.Close();
        //写结尾  
        byte[] endbytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
        stream.Write(endbytes, 0, endbytes.Length);
        // Closing the request stream marks the body complete before the response is requested.
        stream.Close();

        Loom.RunAsync(() =>
          {
              string str;
              try
              {
                  // The reply is read on the Loom worker thread using the platform default
                  // encoding.
                  str = new StreamReader(((HttpWebResponse)curUploadRequestState.request.GetResponse()).GetResponseStream(), Encoding.Default).ReadToEnd();
              }
              catch (Exception)
              {
                  // A failure to get or read the response reports to Lua with no arguments, which
                  // the Lua side can tell apart from a status reply.
                  Loom.QueueOnMainThread(() =>
                  {
                      if (curUploadRequestState.cb != null)
                      {
                          curUploadRequestState.cb.BeginPCall();
                          curUploadRequestState.cb.PCall();
                          curUploadRequestState.cb.EndPCall();
                      }
                      curUploadRequestState.Abort();
                      curUploadRequestState = null;
                  });
                  return;
              }
              // The JSON is parsed on the worker thread. Status must be an integer, and when it is
              // 0, data must carry string url and business_type fields.
              JsonData jret = JsonMapper.ToObject(str);
              Loom.QueueOnMainThread(() =>
              {
                  int ret = (int)jret["status"];
                  if ((int)jret["status"] == 0)
                  {
                      JsonData data = jret["data"];
                      string file_url = (string)data["url"];
                      string business_type = (string)data["business_type"];

                      if (curUploadRequestState.cb != null)
                      {
                          curUploadRequestState.cb.BeginPCall();
                          curUploadRequestState.cb.Push(ret);
                          curUploadRequestState.cb.Push(file_url);
                          curUploadRequestState.cb.Push(business_type);
                          curUploadRequestState.cb.PCall();
                          curUploadRequestState.cb.EndPCall();
                      }
                      // Abort on the finished request drops the connection once the callback has
                      // run.
                      curUploadRequestState.Abort();
                      curUploadRequestState = null;
                  }
                  else
                  {
                      if (curUploadRequestState.cb != null)
                      {
                          curUploadRequestState.cb.BeginPCall();
                          curUploadRequestState.cb.Push(ret);
                          curUploadRequestState.cb.PCall();
                          curUploadRequestState.cb.EndPCall();
                      }
                      curUploadRequestState.Abort();
                      curUploadRequestState = null;
                  }
              });
          });
    }

    public override void UploadImageFile(string remotePath, byte[] buffer, LuaTable parms, LuaFunction callbackfunc, RequestMsg curUploadRequestState)
    {
        if (curUploadRequestState != null)
        {
            curUploadRequestState = null;
        }
        // A new RequestMsg built from the arguments carries the buffer, the callback and the web
        // request for this upload.
        curUploadRequestState = new RequestMsg(remotePath, buffer, parms, callbackfunc);
        HttpUploadPhoto(remotePath, parms, curUploadRequestState);
    }

    public override void UploadAudioFile(string url, UnityEngine.AudioClip audioClip, LuaTable parms, LuaFunction callbackfunc)
    {
        // WavUtility turns the clip into WAV bytes, which become the file part with an audio/x-wav
        // type.
        byte[] data = WavUtility.FromAudioClip(audioClip);
        string boundary = "----WebKitFormBoundary6TAB8KxvuJTZYfUn";
        //分界线  
        byte[] boundarybytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "\r\n");
        Uri dUri = new Uri(url);
        HttpWebRequest request = System.Net.WebRequest.Create(dUri) as HttpWebRequest;
        if (request != null)
        {
            request.Abort();
            request = null;
        }
        // Here the request is a local variable captured by the response lambdas rather than kept
        // on a RequestMsg, so nothing outside this method can abort it.
        request = System.Net.WebRequest.Create(url) as HttpWebRequest;
        request.ContentType = "multipart/form-data; boundary=" + boundary;
        request.Method = "POST";
        request.KeepAlive = true;
        request.Credentials = System.Net.CredentialCache.DefaultCredentials;
        Stream stream = request.GetRequestStream();

        string datastring = "Content-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}";
        if (parms != null)
        {
            LuaDictTable dict = parms.ToDictTable();
            parms.Dispose();
            System.Collections.Generic.IEnumerator<System.Collections.DictionaryEntry> enumerator = dict.GetEnumerator();
            while (enumerator.MoveNext())
            {
                stream.Write(boundarybytes, 0, boundarybytes.Length);
                string formitem = string.Format(datastring, enumerator.Current.Key.ToString(), enumerator.Current.Value.ToString());
                byte[] formitembytes = System.Text.Encoding.UTF8.GetBytes(formitem);
                stream.Write(formitembytes, 0, formitembytes.Length);
            }
            enumerator.Dispose();
            dict.Dispose();
        }

        stream.Write(boundarybytes, 0, boundarybytes.Length);
        //写音频数据头  
        string headerTemplate = "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\nContent-Type: {2}\r\n\r\n";
        string header = string.Format(headerTemplate, "file", url.GetHashCode() + ".wav", "audio/x-wav");
        byte[] headerbytes = System.Text.Encoding.UTF8.GetBytes(header);
        stream.Write(headerbytes, 0, headerbytes.Length);

        //写音频数据  
        MemoryStream fileStream = new MemoryStream(data);
        int bytesRead = 0;
        // As in the image path, the MemoryStream reads its own array back in one pass.
        while ((bytesRead = fileStream.Read(data, 0, data.Length)) != 0)
        {
            stream.Write(data, 0, bytesRead);
        }
        fileStream.Close();
        //写结尾  
        byte[] endbytes = System.Text.Encoding.ASCII.GetBytes("\r\n--" + boundary + "--\r\n");
        stream.Write(endbytes, 0, endbytes.Length);
        stream.Close();

        Loom.RunAsync(() =>
        {
            string str;
            try
            {
                // Same flow as the image upload: a blocking read on the worker thread, then the
                // callback on the main thread.
                str = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream(), Encoding.Default).ReadToEnd();
            }
            catch (Exception)
            {
                Loom.QueueOnMainThread(() =>
                {
                    if (callbackfunc != null)
                    {
                        callbackfunc.BeginPCall();
                        callbackfunc.PCall();
                        callbackfunc.EndPCall();
                    }
                    request.Abort();
                    request = null;
                });
                return;
            }
            JsonData jret = JsonMapper.ToObject(str);
            Loom.QueueOnMainThread(() =>
            {
                int ret = (int)jret["status"];
                if ((int)jret["status"] == 0)
                {
                    JsonData data1 = jret["data"];
                    string file_url = (string)data1["url"];
                    string business_type = (string)data1["business_type"];

                    if (callbackfunc != null)
                    {
                        callbackfunc.BeginPCall();
                        callbackfunc.Push(ret);
                        callbackfunc.Push(file_url);
                        callbackfunc.Push(business_type);
                        callbackfunc.PCall();
                        callbackfunc.EndPCall();
                    }
                    request.Abort();
                    request = null;
                }
                else
                {
                    if (callbackfunc != null)
                    {
                        callbackfunc.BeginPCall();
                        callbackfunc.Push(ret);
                        callbackfunc.PCall();
                        callbackfunc.EndPCall();
                    }
                    request.Abort();
                    request = null;
                }
            });
        });
    }
    public override string FormatImageFileUrl(string url, int width, int height, int quality = 100)
    {
        // Inserts the size before .jpg and ignores quality. Example: a/b.jpg with 200 and 100
        // becomes a/b_200x100.jpg, and every .jpg in the url is changed the same way.
        return url.Replace(".jpg", "_" + width + "x" + height + ".jpg");
    }
    public override void DeleteFile(string url)
    {

    }
}
