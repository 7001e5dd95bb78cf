/*
 * Holds the desktop lobby session for the Windows build. Init reads the open id, keys and
 * listening port from the process command line, and SetQQUrlInfo supplies the API domain, the
 * order URL and the sandbox flag. The info methods build signed GET requests (GetPublicParam, then
 * GetRequestUrl with an HMAC-SHA1 signature from ConstructSig) and cache each reply until asked to
 * update. GetGoodsTokenUrl instead posts an MD5-signed order and returns the url_params it gets
 * back. One shared instance is used through GetInstance, and Unit drops it so the next call starts
 * fresh.
 */
using LitJson;
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Web;
using System.Security.Cryptography;
using System.Text;

public class QQPlatformInfo
{
    /// <summary>
    /// Shared instance, created lazily by GetInstance and set back to null by Unit.
    /// </summary>
    private static QQPlatformInfo _instance;

    private string openId = "";
    private string openKey = "";
    private string pfKey = "";

    private string CommandLine;//启动命令行
    private string[] CommandLineArgs;//启动命令行参数
    /// <summary>
    /// Stays 0 unless a command-line argument starting with port carries digits.
    /// </summary>
    private int port;//QT监听端口
    /// <summary>
    /// This field and the response fields below act as caches: while one is empty, the next call
    /// fetches again.
    /// </summary>
    private string userInfo;//QQhttp协议返回的玩家数据
    private string isLogin;//QQhttp协议返回的是否登录
    private string multiInfo;//QQhttp协议返回的批量获取好友账号信息（IDIP）
    private string multiInfoIds;//批量获取好友账号信息对应的ids
    private string figure;//QQhttp协议返回的获取好友的平台账号信息
    private string blueVipInfo;//QQhttp协议返回的蓝钻信息
    /// <summary>
    /// Stays "0" until SetQQUrlInfo replaces it.
    /// </summary>
    private string isSandbox = "0";
    private bool canQuitGame = true;//是否可以退出游戏
    private string realNameInfo;//QQhttp协议返回的实名信息
    private string qq_game_order_url;//支付商品url
    /// <summary>
    /// Prefix for every GET API path, so SetQQUrlInfo must set it before any info request.
    /// </summary>
    private string qq_domain_name;//QQhttp协议基础url

    public static QQPlatformInfo GetInstance()
    {
        if (_instance == null)
        {
            _instance = new QQPlatformInfo();
        }
        return _instance;
    }

    public void Init()
    {
        InitCmdInfo();
    }

    /// <summary>
    /// Drops only the shared instance. The next GetInstance builds a new one with empty fields, so
    /// Init and SetQQUrlInfo have to run again.
    /// </summary>
    public void Unit()
    {
        _instance = null;
    }

    //初始化命令行参数
    private void InitCmdInfo()
    {
        //获取启动命令行
        CommandLine = Environment.CommandLine;
        //获取启动参数数组
        CommandLineArgs = Environment.GetCommandLineArgs();
        // An empty command line leaves every session value at its default.
        if (CommandLine == "")
        {
            return;
        }
        ReleaseLogger.Log("QQ大厅接入", LOGTYPE.Normal, "JalroDex", "启动命令行参数：" + CommandLine);
        for (int i = 0; i < CommandLineArgs.Length; i++)
        {
            // Every non-digit is removed, so "port=23456" gives 23456. An argument that starts
            // with port but holds no digits leaves an empty string, which int.Parse rejects with
            // an exception. A later port argument overwrites an earlier one.
            if (CommandLineArgs[i].StartsWith("port"))
            {
                string outStr = System.Text.RegularExpressions.Regex.Replace(CommandLineArgs[i], "[^0-9]+", "");
                port = int.Parse(outStr);
            }
            if (CommandLineArgs[i].StartsWith("id="))
            {
                // Regex.Replace removes every occurrence of id= in the argument, not only the
                // prefix, so "id=ABC" gives "ABC".
                openId = System.Text.RegularExpressions.Regex.Replace(CommandLineArgs[i], "id=", "");
            }
            if (CommandLineArgs[i].StartsWith("key="))
            {
                openKey = System.Text.RegularExpressions.Regex.Replace(CommandLineArgs[i], "key=", "");
            }
            // An argument starting with pfkey= does not start with key=, so only this branch reads
            // it.
            if (CommandLineArgs[i].StartsWith("pfkey="))
            {
                pfKey = System.Text.RegularExpressions.Regex.Replace(CommandLineArgs[i], "pfkey=", "");
            }
        }
        // Only logs when the port or the open id is missing; nothing else depends on this check.
        if (port == 0 || openId == "")
        {
            ReleaseLogger.Log("QQ大厅接入", LOGTYPE.Normal, "JalroDex", "未检查到openid和端口号! 请检查游戏是否配置了websocket启动");
            return;
        }
    }

