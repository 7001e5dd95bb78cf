//CPU核心数
public class CPUCountParameter : Parameter
{
    public CPUCountParameter()
    {
        mType = ParameterType.CPU_COUNT;
        // The base constructor has already loaded mLevels through the overridden InitLevelData, so
        // this lookup uses the core-count table.
        mScore = ComputeValue(HardwareInfo.GetCPUCount());
    }

    public override float GetScore()
    {
        return mScore;
    }

    protected override void InitLevelData()
    {
        mLevels = RatingBinData.GetCpuCountArray();
    }
}
