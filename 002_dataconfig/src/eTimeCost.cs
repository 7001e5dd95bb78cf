// Kinds of timed work that TimeCostLog.WiriteLog / WriteLog(id, kind, start) measure.
public enum eTimeCost
{
    eChangePart,
    eLoadingScene,
    ePreLoadCalcMonsterData,
    eSyncAsset,
}
