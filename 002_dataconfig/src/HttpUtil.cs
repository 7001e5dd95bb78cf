using System;
using System.Net.Http;
using System.Text;

/// <summary>
/// Blocking HTTP calls for the SDK and version checks. The bool each call gives back is true when
/// the request failed (no answer, error status or time-out) and false when the body was read.
/// </summary>
public partial class HttpUtil
{
    private static readonly HttpUtil instance = new HttpUtil();
    private static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

    public static HttpUtil Instance
    {
        get { return instance; }
    }

    public string RequestSyncByGet(string url, out bool failed)
    {
        return Send(new HttpRequestMessage(HttpMethod.Get, url), out failed);
    }

    /// <summary>customParams (k=v&amp;...) are added to the query of url.</summary>
    public string RequestSyncByGet(string url, string customParams, out bool failed)
    {
        if (!string.IsNullOrEmpty(customParams))
            url += (url.Contains("?") ? "&" : "?") + customParams;
        return RequestSyncByGet(url, out failed);
    }

    /// <summary>Posts data (k=v&amp;... form text) to url.</summary>
    public string RequestSync(string url, string data, ref bool failed)
    {
        var msg = new HttpRequestMessage(HttpMethod.Post, url);
        msg.Content = new StringContent(data ?? "", Encoding.UTF8, "application/x-www-form-urlencoded");
        return Send(msg, out failed);
    }

    private static string Send(HttpRequestMessage msg, out bool failed)
    {
        try
        {
            using (HttpResponseMessage resp = client.SendAsync(msg).GetAwaiter().GetResult())
            {
                string body = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                failed = !resp.IsSuccessStatusCode;
                return body;
            }
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogWarning("HttpUtil " + msg.RequestUri + ": " + e.Message);
            failed = true;
            return "";
        }
    }
}
