using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;

/// <summary>
/// Members the Lua wrap calls that this version of the class lacks: posts that don't block the
/// caller, a GET whose state (RequestMsg) carries the answer to a Lua callback, and a post with a
/// chosen content type.
/// </summary>
public partial class HttpUtil
{
    /// <summary>Posts data (k=v&amp;... form text) to url on a worker thread; the answer is dropped.</summary>
    public void StartHttpPostAsync(string url, string data)
    {
        Loom.RunAsync(() => { bool failed = false; RequestSync(url, data, ref failed); });
    }

    /// <summary>Coroutine: posts data to url on a worker thread and ends when the answer is in.</summary>
    public IEnumerator HttpPost(string url, string data)
    {
        bool done = false;
        Loom.RunAsync(() => { bool failed = false; RequestSync(url, data, ref failed); done = true; });
        while (!done)
            yield return null;
    }

    /// <summary>
    /// GETs url on a worker thread through state.request (so state.Abort stops it), appends the body
    /// to state.requestData and, on the main thread, calls state.cb with the body ("" on failure).
    /// </summary>
    public void RequestAsync(string url, RequestMsg state)
    {
        state.request = (HttpWebRequest)WebRequest.Create(url);
        Loom.RunAsync(() =>
        {
            try
            {
                state.response = (HttpWebResponse)state.request.GetResponse();
                state.streamResponse = state.response.GetResponseStream();
                state.requestData.Append(new StreamReader(state.streamResponse, Encoding.UTF8).ReadToEnd());
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogWarning("HttpUtil " + url + ": " + e.Message);
            }
            Loom.QueueOnMainThread(() =>
            {
                if (state.cb == null) return;
                state.cb.BeginPCall();
                state.cb.Push(state.requestData.ToString());
                state.cb.PCall();
                state.cb.EndPCall();
            });
        });
    }

    /// <summary>As RequestSync, with the body sent under the content type given (e.g. application/json).</summary>
    public string RequestSyncByType(string url, string data, string type, ref bool failed)
    {
        var msg = new HttpRequestMessage(HttpMethod.Post, url);
        msg.Content = new StringContent(data ?? "", Encoding.UTF8, type);
        return Send(msg, out failed);
    }
}
