namespace NS_Battle
{
    /// <summary>Actor messages a buff sends to its owner: refresh the shown data, and the buff's layer changed (2217, the buff layer change event).</summary>
    public enum BattleMsgDefine
    {
        EMsgRefreshData = 2219,
        EMsgRefreshBuffLayer = 2217,
    }
}
