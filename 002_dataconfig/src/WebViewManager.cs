/*
 * Passes Load calls to the static webView; while it is null, Load does nothing.
 */
using UnityEngine;

/// <summary>
/// WebView管理器
/// </summary>
public class WebViewManager
{
	static IWebView webView=null;


	private WebViewManager()
	{

	}

	public static void Load(string url,string param)
	{
		if(webView != null)
		{
			webView.Load(url,param);
		}
	}

}
