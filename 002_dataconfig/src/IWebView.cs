/// <summary>
/// A platform web view that WebViewManager hands page loads to: opens url with the given parameter
/// string.
/// </summary>
public interface IWebView
{
    void Load(string url, string param);
}
