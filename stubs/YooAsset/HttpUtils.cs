// Stand-in for YooAsset.HttpUtils (YooAsset): HTTP helpers. UploadFile posts the file as a multipart form
// ("file" field) and waits for the answer: true with the server's reply text in message on a success
// status, false with the status or the failure's text otherwise.
using System;
using System.IO;
using System.Net.Http;

namespace YooAsset
{
    public static class HttpUtils
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };

        public static bool UploadFile(string url, string filePath, out string message)
        {
            try
            {
                using (var content = new MultipartFormDataContent())
                using (var file = new ByteArrayContent(File.ReadAllBytes(filePath)))
                {
                    content.Add(file, "file", Path.GetFileName(filePath));
                    using (HttpResponseMessage response = s_Client.PostAsync(url, content).GetAwaiter().GetResult())
                    {
                        string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        if (response.IsSuccessStatusCode)
                        {
                            message = body;
                            return true;
                        }
                        message = (int)response.StatusCode + " " + response.ReasonPhrase + " " + body;
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                message = e.Message;
                return false;
            }
        }
    }
}
