/// <summary>
/// Signed request URLs: the query (every parameter but the old sign) plus one added parameter is
/// signed again the way HttpPostSignUtils signs posts.
/// </summary>
public partial class HttpUtil
{
    /// <summary>
    /// url with key=value added to its query and its sign parameter computed anew over the
    /// parameters.
    /// </summary>
    public static string GetCustomSignUrl(string url, string key, string value)
    {
        string baseUrl = url;
        string query = "";
        int q = url.IndexOf('?');
        if (q >= 0)
        {
            baseUrl = url.Substring(0, q);
            query = url.Substring(q + 1);
        }
        foreach (string pair in query.Split('&'))
        {
            if (pair.Length == 0) continue;
            int eq = pair.IndexOf('=');
            string k = eq >= 0 ? pair.Substring(0, eq) : pair;
            string v = eq >= 0 ? pair.Substring(eq + 1) : "";
            if (k == "sign") continue;
            HttpPostSignUtils.AppendKeyValue(k, v);
        }
        HttpPostSignUtils.AppendKeyValue(key, value);
        return baseUrl + "?" + HttpPostSignUtils.GetPostSignResult();
    }
}
