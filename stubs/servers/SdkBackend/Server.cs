// Stand-in for the SDK's back end (the service behind BackendClient's base address): sign-in, guest,
// token, tracking, feedback and billing requests, on 127.0.0.1 only. It knows only the accounts it
// is told of (sign-up and guest requests, AddAccount, or the setting SDK_ACCOUNTS read at Start:
// "email:password,email:password"), and answers every payment unpaid. Its path "pc/" is the PC
// platform service's stand-in (PcPlatform).
//
// Wire format, as the SDK's BackendClient and SdkRequest build it: a url-encoded form POST with one
// field (random name) whose value is the base64 of a JSON object carrying "event" and the event's
// fields; the reply body is the base64 of {"resultCode":..,"message":..,"data":{..}}.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace SdkBackend
{
    public class Server
    {
        public const int Ok = 200;
        public const int WrongCredentials = 40001;
        public const int AccountExists = 40002;
        public const int BadToken = 40003;
        public const int BadEmail = 40004;
        public const int Unpaid = 40201;
        public const int UnknownEvent = 40400;

        readonly object m_Lock = new object();
        readonly Dictionary<string, Account> m_ByEmail = new Dictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Account> m_ById = new Dictionary<string, Account>();
        readonly List<JsonObject> m_Events = new List<JsonObject>();
        readonly List<JsonObject> m_Feedback = new List<JsonObject>();
        HttpListener m_Listener;
        int m_NextId = 100001;

        /// <summary>The PC platform service, under BaseUrl + "pc/" (the game's SDK_PC_URL setting).</summary>
        public PcPlatform Pc { get; private set; }

        public int Port { get; private set; }
        /// <summary>The base address to give the SDK (its SDK_BASE_URL setting).</summary>
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }

        public void Start(int port)
        {
            Port = port;
            Pc = new PcPlatform(BaseUrl + "pc/");
            foreach (string entry in (Environment.GetEnvironmentVariable("SDK_ACCOUNTS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                int colon = entry.IndexOf(':');
                if (colon > 0) AddAccount(entry.Substring(0, colon).Trim(), entry.Substring(colon + 1));
            }
            m_Listener = new HttpListener();
            m_Listener.Prefixes.Add(BaseUrl);
            m_Listener.Start();
            Task.Run(Loop);
        }

        public void Stop()
        {
            try { m_Listener?.Close(); } catch (Exception) { }
            m_Listener = null;
        }

        /// <summary>Registers an account, as a sign-up request would; the password is given plain.</summary>
        public Account AddAccount(string email, string password)
        {
            lock (m_Lock) return Register(email, Md5(password), false);
        }

        /// <summary>Every request received, in order (each is the JSON object the SDK sent).</summary>
        public List<JsonObject> Events { get { lock (m_Lock) return new List<JsonObject>(m_Events); } }

        async Task Loop()
        {
            HttpListener listener = m_Listener;
            while (listener != null && listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            if (ctx.Request.Url.AbsolutePath.StartsWith("/pc/"))
            {
                Pc.Serve(ctx, ctx.Request.Url.AbsolutePath.Substring(4));
                return;
            }
            JsonObject reply;
            try
            {
                string form;
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) form = r.ReadToEnd();
                reply = Handle(ReadRequest(form));
            }
            catch (Exception e)
            {
                reply = Reply(400, "bad request: " + e.Message, null);
            }
            byte[] body = Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(reply.ToJsonString())));
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = "text/plain";
            ctx.Response.ContentLength64 = body.Length;
            ctx.Response.OutputStream.Write(body, 0, body.Length);
            ctx.Response.Close();
        }

        static JsonObject ReadRequest(string form)
        {
            int eq = form.IndexOf('=');
            string value = Uri.UnescapeDataString((eq < 0 ? "" : form.Substring(eq + 1)).Replace('+', ' '));
            return JsonNode.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(value))).AsObject();
        }

        static string Field(JsonObject req, string key)
        {
            return req.TryGetPropertyValue(key, out JsonNode n) && n != null ? n.ToString() : "";
        }

        JsonObject Handle(JsonObject req)
        {
            string ev = Field(req, "event");
            lock (m_Lock)
            {
                m_Events.Add(req);
                switch (ev)
                {
                    case "signup":
                        {
                            string email = Field(req, "email");
                            if (!email.Contains("@")) return Reply(BadEmail, "invalid email", null);
                            if (m_ByEmail.ContainsKey(email)) return Reply(AccountExists, "account already exists", null);
                            return Session(Register(email, Field(req, "password"), false));
                        }
                    case "signin":
                        {
                            if (!m_ByEmail.TryGetValue(Field(req, "email"), out Account a) || a.PasswordHash != Field(req, "password"))
                                return Reply(WrongCredentials, "wrong email or password", null);
                            a.Token = NewToken();
                            return Session(a);
                        }
                    case "guest":
                        return Session(Register(null, null, true));
                    case "token":
                        {
                            if (!m_ById.TryGetValue(Field(req, "accountId"), out Account a) || a.Token != Field(req, "token"))
                                return Reply(BadToken, "token not valid", null);
                            return Session(a);
                        }
                    case "online":
                        return Reply(Ok, "ok", new JsonObject { ["interval"] = 120 });
                    case "feedback":
                        {
                            var entry = new JsonObject { ["accountId"] = Field(req, "accountId"), ["area"] = Field(req, "area") };
                            m_Feedback.Add(entry);
                            return Reply(Ok, "ok", new JsonObject { ["url"] = BaseUrl + "feedback/" + m_Feedback.Count });
                        }
                    case "tpp":
                    case "trade-id":
                    case "google-play-verify":
                        return Reply(Unpaid, "unpaid", new JsonObject { ["status"] = "unpaid" });
                    default:
                        if (ev.StartsWith("tracking-")) return Reply(Ok, "ok", null);
                        return Reply(UnknownEvent, "unknown event " + ev, null);
                }
            }
        }

        Account Register(string email, string passwordHash, bool guest)
        {
            var a = new Account { AccountId = (m_NextId++).ToString(), Email = email, PasswordHash = passwordHash, Token = NewToken(), IsGuest = guest };
            if (email != null) m_ByEmail[email] = a;
            m_ById[a.AccountId] = a;
            return a;
        }

        static JsonObject Session(Account a)
        {
            return Reply(Ok, "ok", new JsonObject { ["accountId"] = a.AccountId, ["token"] = a.Token, ["email"] = a.Email ?? "", ["isRegister"] = a.IsGuest ? 0 : 1 });
        }

        static JsonObject Reply(int code, string message, JsonObject data)
        {
            return new JsonObject { ["resultCode"] = code, ["message"] = message, ["data"] = data ?? new JsonObject() };
        }

        static string NewToken() { return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(); }

        static string Md5(string s) { return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(s))).ToLowerInvariant(); }
    }
}
