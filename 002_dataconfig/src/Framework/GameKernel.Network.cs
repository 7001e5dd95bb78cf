using System;
using Network;

namespace Framework
{
    /// <summary>
    /// The kernel's piece of the network part: the network engine, and the connect of its game
    /// channel to the game server that the GAME_SERVER_ADDR setting ("host:port") names.
    /// </summary>
    public partial class GameKernel
    {
        public static NetEngine GetNetEngine()
        {
            return GetOrCreate(() =>
            {
                NetEngine engine = NetEngine.Instance;
                engine.Initialize();
                return engine;
            });
        }

        /// <summary>
        /// Connects the game channel the way the login scripts do with the server they picked, to
        /// the address in GAME_SERVER_ADDR. False when the setting is missing or not host:port.
        /// </summary>
        public static bool ConnectGameServer()
        {
            string addr = Environment.GetEnvironmentVariable("GAME_SERVER_ADDR");
            if (string.IsNullOrEmpty(addr))
            {
                return false;
            }
            int colon = addr.LastIndexOf(':');
            int port;
            if (colon <= 0 || !int.TryParse(addr.Substring(colon + 1), out port))
            {
                return false;
            }
            return GetNetEngine().GetGameChnl().Connect(addr.Substring(0, colon), port);
        }
    }
}
