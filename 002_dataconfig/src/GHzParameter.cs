//CPU主频
public class GHzParameter : Parameter
{
    public GHzParameter()
    {
        mScore = -1;
        mType = ParameterType.CPU_FREQUENCY;
        // GetGPUHz returns the stored maximum core frequency, which is divided by 1,000,000 before
        // the table lookup, e.g. 2,000,000 becomes 2.
        mScore = ComputeValue(HardwareInfo.GetGPUHz() / 1000000.0f);
    }

    public override float GetScore()
    {
        return mScore;
    }

    protected override void InitLevelData()
    {
        mLevels = RatingBinData.GetCpuHzArray();
    }
}
