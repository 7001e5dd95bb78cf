/// <summary>The timed stages TimeCostLog measures by key (begin/end pairs).</summary>
public enum eTimeCost
{
    eChangePart,
    eLoadingScene,
    ePreLoadCalcMonsterData,
    eSyncAsset,
}
