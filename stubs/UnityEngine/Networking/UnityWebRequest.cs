// Stand-in for UnityEngine.Networking.UnityWebRequest (Unity engine): the transfer runs on
// HttpClient; its result is handed to the frame loop (EngineLoop.Post), so every state change the
// game reads happens on the main thread, as in Unity.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine.StandIn;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        static readonly HttpClient s_Client = new HttpClient { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

        byte[] m_Body;
        string m_ContentType;
        bool m_Done;

        public string url { get; set; }
        public string method { get; set; }
        /// <summary>Seconds; 0 means no limit.</summary>
        public int timeout { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isDone { get { return m_Done; } }
        public bool isNetworkError { get; private set; }
        public bool isHttpError { get { return responseCode >= 400; } }
        public DownloadHandler downloadHandler { get; set; } = new DownloadHandler();

        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, "GET"); }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            var r = new UnityWebRequest(uri, "POST");
            r.m_Body = formData.data;
            // The content type is fixed to url-encoded in this stub, whereas Unity takes it from
            // the form's headers, which switch to multipart/form-data once the form holds binary
            // fields.
            r.m_ContentType = "application/x-www-form-urlencoded";
            return r;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var op = new UnityWebRequestAsyncOperation { webRequest = this };
            var msg = new HttpRequestMessage(new HttpMethod(method), url);
            if (m_Body != null)
            {
                msg.Content = new ByteArrayContent(m_Body);
                msg.Content.Headers.TryAddWithoutValidation("Content-Type", m_ContentType);
            }
            var cts = timeout > 0 ? new System.Threading.CancellationTokenSource(TimeSpan.FromSeconds(timeout)) : new System.Threading.CancellationTokenSource();
            Task.Run(async () =>
            {
                long code = 0; byte[] body = null; string err = null; bool netErr = false;
                try
                {
                    using (HttpResponseMessage resp = await s_Client.SendAsync(msg, cts.Token))
                    {
                        code = (long)resp.StatusCode;
                        body = await resp.Content.ReadAsByteArrayAsync(cts.Token);
                        if (code >= 400) err = "HTTP/1.1 " + code + " " + resp.ReasonPhrase;
                    }
                }
                catch (OperationCanceledException) { netErr = true; err = "Request timeout"; }
                catch (Exception e) { netErr = true; err = e is HttpRequestException ? "Cannot connect to destination host" : e.Message; }
                EngineLoop.Post(() =>
                {
                    responseCode = code;
                    downloadHandler.m_Data = body;
                    error = err;
                    isNetworkError = netErr;
                    m_Done = true;
                    op.Finish();
                });
            });
            return op;
        }

        /// <summary>
        /// Empty in this stub, so nothing is released and a transfer still running goes on to
        /// completion, unlike Unity, where Dispose frees the request's native resources and, by
        /// default, its download handler.
        /// </summary>
        public void Dispose() { }
    }
}
