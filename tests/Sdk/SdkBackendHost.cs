// Test helper: runs the SDK back-end stand-in (stubs/servers/SdkBackend) once for the test run,
// points the SDK at it through SDK_BASE_URL, and collects the engine log the SDK writes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;

namespace Tests.Sdk
{
    public static class SdkBackendHost
    {
        static Process s_Process;
        static readonly List<string> s_Log = new List<string>();

        public static void EnsureStarted()
        {
            if (s_Process != null) return;
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "Program.sln"))) root = Path.GetDirectoryName(root);
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var psi = new ProcessStartInfo("dotnet", "run --project \"" + Path.Combine(root, "stubs", "servers", "SdkBackend") + "\" -- " + port)
            {
                RedirectStandardOutput = true,
                RedirectStandardInput = true,
                UseShellExecute = false,
            };
            s_Process = Process.Start(psi);
            AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { s_Process.Kill(true); } catch (Exception) { } };
            string baseUrl = s_Process.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("SDK_BASE_URL", baseUrl);
            Application.logMessageReceived += (text, stack, type) => { lock (s_Log) s_Log.Add(text); };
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
