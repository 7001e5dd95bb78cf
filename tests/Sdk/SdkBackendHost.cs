// Test helper: runs the SDK back-end stand-in (stubs/servers/SdkBackend) once for the test run,
// points the SDK and the game's PC platform at it through SDK_BASE_URL and SDK_PC_URL, and
// collects the engine log the SDK writes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

namespace Tests.Sdk
{
    public static class SdkBackendHost
    {
        static SdkBackend.Server s_Server;

        public static SdkBackend.Server Server { get { return s_Server; } }
        static readonly List<string> s_Log = new List<string>();
        static readonly List<string> s_History = new List<string>();

        public static void EnsureStarted()
        {
            if (s_Server != null) return;
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            s_Server = new SdkBackend.Server();
            s_Server.Start(port);
            Environment.SetEnvironmentVariable("SDK_BASE_URL", s_Server.BaseUrl);
            Environment.SetEnvironmentVariable("SDK_PC_URL", s_Server.BaseUrl + "pc/");
            Application.logMessageReceived += (text, stack, type) => { lock (s_Log) { s_Log.Add(text); s_History.Add(text); } };
        }

        /// <summary>Every log line written since the back end started.</summary>
        public static List<string> History()
        {
            lock (s_Log) return new List<string>(s_History);
        }

        /// <summary>Log lines written since the last call.</summary>
        public static List<string> TakeLog()
        {
            lock (s_Log)
            {
                var r = new List<string>(s_Log);
                s_Log.Clear();
                return r;
            }
        }
    }
}
