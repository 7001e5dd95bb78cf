/*
 * Posts feedback JSON to a URL and reports the result to a Lua function, through one lazily
 * created shared instance. It also returns the local IP as supplied by the hardware manager.
 */
using System;
using System.Text;
using System.Net;
using Framework;
using LuaInterface;

public class FeedbackTool
{
    static FeedbackTool _feedbackTool;
    public static FeedbackTool GetInstance()
    {
        if (_feedbackTool == null)
        {
            _feedbackTool = new FeedbackTool();
        }

        return _feedbackTool;
    }

	/// <summary>
	/// 提交反馈信息
	/// </summary>
	/// <param name="callbackfunc">lua回调函数</param>
	public void UploadFeedbackInfo(string url, string jsonData, LuaFunction callbackfunc)
	{
		try
		{
			// If jsonData is null, GetBytes throws, and Lua receives false plus the exception
			// message.
			byte[] payload = Encoding.UTF8.GetBytes(jsonData);
			WebClient http = new WebClient();
			http.Headers.Add("Content-Type", "application/json");
			http.Headers.Add("ContentLength", jsonData.Length.ToString());

			// UploadData blocks the calling thread until the server answers or the request fails.
			byte[] responseData = http.UploadData(url, "POST", payload);
			string response = Encoding.UTF8.GetString(responseData);

			// Any response containing the character 0 counts as success. An empty reply, or one
			// without that character, invokes no callback at all.
			if (!string.IsNullOrEmpty(response) && response.Contains("0"))
			{
				if (callbackfunc != null)
				{
					callbackfunc.BeginPCall();
					callbackfunc.Push(true);
					callbackfunc.Push(response);
					callbackfunc.PCall();
					callbackfunc.EndPCall();
				}
			}
		}
		catch (Exception ex)
		{
			if (callbackfunc != null)
			{
				callbackfunc.BeginPCall();
				callbackfunc.Push(false);
				callbackfunc.Push(ex.Message);
				callbackfunc.PCall();
				callbackfunc.EndPCall();
			}

		}
	}

	/// <summary>
	/// 获得本机IP地址
	/// </summary>
	public string GetIpAdress()
	{
		return GameKernel.GetHardwareMgr().GetIp();
	}
}
