public class LevelValue
{

    //覆盖区间 [mLow, mHigh)
    //当区间 mLow == mHigh 时，区间 [mLow, mHigh] 成立
    public float mLow = -1;
    /// <summary>
    /// With both bounds at -1, an unset entry matches only v == -1.
    /// </summary>
    public float mHigh = -1;

    //覆盖区间对应值
    public float mValue = -1;


    //给定值是否在覆盖区间内
    public bool InRange(float v)
    {
        if (mLow < mHigh)
        {
            if (mLow <= v && v < mHigh)
                return true;
        }
        else if (mLow == mHigh && v == mLow)
        {
            return true;
        }
        return false;
    }
}