    //缓存大厅qq相关 域名以及订单接口
    public void SetQQUrlInfo(string order, string domain, string sandbox)
    {
        // Must be called before the info requests and GetGoodsTokenUrl, which read these values.
        qq_game_order_url = order;
        qq_domain_name = domain;
        isSandbox = sandbox;
    }

    //获取openId
    public string GetOpenId()
    {
        return openId;
    }

    //获取openkey
    public string GetOpenKey()
    {
        return openKey;
    }

    //获取PfKey
    public string GetPfKey()
    {
        return pfKey;
    }
    //获取AppId
    public string GetAppId()
    {
        return "YOUR_APP_ID";
    }
    //获取AppKey
    public string GetAppKey()
    {
        return "YOUR_APP_KEY";
    }

    //获取GameID
    public string GetGameID()
    {
        return "YOUR_GAME_ID";
    }

    //获取WebSocket监听端口
    public int GetPort()
    {
        return port;
    }

    //获取是否沙盒环境
    public string GetIsSandbox()
    {
        return isSandbox;
    }

    //获取QQ玩家数据http协议
    public string GetInfo(bool update = false)
    {
        // Returns the cached reply unless update is true or nothing is cached yet. An empty reply
        // counts as nothing cached and is fetched again next time.
        if (!string.IsNullOrEmpty(userInfo) && !update)
        {
            return userInfo;
        }

        //http请求
        Dictionary<string, string> paramDic = GetPublicParam();
        string requestUrl = GetRequestUrl("/v3/user/get_info", paramDic);
        // Sends up to three requests and stops as soon as the call reports false. The last
        // response is cached either way.
        byte count = 3;
        bool isSuccess = true;
        while (count > 0)
        {
            --count;
            userInfo = HttpUtil.Instance.RequestSyncByGet(requestUrl, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }

        return userInfo;
    }

    //获取QQ是否登录的http协议
    public string GetIsLogin(bool update = false)
    {
        if (!string.IsNullOrEmpty(isLogin) && !update)
        {
            return isLogin;
        }

        //http请求
        Dictionary<string, string> paramDic = GetPublicParam();
        string requestUrl = GetRequestUrl("/v3/user/is_login", paramDic);
        byte count = 3;
        bool isSuccess = true;
        while (count > 0)
        {
            --count;
            isLogin = HttpUtil.Instance.RequestSyncByGet(requestUrl, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }
        return isLogin;
    }

    //获取QQ批量获取好友账号信息（IDIP）
    public string GetMultiInfo(string ids,bool update = false)
    {
        // The cache is reused only for the same ids string. multiInfoIds is set before the
        // request, so it names the ids of the latest attempt.
        if (!string.IsNullOrEmpty(multiInfo) && !update && ids == multiInfoIds)
        {
            return multiInfo;
        }

        //http请求
        Dictionary<string, string> paramDic = GetPublicParam();
        // ids goes in as given, without the percent-encoding the public parameters get.
        paramDic["ids"] = ids;
        multiInfoIds = ids;
        string requestUrl = GetRequestUrl("/v3/user/get_multi_info", paramDic);
        byte count = 3;
        bool isSuccess = true;
        while (count > 0)
        {
            --count;
            multiInfo = HttpUtil.Instance.RequestSyncByGet(requestUrl, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }
        return multiInfo;
    }

    //获取QQ获取好友的平台账号信息
    public string GetFigure(int flag = 2, bool update = false)
    {
        // The cached figure is returned whatever flag is passed, so pass update as true to fetch
        // with a different flag.
        if (!string.IsNullOrEmpty(figure) && !update)
        {
            return figure;
        }
        //http请求
        Dictionary<string, string> paramDic = GetPublicParam();
        paramDic["flag"] = flag.ToString();
        string requestUrl = GetRequestUrl("/v3/user/get_figure", paramDic);
        byte count = 3;
        bool isSuccess = true;
        while (count > 0)
        {
            --count;
            figure = HttpUtil.Instance.RequestSyncByGet(requestUrl, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }
        return figure;
    }

    //获取QQ蓝钻信息
    public string GetBlueVipInfo(bool update = false)
    {
        if (!string.IsNullOrEmpty(blueVipInfo) && !update)
        {
            return blueVipInfo;
        }

        //http请求
        Dictionary<string, string> paramDic = GetPublicParam();
        string requestUrl = GetRequestUrl("/v3/user/blue_vip_info", paramDic);

        byte count = 3;
        bool isSuccess = true;
        while (count > 0)
        {
            --count;
            blueVipInfo = HttpUtil.Instance.RequestSyncByGet(requestUrl, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }
        return blueVipInfo;
    }

    //获取QQ实名制信息
    public string GetRealNameInfo(bool update = false)
    {
        if (!string.IsNullOrEmpty(realNameInfo) && !update)
        {
            return realNameInfo;
        }

        //http请求
        Dictionary<string, string> paramDic = GetPublicParam();
        string requestUrl = GetRequestUrl("/v3/user/gameapi_real_name_query", paramDic);

        byte count = 3;
        bool isSuccess = true;
        while (count > 0)
        {
            --count;
            realNameInfo = HttpUtil.Instance.RequestSyncByGet(requestUrl, out isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }
        return realNameInfo;
    }

    //支付拉起网页
    public string GetGoodsTokenUrl(string gameInfoStr)
    {
        bool isSuccess = true;
        string result = string.Empty;
        string url_params = string.Empty;
        // gameInfoStr must hold os, roleId, goodId, accId, roleName, server_id, version,
        // productName, productDesc, goodIconUrl, channel_id, price and pay_notify_env.
        JsonData m_payInfoJson = JsonMapper.ToObject(gameInfoStr);

        Dictionary<string, string> paramsDic = new Dictionary<string, string>();
        paramsDic.Add("order_type", "1");
        paramsDic.Add("device", "windows");
        paramsDic.Add("xlcw_sdk_type", "38");
        paramsDic.Add("os", m_payInfoJson["os"].ToString());
        paramsDic.Add("role_id", m_payInfoJson["roleId"].ToString());
        paramsDic.Add("item_id", m_payInfoJson["goodId"].ToString());
        paramsDic.Add("account_id", m_payInfoJson["accId"].ToString());
        paramsDic.Add("role_name", m_payInfoJson["roleName"].ToString());
        paramsDic.Add("server_id", m_payInfoJson["server_id"].ToString());
        paramsDic.Add("game_version", m_payInfoJson["version"].ToString());
        paramsDic.Add("item_name", m_payInfoJson["productName"].ToString());
        paramsDic.Add("channel_id", m_payInfoJson["channel_id"].ToString());
        // price is read as an int and scaled two ways: amount uses ×100 and pay_item uses ×10. For
        // example, price 6 gives amount "600" and pay_item "goodId*60*1".
        paramsDic.Add("amount", ((int)m_payInfoJson["price"] * 100).ToString());
        paramsDic.Add("pay_notify_env", m_payInfoJson["pay_notify_env"].ToString());
        paramsDic.Add("sub_chan_merchant", "0");

        paramsDic.Add("open_id", GetOpenId());
        paramsDic.Add("game_id", GetGameID());
        paramsDic.Add("open_key", GetOpenKey());
        paramsDic.Add("app_id", GetAppId());
        paramsDic.Add("pf", "qqgame");
        paramsDic.Add("pf_key", GetPfKey());

        paramsDic.Add("ts", UtilTool.TimeStamp().ToString());
        paramsDic.Add("app_mode", "1");
        paramsDic.Add("pay_item", m_payInfoJson["goodId"].ToString() + "*" + ((int)m_payInfoJson["price"] * 10).ToString() + "*1");
        paramsDic.Add("goods_meta", m_payInfoJson["productName"].ToString() + "*" + m_payInfoJson["productDesc"].ToString());
        paramsDic.Add("goods_url", !String.IsNullOrEmpty(m_payInfoJson["goodIconUrl"].ToString()) ? m_payInfoJson["goodIconUrl"].ToString() : "");
        paramsDic.Add("zone_id", "0");

        // The ordinal sort of the keys fixes the order the signature covers. Each pair is written
        // as key=value& with raw values, a fixed app_secret pair is appended to a copy, and the
        // MD5 of that copy is added as sign. The posted body therefore holds the sorted pairs plus
        // sign, but not the secret.
        var list = paramsDic.Keys.ToDynList();
        list.Sort(string.CompareOrdinal);
        var sb = new StringBuilder();
        foreach (var item in list)
        {
            var s = paramsDic[item];
            sb.AppendFormat("{0}={1}&", item, s);
        }
        string tempStr = sb.ToString();
        tempStr += "app_secret=YOUR_APP_SECRET";
        tempStr = FileUtils.getStringMd5(tempStr);
        sb.AppendFormat("{0}={1}", "sign", tempStr);
        string content = sb.ToString();

        // Posts the form body to the order URL with up to three tries, using the same stop rule as
        // the GET requests.
        byte count = 3;
        while (count > 0)
        {
            --count;
            result = HttpUtil.Instance.RequestSync(qq_game_order_url, content, ref isSuccess);
            if (!isSuccess)
            {
                break;
            }
        }
        // url_params is read only when the flag ended false and the reply has a data object; every
        // other case returns an empty string.
        if (!isSuccess)
        {
            ReleaseLogger.Log("PC包初始化", LOGTYPE.Normal, "JalroDex", "requestInfo: " + result);
            JsonData resultJson = JsonMapper.ToObject(result);
            if (resultJson != null && ContainsKey(resultJson, "data"))
            {
                url_params = resultJson["data"]["url_params"].ToString();
            }
        }
        return url_params;
    }

    /// <summary>
    /// Parameters are written in dictionary enumeration order with their stored values, while the
    /// signature covers a sorted copy. sig is percent-encoded because Base64 output can contain +,
    /// / and =.
    /// </summary>
    private string GetRequestUrl(string url, Dictionary<string, string> paramsDic)
    {
        string baseUrl = qq_domain_name + url;
        string sig = ConstructSig(url, GetAppKey(), paramsDic);
        StringBuilder sb = new StringBuilder();
        sb.Append(baseUrl).Append("?");
        foreach (var item in paramsDic)
        {
            sb.Append(item.Key);
            sb.Append("=");
            sb.Append(item.Value);
            sb.Append("&");
        }
        sb.Append("sig");
        sb.Append("=");
        sb.Append(UrlEncode(sig));
        return sb.ToString();
    }

    /// <summary>
    /// The values are percent-encoded here, so ConstructOriStr encodes them a second time when it
    /// builds the signature source.
    /// </summary>
    private Dictionary<string, string> GetPublicParam()
    {
        Dictionary<string, string> paramsDic = new Dictionary<string, string>()
        {
            { "openid", UrlEncode(GetOpenId()) },
            { "openkey", UrlEncode(GetOpenKey()) },
            { "appid", UrlEncode(GetAppId()) },
            { "pf", UrlEncode("qqgame") },
            { "charset", UrlEncode("utf-8") }
        };
        return paramsDic;
    }

    private string ConstructSig(string url, string appkey, Dictionary<string, string> paramDic)
    {
        // The signature is an HMAC-SHA1 of the source string, keyed with the app key plus an
        // ampersand, then Base64 encoded.
        string oriStr = ConstructOriStr(url, paramDic);
        string key = ConstructKey(appkey);
        return HmacSha1(key, oriStr);
    }

    private string ConstructOriStr(string url, Dictionary<string, string> paramDic)
    {
        // For example, /v3/user/get_info becomes %2Fv3%2Fuser%2Fget_info. The result is
        // GET&path&params, and the sorted k=v&k=v string is encoded as one piece, so the & and =
        // inside it become %26 and %3D.
        string encodeStr = UrlEncode(url);
        List<string> list = paramDic.Keys.ToDynList();
        list.Sort(string.CompareOrdinal);
        var sb = new StringBuilder();
        for (int i = 0; i < list.Count; i++)
        {
            if (i == list.Count - 1)
            {
                sb.AppendFormat("{0}={1}", list[i], paramDic[list[i]]);
            }
            else
            {
                sb.AppendFormat("{0}={1}&", list[i], paramDic[list[i]]);
            }
        }
        string str = UrlEncode(sb.ToString());
        return string.Format("GET&{0}&{1}", encodeStr, str);
    }

    private string ConstructKey(string appkey)
    {
        return string.Format("{0}&", appkey);
    }

    private string HmacSha1(string key, string oriStr)
    {
        // Both key and text are turned into ASCII bytes; the source string is already
        // percent-encoded by ConstructOriStr.
        byte[] bytes = System.Text.Encoding.ASCII.GetBytes(key);
        HMACSHA1 myhmacsha1 = new HMACSHA1(bytes);
        byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(oriStr);
        byte[] hashValue = myhmacsha1.ComputeHash(byteArray);
        return System.Convert.ToBase64String(hashValue);
    }

    public string UrlEncode(string str)
    {
        // Null and empty strings come back unchanged.
        if (string.IsNullOrEmpty(str))
        {
            return str;
        }

        var sb = new StringBuilder();
        foreach (var t in str)
        {
            // Each character is encoded on its own. A result longer than one character is an
            // escape and is upper-cased, so / gives %2f and then %2F; characters the library
            // leaves alone are copied as they are.
            if (HttpUtility.UrlEncode(t.ToString()).Length > 1)
            {
                sb.Append(HttpUtility.UrlEncode(t.ToString()).ToUpper());
            }
            else
            {
                sb.Append(t);
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Same key test as in PlatformWindows: the node should be a JSON object.
    /// </summary>
    private bool ContainsKey(JsonData jsonData, string name)
    {
        if (((System.Collections.IDictionary)jsonData).Contains(name))
        {
            return true;
        }
        return false;
    }

    //设置是否可以退出游戏
    public void SetIsCanQuitGame(bool isCan)
    {
        // Stored flag that GetIsCanQuitGame returns; it starts as true.
        this.canQuitGame = isCan;
    }

    //获取是否可以退出游戏
    public bool GetIsCanQuitGame()
    {
        return this.canQuitGame;
    }
}
