// Runs the SDK back-end stand-in on its own: dotnet run --project stubs/servers/SdkBackend -- [port]
// (port also from SDK_BACKEND_PORT; default 8790). Prints its base address and runs until
// standard input closes.
using System;

namespace SdkBackend
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string p = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("SDK_BACKEND_PORT");
            var server = new Server();
            server.Start(string.IsNullOrEmpty(p) ? 8790 : int.Parse(p));
            Console.WriteLine(server.BaseUrl);
            Console.Out.Flush();
            while (Console.In.ReadLine() != null) { }
            server.Stop();
        }
    }
}
