namespace dataconfig
{
    /// <summary>
    /// Map kinds of the level table (LevelConfig.MapType, an int column, so the kinds are int
    /// constants). NETWORK_SERVER, the server-run network map, is 2 by guess: no table fixes it.
    /// </summary>
    public static class MapData
    {
        public static class E_MapType
        {
            public const int NETWORK_SERVER = 2;
        }
    }
}
