using System;
using System.IO;
using System.Reflection;

namespace Tests.Network
{
    /// <summary>
    /// Finds the game server stand-in (stubs/servers/GameServer): referenced by the test project,
    /// or else its build output in the checkout.
    /// </summary>
    public static class GameServerRef
    {
        public static dynamic Start()
        {
            Type type = Type.GetType("GameServer.GameServerHost, GameServer");
            if (type == null)
            {
                string dir = AppContext.BaseDirectory;
                while (dir != null && !File.Exists(Path.Combine(dir, "Program.sln")))
                    dir = Path.GetDirectoryName(dir);
                string dll = Path.Combine(dir, "stubs", "servers", "GameServer", "bin", "Debug", "net10.0", "GameServer.dll");
                type = Assembly.LoadFrom(dll).GetType("GameServer.GameServerHost");
            }
            dynamic server = Activator.CreateInstance(type);
            server.Start(0);
            return server;
        }
    }
}
