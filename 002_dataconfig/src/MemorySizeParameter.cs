//内存
public class MemorySizeParameter : Parameter
{
    public MemorySizeParameter()
    {
        mType = ParameterType.MEMORY_SIZE;
        // Total memory is divided by 1000 before the table lookup, e.g. 4000 becomes 4.
        mScore = ComputeValue(HardwareInfo.GetMemorySize() / 1000.0f);
    }

    public override float GetScore()
    {
        return mScore;
    }

    protected override void InitLevelData()
    {
        mLevels = RatingBinData.GetMemeryArray();
    }
}
