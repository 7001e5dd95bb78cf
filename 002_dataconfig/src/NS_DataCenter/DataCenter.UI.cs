namespace NS_DataCenter
{
    /// <summary>
    /// The data center's piece for the UI: the server's open day, which Lua sets after login and
    /// the loading screen reads to pick its tips.
    /// </summary>
    public partial class DataCenter
    {
        /// <summary>Days since the server opened (0 until Lua reports it).</summary>
        public int Open_day { get; set; }
    }
}
