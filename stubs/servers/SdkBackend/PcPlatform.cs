// Stand-in for the PC platform service the game's PC build asks (PlatformWindows and
// PlatformWindows_RENLEVEL), served by the SDK back-end stand-in's listener under "pc/". Its root
// (the game's BaseUrlInPc, setting SDK_PC_URL) answers the init request with the addresses of the
// other parts, all on this machine: the gateway ("gateway", the game server GAME_SERVER_ADDR
// names), the login notice ("notice"), order creation ("order", a new order id per order) and the
// feedback page ("feedback"). Replies are plain JSON; requests are kept in Requests.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using System.Web;

namespace SdkBackend
{
    public class PcPlatform
    {
        readonly object m_Lock = new object();
        readonly List<string> m_Requests = new List<string>();
        readonly string m_BaseUrl;
        readonly long m_OpenTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        int m_NextOrder = 1;

        public PcPlatform(string baseUrl)
        {
            m_BaseUrl = baseUrl;
        }

        /// <summary>Every request received, in order: its part ("init", "gateway", ...) and its fields.</summary>
        public List<string> Requests { get { lock (m_Lock) return new List<string>(m_Requests); } }

        /// <summary>Answers a request whose path lies under the service's base address; part is the rest of the path.</summary>
        public void Serve(HttpListenerContext ctx, string part)
        {
            NameValueCollection q = ctx.Request.QueryString;
            if (ctx.Request.HttpMethod == "POST")
            {
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) q = HttpUtility.ParseQueryString(r.ReadToEnd());
            }
            string channel = q["channel_id"] ?? "";
            lock (m_Lock) m_Requests.Add((part == "" ? "init" : part) + " " + string.Join("&", Array.ConvertAll(q.AllKeys, k => k + "=" + q[k])));
            string body;
            int status = 200;
            switch (part)
            {
                case "":
                    body = channel == "" ? Fail("no channel_id") : new JsonObject
                    {
                        ["status"] = "0",
                        ["data"] = new JsonObject
                        {
                            ["gate_way_url"] = m_BaseUrl + "gateway",
                            ["login_notice_url"] = m_BaseUrl + "notice",
                            ["generate_order_url"] = m_BaseUrl + "order",
                            ["feedback_url"] = m_BaseUrl + "feedback?channel_id=" + channel,
                            ["web_pay"] = "",
                            ["is_sandbox"] = "1",
                            ["pay_notify_env"] = "sandbox",
                            ["first_open_server_time"] = m_OpenTime.ToString(),
                        }
                    }.ToJsonString();
                    break;
                case "gateway":
                    body = Gateway(channel);
                    break;
                case "notice":
                    body = new JsonObject { ["status"] = "0", ["data"] = new JsonArray() }.ToJsonString();
                    break;
                case "order":
                    body = Order(q);
                    break;
                case "feedback":
                    ctx.Response.ContentType = "text/html";
                    body = "<html><body>Feedback for " + WebUtility.HtmlEncode(channel) + "</body></html>";
                    break;
                default:
                    status = 404;
                    body = Fail("unknown path " + part);
                    break;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        /// <summary>The game server for the channel: the one GAME_SERVER_ADDR (host:port) names.</summary>
        static string Gateway(string channel)
        {
            string addr = Environment.GetEnvironmentVariable("GAME_SERVER_ADDR");
            int colon = addr == null ? -1 : addr.LastIndexOf(':');
            if (channel == "" || colon < 0) return Fail(channel == "" ? "no channel_id" : "no game server");
            string host = addr.Substring(0, colon);
            int port = int.Parse(addr.Substring(colon + 1));
            var server = new JsonObject { ["id"] = 1, ["name"] = channel + "-1", ["host"] = host, ["port"] = port, ["state"] = 0 };
            return new JsonObject
            {
                ["status"] = 0,
                ["data"] = new JsonObject
                {
                    ["host"] = host,
                    ["port"] = port,
                    ["resource_url"] = Environment.GetEnvironmentVariable("GAME_CDN_URL") ?? "",
                    ["server_list"] = new JsonArray(server),
                    ["area_id"] = 1,
                }
            }.ToJsonString();
        }

        string Order(NameValueCollection q)
        {
            foreach (string key in new[] { "account_id", "item_id", "amount", "channel_id" })
            {
                if (string.IsNullOrEmpty(q[key])) return Fail("no " + key);
            }
            string id;
            lock (m_Lock) id = q["channel_id"] + DateTime.UtcNow.ToString("yyyyMMdd") + (m_NextOrder++).ToString("D6");
            return new JsonObject
            {
                ["status"] = "0",
                ["data"] = new JsonObject { ["order_id"] = id, ["item_id"] = q["item_id"], ["amount"] = q["amount"], ["account_id"] = q["account_id"] }
            }.ToJsonString();
        }

        /// <summary>A refusal carries no "data", so the game reads no value from it.</summary>
        static string Fail(string message)
        {
            return new JsonObject { ["status"] = "1", ["message"] = message }.ToJsonString();
        }
    }
}
